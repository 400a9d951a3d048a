/*
 * Borderless splash window that shows "AlvaTro Ver" and the system version over a stretched
 * background image while startup runs.
 */
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Splash window shown while the main window builds its screens and reads the reader's
    /// settings: the splash picture, the product name and version.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
            // The version comes from SingletonModel, so that instance must exist before this form
            // is built.
            Label_Version.Text = "AlvaTro Ver " + SingletonModel.Instance.SystemVer;
        }

        private System.Windows.Forms.Label Label_Version;
        private System.Windows.Forms.Label Label_Starting;

        private void InitializeComponent()
        {
            this.Label_Version = new System.Windows.Forms.Label();
            this.Label_Starting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label_Version
            // 
            this.Label_Version.BackColor = System.Drawing.Color.Transparent;
            this.Label_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.Label_Version.Location = new System.Drawing.Point(24, 100);
            this.Label_Version.Name = "Label_Version";
            this.Label_Version.Size = new System.Drawing.Size(432, 40);
            this.Label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Starting
            // 
            this.Label_Starting.BackColor = System.Drawing.Color.Transparent;
            this.Label_Starting.Location = new System.Drawing.Point(24, 150);
            this.Label_Starting.Name = "Label_Starting";
            this.Label_Starting.Size = new System.Drawing.Size(432, 24);
            this.Label_Starting.Text = "Starting...";
            this.Label_Starting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::AlvaTro.Properties.Resources.スプラッシュ_背景;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.Controls.Add(this.Label_Version);
            this.Controls.Add(this.Label_Starting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
