using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;



namespace AlvaTro
{
    partial class UserControl_Home
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private MainWindow _mainWindow;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;

        public System.Windows.Forms.Button button_Readers;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button Button_Exit;
        public System.Windows.Forms.Button Button_Cycle_Buffer;
        public System.Windows.Forms.Button Button_Table_Loop;
        public System.Windows.Forms.Button Button_Read_Settings;
        public System.Windows.Forms.Button Button_Send_Settings;
        public System.Windows.Forms.Button Button_WSETS;
        public System.Windows.Forms.Button Button_List_Table_Settings;
        public System.Windows.Forms.Button Button_List_Inspection_Area;
        public System.Windows.Forms.Button Button_Setup;
        public System.Windows.Forms.Button Button_Test_Mode;
        public System.Windows.Forms.Button Button_Settings;

        public System.Windows.Forms.Button Button_Flow;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        public System.Windows.Forms.Button Button_Terminal;

        public System.Windows.Forms.Button Button_Close;



        public UserControl_Home(MainWindow mainWindow)
        {
            InitializeComponent();
            _mainWindow = mainWindow;

            if (SingletonModel.Instance.sancsFlg)
            {
                Button_Test_Mode.Visible = false;
                Button_Setup.Top = Button_Test_Mode.Top;
                Button_Setup.Left = Button_Test_Mode.Left;
            }
            else
            {
                Button_Test_Mode.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void UserControl_Home_close()
        {
            if (_mainWindow != null)
            {
                _mainWindow.Dispose();
                _mainWindow = null;
            }
        }


        private void Button_Flow_Click(object sender, EventArgs e)
        {
            int oldGmodeFlg = SingletonModel.Instance.GmodeFlg;
            SingletonModel.Instance.GmodeFlg = 0;   //エンジニアレベル変更
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.flow);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Flow_Click: " + ex.Message);
                //変更したエンジニアレベルを戻す
                if (oldGmodeFlg != SingletonModel.Instance.GmodeFlg)
                {
                    SingletonModel.Instance.GmodeFlg = oldGmodeFlg; //Gモードフラグ設定
                }
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Settings_Click(object sender, EventArgs e)
        {
            int oldGmodeFlg = SingletonModel.Instance.GmodeFlg;
            SingletonModel.Instance.GmodeFlg = 1;       //エンジニアレベル変更
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.settings);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Settings_Click: " + ex.Message);
                //変更したエンジニアレベルを戻す
                if (oldGmodeFlg != SingletonModel.Instance.GmodeFlg)
                {
                    SingletonModel.Instance.GmodeFlg = oldGmodeFlg; //Gモードフラグ設定
                }
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void button_Readers_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.readers);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("button_Readers_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Test_Mode_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.testmode);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Test_Mode_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Setup_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.setup);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Setup_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Read_Settings_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.ReadSettings_ALL();
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Read_Settings_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Send_Settings_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.SendSettings_ALL();
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Send_Settings_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_WSETS_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Send_WSETS();
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_WSETS_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }


        private void Button_List_Table_Settings_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.list_table);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_List_Table_Settings_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_List_Inspection_Area_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.list_inspectionarea);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_List_Inspection_Area_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Terminal_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.terminal);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Terminal_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Table_Loop_Click(object sender, EventArgs e)
        {
            int oldGmodeFlg = SingletonModel.Instance.GmodeFlg;
            SingletonModel.Instance.GmodeFlg = 2;   //エンジニアレベル変更
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.tableloop);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Table_Loop_Click: " + ex.Message);
                //変更したエンジニアレベルを戻す
                if (oldGmodeFlg != SingletonModel.Instance.GmodeFlg)
                {
                    SingletonModel.Instance.GmodeFlg = oldGmodeFlg; //Gモードフラグ設定
                }
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Cycle_Buffer_Click(object sender, EventArgs e)
        {
            try
            {
                _mainWindow.Change_Screen(MainWindow.ScreenName.cycle_buffer);
            }
            catch (CommandSendException ex)
            {
                //通信エラーの場合
                Utils.ConsoleLog("Button_Cycle_Buffer_Click: " + ex.Message);
                //画面はメッセージを閉じる
                EventProxy.CallClosePopMessageEvent();
                //オフラインにする
                EventProxy.CallSetOfflineEvent(true, 0);
            }
        }

        private void Button_Exit_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (DatabeseClass.geteditlist())
            {
                result = System.Windows.Forms.MessageBox.Show
                                (Properties.Resources.msg_7_1 + Environment.NewLine
                                , Properties.Resources.msg_confirm,
                                 MessageBoxButtons.OKCancel);
            }
            else
            {
                result = System.Windows.Forms.MessageBox.Show
                                (Properties.Resources.msg_7_2 + Environment.NewLine
                                 , Properties.Resources.msg_confirm,
                                   MessageBoxButtons.OKCancel);
            }

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                SingletonModel.Instance.APRClose = true;
                // Disconnect before the close: Mono raises FormClosed inside Close() (Windows only
                // after this handler), and it closes the link, disposes the window and clears
                // _mainWindow. CloseAPR closes the window too.
                _mainWindow.CloseAPR();
                _mainWindow?.Close();
                ReaderClass.Tcpclose(false);
                SingletonModel.Instance.ReadFlg = false;
            }
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            _mainWindow.DispMode();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Home));
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Button();
            this.button_Readers = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_Exit = new System.Windows.Forms.Button();
            this.Button_Cycle_Buffer = new System.Windows.Forms.Button();
            this.Button_Terminal = new System.Windows.Forms.Button();
            this.Button_Table_Loop = new System.Windows.Forms.Button();
            this.Button_Read_Settings = new System.Windows.Forms.Button();
            this.Button_Send_Settings = new System.Windows.Forms.Button();
            this.Button_WSETS = new System.Windows.Forms.Button();
            this.Button_List_Table_Settings = new System.Windows.Forms.Button();
            this.Button_List_Inspection_Area = new System.Windows.Forms.Button();
            this.Button_Setup = new System.Windows.Forms.Button();
            this.Button_Test_Mode = new System.Windows.Forms.Button();
            this.Button_Settings = new System.Windows.Forms.Button();
            this.Button_Flow = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Button_Close);
            this.panel1.Controls.Add(this.button_Readers);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Button_Exit);
            this.panel1.Controls.Add(this.Button_Cycle_Buffer);
            this.panel1.Controls.Add(this.Button_Terminal);
            this.panel1.Controls.Add(this.Button_Table_Loop);
            this.panel1.Controls.Add(this.Button_Read_Settings);
            this.panel1.Controls.Add(this.Button_Send_Settings);
            this.panel1.Controls.Add(this.Button_WSETS);
            this.panel1.Controls.Add(this.Button_List_Table_Settings);
            this.panel1.Controls.Add(this.Button_List_Inspection_Area);
            this.panel1.Controls.Add(this.Button_Setup);
            this.panel1.Controls.Add(this.Button_Test_Mode);
            this.panel1.Controls.Add(this.Button_Settings);
            this.panel1.Controls.Add(this.Button_Flow);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Image = global::AlvaTro.Properties.Resources.LAN_s_40;
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // button_Readers
            // 
            this.button_Readers.BackColor = System.Drawing.Color.SeaShell;
            this.button_Readers.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Readers, "button_Readers");
            this.button_Readers.Image = global::AlvaTro.Properties.Resources.リーダ設定2_s;
            this.button_Readers.Name = "button_Readers";
            this.button_Readers.UseVisualStyleBackColor = false;
            this.button_Readers.Click += new System.EventHandler(this.button_Readers_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Button_Exit
            // 
            this.Button_Exit.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Exit, "Button_Exit");
            this.Button_Exit.Image = global::AlvaTro.Properties.Resources.終了_s;
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.UseVisualStyleBackColor = false;
            this.Button_Exit.Click += new System.EventHandler(this.Button_Exit_Click);
            // 
            // Button_Cycle_Buffer
            // 
            this.Button_Cycle_Buffer.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Cycle_Buffer.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Cycle_Buffer, "Button_Cycle_Buffer");
            this.Button_Cycle_Buffer.Image = global::AlvaTro.Properties.Resources.サイクルバッファ_s;
            this.Button_Cycle_Buffer.Name = "Button_Cycle_Buffer";
            this.Button_Cycle_Buffer.UseVisualStyleBackColor = false;
            this.Button_Cycle_Buffer.Click += new System.EventHandler(this.Button_Cycle_Buffer_Click);
            // 
            // Button_Terminal
            // 
            this.Button_Terminal.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Terminal.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Terminal, "Button_Terminal");
            this.Button_Terminal.Image = global::AlvaTro.Properties.Resources.ターミナル_s;
            this.Button_Terminal.Name = "Button_Terminal";
            this.Button_Terminal.UseVisualStyleBackColor = false;
            this.Button_Terminal.Click += new System.EventHandler(this.Button_Terminal_Click);
            // 
            // Button_Table_Loop
            // 
            this.Button_Table_Loop.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Table_Loop.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Table_Loop, "Button_Table_Loop");
            this.Button_Table_Loop.Image = global::AlvaTro.Properties.Resources.テーブルループ_s;
            this.Button_Table_Loop.Name = "Button_Table_Loop";
            this.Button_Table_Loop.UseVisualStyleBackColor = false;
            this.Button_Table_Loop.Click += new System.EventHandler(this.Button_Table_Loop_Click);
            // 
            // Button_Read_Settings
            // 
            this.Button_Read_Settings.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Read_Settings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Read_Settings, "Button_Read_Settings");
            this.Button_Read_Settings.Image = global::AlvaTro.Properties.Resources.設定受信_s;
            this.Button_Read_Settings.Name = "Button_Read_Settings";
            this.Button_Read_Settings.UseVisualStyleBackColor = false;
            this.Button_Read_Settings.Click += new System.EventHandler(this.Button_Read_Settings_Click);
            // 
            // Button_Send_Settings
            // 
            this.Button_Send_Settings.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Send_Settings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Send_Settings, "Button_Send_Settings");
            this.Button_Send_Settings.Image = global::AlvaTro.Properties.Resources.設定送信_s;
            this.Button_Send_Settings.Name = "Button_Send_Settings";
            this.Button_Send_Settings.UseVisualStyleBackColor = false;
            this.Button_Send_Settings.Click += new System.EventHandler(this.Button_Send_Settings_Click);
            // 
            // Button_WSETS
            // 
            this.Button_WSETS.BackColor = System.Drawing.Color.SeaShell;
            this.Button_WSETS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_WSETS, "Button_WSETS");
            this.Button_WSETS.Image = global::AlvaTro.Properties.Resources.設定保存_s;
            this.Button_WSETS.Name = "Button_WSETS";
            this.Button_WSETS.UseVisualStyleBackColor = false;
            this.Button_WSETS.Click += new System.EventHandler(this.Button_WSETS_Click);
            // 
            // Button_List_Table_Settings
            // 
            this.Button_List_Table_Settings.BackColor = System.Drawing.Color.SeaShell;
            this.Button_List_Table_Settings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_List_Table_Settings, "Button_List_Table_Settings");
            this.Button_List_Table_Settings.Image = global::AlvaTro.Properties.Resources.テーブル一覧_s;
            this.Button_List_Table_Settings.Name = "Button_List_Table_Settings";
            this.Button_List_Table_Settings.UseVisualStyleBackColor = false;
            this.Button_List_Table_Settings.Click += new System.EventHandler(this.Button_List_Table_Settings_Click);
            // 
            // Button_List_Inspection_Area
            // 
            this.Button_List_Inspection_Area.BackColor = System.Drawing.Color.SeaShell;
            this.Button_List_Inspection_Area.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_List_Inspection_Area, "Button_List_Inspection_Area");
            this.Button_List_Inspection_Area.Image = global::AlvaTro.Properties.Resources.処理一覧_s;
            this.Button_List_Inspection_Area.Name = "Button_List_Inspection_Area";
            this.Button_List_Inspection_Area.UseVisualStyleBackColor = false;
            this.Button_List_Inspection_Area.Click += new System.EventHandler(this.Button_List_Inspection_Area_Click);
            // 
            // Button_Setup
            // 
            this.Button_Setup.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Setup.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Setup, "Button_Setup");
            this.Button_Setup.Image = global::AlvaTro.Properties.Resources.段取替え_s;
            this.Button_Setup.Name = "Button_Setup";
            this.Button_Setup.UseVisualStyleBackColor = false;
            this.Button_Setup.Click += new System.EventHandler(this.Button_Setup_Click);
            // 
            // Button_Test_Mode
            // 
            this.Button_Test_Mode.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Test_Mode.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Test_Mode, "Button_Test_Mode");
            this.Button_Test_Mode.Image = global::AlvaTro.Properties.Resources.画像再検査_s;
            this.Button_Test_Mode.Name = "Button_Test_Mode";
            this.Button_Test_Mode.UseVisualStyleBackColor = false;
            this.Button_Test_Mode.Click += new System.EventHandler(this.Button_Test_Mode_Click);
            // 
            // Button_Settings
            // 
            this.Button_Settings.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Settings.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Settings, "Button_Settings");
            this.Button_Settings.Image = global::AlvaTro.Properties.Resources.リーダ設定_s;
            this.Button_Settings.Name = "Button_Settings";
            this.Button_Settings.UseVisualStyleBackColor = false;
            this.Button_Settings.Click += new System.EventHandler(this.Button_Settings_Click);
            // 
            // Button_Flow
            // 
            this.Button_Flow.BackColor = System.Drawing.Color.SeaShell;
            this.Button_Flow.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Button_Flow, "Button_Flow");
            this.Button_Flow.Image = global::AlvaTro.Properties.Resources.設定フロー_s;
            this.Button_Flow.Name = "Button_Flow";
            this.Button_Flow.UseVisualStyleBackColor = false;
            this.Button_Flow.Click += new System.EventHandler(this.Button_Flow_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // UserControl_Home
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UserControl_Home";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
