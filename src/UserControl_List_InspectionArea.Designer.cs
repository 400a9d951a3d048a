namespace AlvaTro
{
    partial class UserControl_List_InspectionArea
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Process = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Timeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Mirror = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_No,
            this.Column_Process,
            this.Column_Size,
            this.Column_Timeout,
            this.Column_Mirror,
            this.Column_DPM});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(900, 600);
            this.dataGridView1.TabIndex = 0;
            // 
            // Column_No
            // 
            this.Column_No.FillWeight = 50F;
            this.Column_No.HeaderText = "Area";
            this.Column_No.Name = "Column_No";
            // 
            // Column_Process
            // 
            this.Column_Process.HeaderText = "Processing";
            this.Column_Process.Name = "Column_Process";
            // 
            // Column_Size
            // 
            this.Column_Size.FillWeight = 150F;
            this.Column_Size.HeaderText = "Position and size (x, y, width, height)";
            this.Column_Size.Name = "Column_Size";
            // 
            // Column_Timeout
            // 
            this.Column_Timeout.HeaderText = "Timeout (ms)";
            this.Column_Timeout.Name = "Column_Timeout";
            // 
            // Column_Mirror
            // 
            this.Column_Mirror.HeaderText = "Mirror";
            this.Column_Mirror.Name = "Column_Mirror";
            // 
            // Column_DPM
            // 
            this.Column_DPM.HeaderText = "DPM";
            this.Column_DPM.Name = "Column_DPM";
            // 
            // UserControl_List_InspectionArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGridView1);
            this.Name = "UserControl_List_InspectionArea";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Process;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Timeout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Mirror;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DPM;
    }
}
