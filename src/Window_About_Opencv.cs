using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Licence notice of the image-processing library (OpenCV) the program's image functions use.
    /// </summary>
    public partial class Window_About_Opencv : Form
    {
        public Window_About_Opencv()
        {
            InitializeComponent();
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.TextBox TextBox_License;
        private System.Windows.Forms.Button Button_OK;

        private void InitializeComponent()
        {
            this.TextBox_License = new System.Windows.Forms.TextBox();
            this.Button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBox_License
            // 
            this.TextBox_License.Location = new System.Drawing.Point(16, 16);
            this.TextBox_License.Multiline = true;
            this.TextBox_License.Name = "TextBox_License";
            this.TextBox_License.ReadOnly = true;
            this.TextBox_License.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_License.TabStop = false;
            this.TextBox_License.Size = new System.Drawing.Size(488, 200);
            this.TextBox_License.Text = "This program uses OpenCV, the Open Source Computer Vision Library (https://opencv.org/).\r\n\r\n"
                + "OpenCV is licensed under the Apache License, Version 2.0 (https://www.apache.org/licenses/LICENSE-2.0). "
                + "You may not use the library except in compliance with the License. Unless required by applicable law or agreed to in writing, "
                + "software distributed under the License is distributed on an \"AS IS\" BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, "
                + "either express or implied. See the License for the specific language governing permissions and limitations under the License.\r\n\r\n"
                + "Copyright (C) the OpenCV authors. Third party copyrights are property of their respective owners.";
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            this.Button_OK.ForeColor = System.Drawing.Color.White;
            this.Button_OK.Location = new System.Drawing.Point(404, 228);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(100, 32);
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Window_About_Opencv
            // 
            this.AcceptButton = this.Button_OK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 276);
            this.Controls.Add(this.TextBox_License);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_About_Opencv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About OpenCV";
            this.ResumeLayout(false);
        }
    }
}
