/*
 * Lists pattern-matching models 1 to 20 with the names held by DatabeseClass and lets the user
 * rename the selected one. The constructor fills one grid row per model. Selecting a row copies
 * its name into the text box. Rename writes the text box to the database, sends PMRMODELNAMEn=name
 * to the reader, and only then updates the grid cell. If the send throws, the reader is marked
 * offline and the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// パターンマッチングのモデル一覧：モデル番号1～20と登録した名称(PMRMODELNAMEn)を表示する。
    /// 名称を変えるとリーダに送る。
    /// </summary>
    public partial class PMList : Form
    {
        /// <summary>
        /// Rows are added in model order, so grid row index i always holds model i+1.
        /// </summary>
        private const int MAX_MODEL = 20;
        public PMList(MainWindow main)
        {
            InitializeComponent();
            if (main != null)
            {
                //呼び出し元の画面の中央に表示する
                StartPosition = FormStartPosition.Manual;
                // Centers on the caller. For example, main at Left 100 and Width 800 with a dialog
                // Width of 400 gives Left = 100 + (800 - 400) / 2 = 300. This runs after
                // InitializeComponent, so Manual replaces the designer's CenterScreen.
                Location = new System.Drawing.Point(main.Left + (main.Width - Width) / 2, main.Top + (main.Height - Height) / 2);
            }
            for (int i = 1; i <= MAX_MODEL; i++)
            {
                dataGridView1.Rows.Add(i.ToString(), DatabeseClass.GetPMRMODELNAME(i));
            }
        }

        private void Button_Rename_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) { return; }
            // The grid is read-only and allows no added or deleted rows, so index 0 maps to model
            // 1.
            int no = dataGridView1.CurrentRow.Index + 1;
            try
            {
                DatabeseClass.SetPMRMODELNAME(no, textBox1.Text);
                // For model 3 named ABC this sends "PMRMODELNAME3=ABC" with a 1500 ms timeout.
                string ret = ReaderClass.Commandsend("PMRMODELNAME" + no.ToString() + "=" + textBox1.Text, 1500, "", "");
                Console.WriteLine("PMRMODELNAME=" + ret);
                dataGridView1.CurrentRow.Cells[1].Value = textBox1.Text;
            }
            catch (CommandSendException)
            {
                // Any send failure takes the application offline and abandons the dialog rather
                // than leaving it open.
                EventProxy.CallSetOfflineEvent(true, 0);
                Close();
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                textBox1.Text = (string)dataGridView1.CurrentRow.Cells[1].Value;
            }
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Button_Rename = new System.Windows.Forms.Button();
            this.Button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_No,
            this.Column_Name});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 320);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // Column_No
            // 
            this.Column_No.HeaderText = "Model";
            this.Column_No.Name = "Column_No";
            this.Column_No.Width = 60;
            // 
            // Column_Name
            // 
            this.Column_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Name.HeaderText = "Name";
            this.Column_Name.Name = "Column_Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 346);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(60, 343);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 1;
            // 
            // Button_Rename
            // 
            this.Button_Rename.Location = new System.Drawing.Point(272, 339);
            this.Button_Rename.Name = "Button_Rename";
            this.Button_Rename.Size = new System.Drawing.Size(100, 28);
            this.Button_Rename.TabIndex = 2;
            this.Button_Rename.Text = "Rename";
            this.Button_Rename.UseVisualStyleBackColor = true;
            this.Button_Rename.Click += new System.EventHandler(this.Button_Rename_Click);
            // 
            // Button_Close
            // 
            this.Button_Close.Location = new System.Drawing.Point(272, 378);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(100, 28);
            this.Button_Close.TabIndex = 3;
            this.Button_Close.Text = "Close";
            this.Button_Close.UseVisualStyleBackColor = true;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // PMList
            // 
            this.CancelButton = this.Button_Close;
            this.ClientSize = new System.Drawing.Size(384, 418);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button_Rename);
            this.Controls.Add(this.Button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PMList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pattern models";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Button_Rename;
        private System.Windows.Forms.Button Button_Close;
    }
}
