namespace AlvaTro
{
    partial class Window_Connection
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Window_Connection));
            this.testGridView1 = new System.Windows.Forms.DataGridView();
            this.Button_Register = new System.Windows.Forms.Button();
            this.tabletestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.database1DataSet = new AlvaTro.Database1DataSet1();
            this.table_testTableAdapter = new AlvaTro.Database1DataSet1TableAdapters.Table_testTableAdapter();
            this.database1DataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.table_test2TableAdapter = new AlvaTro.Database1DataSet1TableAdapters.Table_test2TableAdapter();
            this.tabletestBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabletest2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabletestBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.Button_Delete = new System.Windows.Forms.Button();
            this.Button_Connect = new System.Windows.Forms.Button();
            this.Button_Disconnect = new System.Windows.Forms.Button();
            this.fKTabletest2TabletestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKTabletest2TabletestBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.fKTabletest2TabletestBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.fKTabletest2TabletestBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.testGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletest2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource3)).BeginInit();
            this.SuspendLayout();
            // 
            // testGridView1
            // 
            this.testGridView1.AllowUserToAddRows = false;
            this.testGridView1.AllowUserToDeleteRows = false;
            this.testGridView1.AllowUserToResizeColumns = false;
            this.testGridView1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.testGridView1, "testGridView1");
            this.testGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testGridView1.Name = "testGridView1";
            this.testGridView1.RowHeadersVisible = false;
            this.testGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.testGridView1_MouseDoubleClick);
            this.testGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.testGridView1_MouseDown);
            // 
            // Button_Register
            // 
            this.Button_Register.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            resources.ApplyResources(this.Button_Register, "Button_Register");
            this.Button_Register.ForeColor = System.Drawing.Color.White;
            this.Button_Register.Name = "Button_Register";
            this.Button_Register.UseVisualStyleBackColor = false;
            this.Button_Register.Click += new System.EventHandler(this.Button_Register_Click);
            // 
            // tabletestBindingSource
            // 
            this.tabletestBindingSource.DataMember = "Table_test";
            this.tabletestBindingSource.DataSource = this.database1DataSet;
            // 
            // database1DataSet
            // 
            this.database1DataSet.DataSetName = "Database1DataSet";
            this.database1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table_testTableAdapter
            // 
            this.table_testTableAdapter.ClearBeforeFill = true;
            // 
            // database1DataSetBindingSource
            // 
            this.database1DataSetBindingSource.DataSource = this.database1DataSet;
            this.database1DataSetBindingSource.Position = 0;
            // 
            // table_test2TableAdapter
            // 
            this.table_test2TableAdapter.ClearBeforeFill = true;
            // 
            // tabletestBindingSource1
            // 
            this.tabletestBindingSource1.DataMember = "Table_test";
            this.tabletestBindingSource1.DataSource = this.database1DataSetBindingSource;
            // 
            // tabletest2BindingSource
            // 
            this.tabletest2BindingSource.DataMember = "Table_test2";
            this.tabletest2BindingSource.DataSource = this.database1DataSetBindingSource;
            // 
            // tabletestBindingSource2
            // 
            this.tabletestBindingSource2.DataMember = "Table_test";
            this.tabletestBindingSource2.DataSource = this.database1DataSetBindingSource;
            // 
            // Button_Delete
            // 
            this.Button_Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            resources.ApplyResources(this.Button_Delete, "Button_Delete");
            this.Button_Delete.ForeColor = System.Drawing.Color.White;
            this.Button_Delete.Name = "Button_Delete";
            this.Button_Delete.UseVisualStyleBackColor = false;
            this.Button_Delete.Click += new System.EventHandler(this.Button_Delete_Click);
            // 
            // Button_Connect
            // 
            this.Button_Connect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            resources.ApplyResources(this.Button_Connect, "Button_Connect");
            this.Button_Connect.ForeColor = System.Drawing.Color.White;
            this.Button_Connect.Name = "Button_Connect";
            this.Button_Connect.UseVisualStyleBackColor = false;
            this.Button_Connect.Click += new System.EventHandler(this.Button_Connect_Click);
            // 
            // Button_Disconnect
            // 
            this.Button_Disconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(113)))), ((int)(((byte)(154)))));
            resources.ApplyResources(this.Button_Disconnect, "Button_Disconnect");
            this.Button_Disconnect.ForeColor = System.Drawing.Color.White;
            this.Button_Disconnect.Name = "Button_Disconnect";
            this.Button_Disconnect.UseVisualStyleBackColor = false;
            this.Button_Disconnect.Click += new System.EventHandler(this.Button_Disconnect_Click);
            // 
            // fKTabletest2TabletestBindingSource
            // 
            this.fKTabletest2TabletestBindingSource.DataMember = "FK_Table_test2_Table_test";
            this.fKTabletest2TabletestBindingSource.DataSource = this.tabletestBindingSource;
            // 
            // fKTabletest2TabletestBindingSource1
            // 
            this.fKTabletest2TabletestBindingSource1.DataMember = "FK_Table_test2_Table_test";
            this.fKTabletest2TabletestBindingSource1.DataSource = this.tabletestBindingSource;
            // 
            // fKTabletest2TabletestBindingSource2
            // 
            this.fKTabletest2TabletestBindingSource2.DataMember = "FK_Table_test2_Table_test";
            this.fKTabletest2TabletestBindingSource2.DataSource = this.tabletestBindingSource1;
            // 
            // fKTabletest2TabletestBindingSource3
            // 
            this.fKTabletest2TabletestBindingSource3.DataMember = "FK_Table_test2_Table_test";
            this.fKTabletest2TabletestBindingSource3.DataSource = this.tabletestBindingSource;
            // 
            // Window_Connection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Button_Disconnect);
            this.Controls.Add(this.Button_Connect);
            this.Controls.Add(this.Button_Delete);
            this.Controls.Add(this.Button_Register);
            this.Controls.Add(this.testGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Window_Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Window_Connection_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Window_Connection_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Window_Connection_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.testGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.database1DataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletest2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabletestBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKTabletest2TabletestBindingSource3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView testGridView1;
        private System.Windows.Forms.Button Button_Register;
        private Database1DataSet1 database1DataSet;
        private System.Windows.Forms.BindingSource tabletestBindingSource;
        private AlvaTro.Database1DataSet1TableAdapters.Table_testTableAdapter table_testTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn test1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn test2DataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource database1DataSetBindingSource;
        private System.Windows.Forms.BindingSource fKTabletest2TabletestBindingSource;
        private AlvaTro.Database1DataSet1TableAdapters.Table_test2TableAdapter table_test2TableAdapter;
        private System.Windows.Forms.BindingSource tabletestBindingSource1;
        private System.Windows.Forms.BindingSource fKTabletest2TabletestBindingSource1;
        private System.Windows.Forms.BindingSource fKTabletest2TabletestBindingSource2;
        private System.Windows.Forms.BindingSource tabletest2BindingSource;
        private System.Windows.Forms.BindingSource tabletestBindingSource2;
        private System.Windows.Forms.BindingSource fKTabletest2TabletestBindingSource3;
        private System.Windows.Forms.Button Button_Delete;
        private System.Windows.Forms.Button Button_Connect;
        private System.Windows.Forms.Button Button_Disconnect;
    }
}
