/*
 * Runs a terminal panel that sends commands typed in a combo box to the reader through
 * ReaderClass.Terminalsend and appends each echo and response to a read-only rich text box. A
 * TerminalReceiveWorker delivers bytes that arrive between commands through OnReceived, and the
 * handler shows them as text or as a hex dump depending on the checked radio button. Each send is
 * bracketed by RealReadOff, which pauses the worker and clears SingletonModel.Instance.TaminalFlg,
 * and by RealReadOn, which sets the flag and resumes the worker once the send succeeds. Failures
 * either set SingletonModel.Instance.offline or go through EventProxy or MainWindow.Set_offline.
 * The text box is trimmed from the top by maxlengchk whenever it grows past _maxrichtext lines.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AlvaTro
{
    public partial class UserControl_Terminal : UserControl
    {

        /// <summary>
        /// Owning window, used by Send_Command to switch offline and by F9KeyDown to fetch an
        /// image; Send_Command checks it for null before calling Set_offline.
        /// </summary>
        MainWindow _main_window = null;

        /// <summary>
        /// Created with the control, started in the constructor, and stopped and disposed in the
        /// Disposed handler.
        /// </summary>
        private TerminalReceiveWorker worker = new TerminalReceiveWorker();

        AlvaTro.CommClass.ICommunicationInterface comm = null;

        /// <summary>
        /// Click counter for label1, which label1_Click resets to 0 on every third click.
        /// </summary>
        int debugmode=0;

        /// <summary>
        /// Line cap used by maxlengchk; label1_Click switches it between 1000 and 10000.
        /// </summary>
        int _maxrichtext = 1000;//20210706K2

        /// <summary>
        /// Builds the controls and attaches both worker callbacks before worker.Run() starts the
        /// worker.
        /// </summary>
        public UserControl_Terminal(MainWindow _window)
        {
            _main_window = _window;

            InitializeComponent();

            // Any exception the worker reports is logged and switches the application offline
            // through EventProxy, with 0 as the second argument.
            worker.OnCatchException = delegate (Exception e)
            {
                Utils.ConsoleLog("OnCatchException:" + e.Message);
                //offline
                EventProxy.CallSetOfflineEvent(true, 0);


                return;

            };
            
            // The worker may raise this from its own thread, so InvokeRequired decides between
            // posting to the UI thread and updating the box directly.
            worker.OnReceived += delegate (object obj, byte[] buf)
            {

                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the work without blocking the worker thread; the three
                    // posts run in order on the UI thread: append the text, move the caret to the
                    // end, then scroll to it.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {

                        // Zero bytes are removed before decoding, so {0x41, 0x00, 0x42} decodes as
                        // "AB".
                        buf = buf.Where(x => (x != 0x00)).ToArray();

                        // encodingmode 1 selects UTF-8 and any other value selects Shift-JIS,
                        // which is the same split the Load handler uses for the Radio_JIS caption.
                        Encoding enc = Encoding.GetEncoding(SingletonModel.Instance.encodingmode == 1 ? "utf-8" : "shift-jis");

                        string data;

                        // Only the JIS choice shows text; ASCII, UTF-8 and binary all show the hex
                        // dump. Decoding follows encodingmode, as the caption of Radio_JIS does.
                        if (Radio_JIS.Checked)
                        {
                            data = enc.GetString(buf, 0, buf.Length);
                        }
                        else
                        {

                            string input;
                            int count;
                            DatabeseClass.WriteMSG("buf.Length=" + buf.Length, 0);
                            DatabeseClass.WriteMSG("buf.Count()=" + buf.Count(), 0);
                            // The hex dump is built from the decoded characters, so the encoding
                            // choice also affects the hex output.
                            input = enc.GetString(buf, 0, buf.Length);
                            DatabeseClass.WriteMSG("input=" + input, 0);
                            char[] cArr = input.ToCharArray();
                            data = "";
                            count = 0;

                            // Each character is shown by its UTF-16 code after decoding,
                            // not by the bytes received. Codes above 0xFF print four digits split
                            // by a space and count as two values. After 16 values a line break
                            // replaces the space, e.g. "AB" gives "41 42 ".
                            foreach (char c in cArr)
                            {
                                int n = Convert.ToInt32(c);
                                string x = string.Format("{0:X2}", n);
                                // Example: U+3042 formats as "3042", Insert(2, " ") turns it into
                                // "30 42", and count rises by 2.
                                if (x.Length > 2)
                                {
                                    x = x.Insert(2, " ");
                                    count = count + 1;
                                }
                                data += x;
                                count = count + 1;
                                // A line breaks once count exceeds 15. A wide character arriving
                                // when count is 14 lifts it to 16 and also triggers the break.
                                if (count > 15)
                                {
                                    data += "\n";
                                    count = 0;
                                }
                                else
                                {
                                    if (data != "")
                                    {
                                        data += " ";
                                    }
                                }
                            }
                        }


                        // The colour is set before AppendText so that the appended text comes out
                        // yellow.
                        richTextBox1.SelectionColor = Color.Yellow;
                        richTextBox1.AppendText(data);
                        
                        // Trimming runs right after the append, so the line cap covers received
                        // data as well as command responses.
                        maxlengchk();

                    }));
                    // The caret move and the scroll are queued after the append, so they run once
                    // the new text is in the box.
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                    }));

                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        richTextBox1.ScrollToCaret();

                    }));
                }
                else
                {

                    // This path runs when the event is already on the UI thread. Here zero bytes
                    // are kept, the hex is a single space-separated run with no line breaks, and
                    // the box is not scrolled.
                    Encoding enc = Encoding.GetEncoding(SingletonModel.Instance.encodingmode == 1 ? "utf-8" : "shift-jis");

                    string data;

                    if (Radio_JIS.Checked)
                    {
                        data = enc.GetString(buf, 0, buf.Length);
                    }
                    else
                    {

                        char[] cArr = enc.GetString(buf, 0, buf.Length).ToCharArray();
                        data = "";

                        foreach (char c in cArr)
                        {
                            int n = Convert.ToInt32(c);
                            if (data != "")
                            {
                                data += " ";
                            }
                            // Example: "AB" becomes "41 42", with no trailing space.
                            data += string.Format("{0:X2}", n);
                        }
                    }

                    richTextBox1.SelectionColor = Color.Yellow;
                    richTextBox1.AppendText(data);
                    maxlengchk();

                }

            };

            // Starts the worker; RealReadOff and RealReadOn later pause and resume it around each
            // command.
            worker.Run();

            // Stops the worker before disposing it when the control is disposed.
            this.Disposed += (sender, args) =>
            {

                DatabeseClass.WriteMSG("UserControl_Terminal() Disposed start", 0);

                if (worker != null)
                {

                    worker.ExitWorker();
                    worker.Dispose();
                }

                DatabeseClass.WriteMSG("UserControl_Terminal() Disposed end", 0);
            };


        }

        /// <summary>
        /// Marks all four buttons enabled through Util.BSC, sets the Radio_JIS caption from
        /// encodingmode and puts focus in the command box.
        /// </summary>
        private void UserControl_Terminal_Load(object sender, EventArgs e)
        {
            Util.BSC(Button_Send_Command, true);
            Util.BSC(Button_Read, true);
            Util.BSC(Button_Clear, true);
            Util.BSC(Button_Save, true);

            //20201112
            if (SingletonModel.Instance.encodingmode == 0)
            {
                // encodingmode 0 shows "Shift_JIS" and any other value shows "UTF-8", matching the
                // decoder chosen in OnReceived.
                Radio_JIS.Text = "Shift_JIS";
            }
            else 
            {
                Radio_JIS.Text = "UTF-8";
            }

            ComboBox_Command.Focus();

        }

        /// <summary>
        /// Reapplies the caption rule from the Load handler; it is public, so it can be called
        /// after the control has loaded.
        /// </summary>
        public void Setencoding()
        {

            if (SingletonModel.Instance.encodingmode == 0)
            {
                Radio_JIS.Text = "Shift_JIS";
            }
            else
            {
                Radio_JIS.Text = "UTF-8";
            }
        }


        /// <summary>
        /// Hands the control to a new thread. The caller returns at once, and DoEnable marshals the
        /// change back to the control's thread.
        /// </summary>
        private void EnableControl(Control co)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(DoEnable));
            thread.Start(new object[] { co });
        }

        private void DoEnable(object args)
        {
            var param = (object[])args;
            Control co;

            co = param[0] as Control;
            
            // On a foreign thread the method re-enters itself through Invoke; the second call runs
            // on the UI thread, where InvokeRequired is false and Enabled is set.
            if (co.InvokeRequired)
            {
                
                co.Invoke(new MethodInvoker(delegate() {
                    DoEnable(args);
                }));
            }
            else
            {
                co.Enabled = true;
            }

        }

        /// <summary>
        /// Does nothing when the box is empty. Otherwise all four buttons are disabled for the
        /// exchange and re-enabled in finally, whatever the outcome.
        /// </summary>
        private void Button_Send_Command_Click(object sender, EventArgs e)
        {

            if (ComboBox_Command.Text == "")
            {
                return;
            }

            Button_Send_Command.Enabled = false;
            Util.BSC(Button_Send_Command, false);
            Button_Read.Enabled = false;
            Util.BSC(Button_Read, false);
            Button_Clear.Enabled = false;
            Util.BSC(Button_Clear, false);
            Button_Save.Enabled = false;
            Util.BSC(Button_Save, false);

    
                try
                {
                    // Mode 1 pauses and resumes the worker without sending any CONFIGMODE command;
                    // mode 0 would send one.
                    RealReadOff(1);
                    if (Send_Command(0))
                    {
                        RealReadOn(1);                        
                    }
                    else
                    {
                        // The offline flag makes later calls to Send_Command, RealReadOn and
                        // RealReadOff return at once.
                        SingletonModel.Instance.offline = true;
                    }

                }
                catch (CommandSendException cse)
                {
                    //offline
                    EventProxy.CallSetOfflineEvent(true, 0);
                }
                finally
                {
                    PlatformInvoke.RemovePeekMessage();
                    Button_Send_Command.Enabled = true;
                    Util.BSC(Button_Send_Command, true);
                    Button_Read.Enabled = true;
                    Util.BSC(Button_Read, true);
                    Button_Clear.Enabled = true;
                    Util.BSC(Button_Clear, true);
                    Button_Save.Enabled = true;
                    Util.BSC(Button_Save, true);
                    ComboBox_Command.Focus();
                }
          

        }
        
        /// <summary>
        /// modeg 0 sends the combo text and records it in the history; any other value sends "g"
        /// without an echo. The method returns false when offline, when the socket is down, or when
        /// the response contains "ACK,RESET". A CommandSendException goes on to the caller.
        /// </summary>
        private bool Send_Command(int modeg)
        {
            string responce;
            string com;
            int num;


            if (SingletonModel.Instance.offline)
            {
            
                return false;
            }


            // The echoed command is shown in white, while the response further down is shown in
            // yellow.
            richTextBox1.SelectionColor = Color.White; 
            com = "g";

            if (modeg==0)
            {
    

                com = ComboBox_Command.Text;

                //ヒストリークリア用
                int idx = ComboBox_Command.Items.IndexOf(com);
                // An existing entry is removed first, so repeating a command moves it to the top
                // instead of duplicating it.
                if (idx >= 0)
                {
                    ComboBox_Command.Items.RemoveAt(idx);
                }


                //リストの先頭に追加する。
                int cnt = ComboBox_Command.Items.Count;
                // With 20 entries the last one is dropped before the insert, so the history never
                // holds more than 20 entries.
                if (cnt > 19)
                {
                    ComboBox_Command.Items.RemoveAt(cnt - 1);
                }
                //先頭に追加  
                ComboBox_Command.Items.Insert(0, com);

                richTextBox1.AppendText("\r\n");
                richTextBox1.AppendText(com);
                richTextBox1.AppendText("\r\n");
                // Refresh repaints the echo before the call to Terminalsend, which blocks the UI
                // thread.
                richTextBox1.Refresh();
            }

            richTextBox1.SelectionColor = Color.Yellow; //20201005_2モニタカラー変更

            // Mode codes passed to Terminalsend are ASCII 0, UTF-8 1, JIS 2 and binary 3; if no
            // radio is checked the code stays 2.
            num = 2;//JIS
            if (Radio_JIS.Checked)
            {
                num = 2;
            }
            else if (Radio_ASCII.Checked)
            {
                num = 0;
            }
            else if (Radio_UTF8.Checked)
            {
                num = 1;
            }
            else if (Radio_Bin.Checked)//20240415
            {
                num = 3;
            }

            try
            {
                responce  = ReaderClass.Terminalsend(com, num);
                // The response is appended before the connection checks, so it is shown even when
                // the method then returns false.
                richTextBox1.AppendText(responce);

                // Set_offline gets 0 as its second argument for a lost socket and 1 for a reset
                // response.
                if (!SingletonModel.Instance.SocketConnected)
                {
                    if (_main_window != null)
                    {
                        _main_window.Set_offline(true, 0);
                    }
                    return false;
                }

                // The pattern has no anchors, so "ACK,RESET" anywhere in the response matches.
                if (Regex.IsMatch(responce, "ACK,RESET"))
                {
                    if (_main_window != null)
                    {
                        _main_window.Set_offline(true, 1);
                    }
                    return false;
                }
            
                maxlengchk();

                richTextBox1.SelectionColor = Color.White;
                richTextBox1.SelectionStart = richTextBox1.Text.Length;

                richTextBox1.Focus();
                richTextBox1.ScrollToCaret();

                if (modeg == 0)
                { 
                    // For typed commands, the sent text is put back into the edit box after the
                    // history update.
                    ComboBox_Command.Text = com;
                }

                ComboBox_Command.Focus();
                richTextBox1.SelectionColor = Color.White;

                return true;

            } catch(CommandSendException e)
            {                
                throw e;
            }

        }

        public void maxlengchk()
        {

            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            while(_maxrichtext < richTextBox1.GetLineFromCharIndex(richTextBox1.SelectionStart))
            {
                richTextBox1.SelectionLength = 0;

                DatabeseClass.WriteMSG("1行データ長1:" + richTextBox1.GetFirstCharIndexFromLine(1).ToString() , 0);
                DatabeseClass.WriteMSG("1行データ長2:" + richTextBox1.GetFirstCharIndexFromLine(0).ToString() , 0);
                richTextBox1.ReadOnly = false;
                richTextBox1.SelectionStart = richTextBox1.GetFirstCharIndexFromLine(0);
                richTextBox1.SelectionLength = richTextBox1.GetFirstCharIndexFromLine(1);
                richTextBox1.SelectedText = string.Empty;
                richTextBox1.ReadOnly = true;
                richTextBox1.SelectionStart = richTextBox1.TextLength;
            }

        }
        

        /// <summary>
        /// Disables the buttons, runs the same sequence as F5KeyDown, and turns a
        /// CommandSendException into the offline event before re-enabling the buttons.
        /// </summary>
        private void Button_Read_Click(object sender, EventArgs e)
        {

            Button_Read.Enabled = false;
            Util.BSC(Button_Read, false);
            Button_Read.Enabled = false;
            Util.BSC(Button_Read, false);

            Button_Clear.Enabled = false;
            Util.BSC(Button_Clear, false);
            Button_Save.Enabled = false;
            Util.BSC(Button_Save, false);

            

            try
            {

                // F5KeyDown does its own pause, send of "g" and resume.
                F5KeyDown();


            }
            catch (CommandSendException cse)
            {
                //offline
                EventProxy.CallSetOfflineEvent(true, 0);
            }
            finally
            {
                PlatformInvoke.RemovePeekMessage();
                Button_Read.Enabled = true;
                Util.BSC(Button_Read, true);
                Button_Read.Enabled = true;
                Util.BSC(Button_Read, true);
                Button_Clear.Enabled = true;
                Util.BSC(Button_Clear, true);

                Button_Save.Enabled = true;
                Util.BSC(Button_Save, true);
            }

        }

        /// <summary>
        /// Empties the box; the line cap needs no reset because maxlengchk measures the text live.
        /// </summary>
        private void Button_Clear_Click(object sender, EventArgs e)
        {
            Button_Clear.Enabled = false;
            Util.BSC(Button_Clear, false);
            richTextBox1.Clear();
            Button_Clear.Enabled = true;
            Util.BSC(Button_Clear, true);
            PlatformInvoke.RemovePeekMessage();
            ComboBox_Command.Focus();
        }

        /// <summary>
        /// Saves the box as plain text. The default name, filter and title come from resources, and
        /// the dialog opens in the last save folder if it still exists, otherwise in the Personal
        /// folder.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {


            DatabeseClass.WriteMSG("buttonTest clicked", 0);
            Button_Save.Enabled = false;
            //ファイル保存ダイアログオブジェクトの作成
            SaveFileDialog objSFD = new SaveFileDialog();
            //ダイアログのデフォルトファイル名を指定
            objSFD.FileName = AlvaTro.Properties.Resources.msg_22_1;
            //ダイアログに表示されるフォルダを指定

            //2021.02.18
            if ((SingletonModel.Instance.SeveText != null) && (System.IO.Directory.Exists(SingletonModel.Instance.SeveText)))
            {
                objSFD.InitialDirectory = SingletonModel.Instance.SeveText;
            }
            else
            {
                objSFD.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }


            //ダイアログに表示されるファイルの種類を定義
            objSFD.Filter = AlvaTro.Properties.Resources.msg_22_2;

            //ダイアログに表示される最初の拡張子を定義（１番目の<Filter>で指定した文字列が初期表示文字列）
            objSFD.FilterIndex = 1;
            //ダイアログボックスのタイトルを指定
            objSFD.Title = AlvaTro.Properties.Resources.msg_22_3;

            //カレントディレクトリの復元方法を指定        　
            objSFD.RestoreDirectory = true;
            //同名ファイルが存在した場合の確認方法　※省略時はTrue
            objSFD.OverwritePrompt = true; //　上書きするかどうかを確認
            //存在しないパスが指定された場合の確認方法　※省略時はTrue
            objSFD.CheckPathExists = true; //存在しないパスが指定されたら、「パスが見つからない」と表示


            try
            {
                //ダイアログを表示する
                if (objSFD.ShowDialog() == DialogResult.OK)
                {
                    DatabeseClass.WriteMSG(objSFD.FileName, 0);
                    // The chosen folder is remembered in SeveText, so the next save opens there.
                    SingletonModel.Instance.SeveText = Path.GetDirectoryName(objSFD.FileName);
                    //テキストデータの保存
                    richTextBox1.SaveFile(objSFD.FileName, RichTextBoxStreamType.PlainText);
                }
            }
            finally
            {
                // Runs in finally so the button comes back even if the dialog or SaveFile throws;
                // the exception still propagates.
                Button_Save.Enabled = true;
            }
            
            PlatformInvoke.RemovePeekMessage();
        }

        /// <summary>
        /// Fires for the radio losing its check as well as the one gaining it, and only logs the
        /// name of the checked radio. The mode itself is read from the radios at send and receive
        /// time.
        /// </summary>
        private void Radio_Changed(object sender, EventArgs e)
        {
            RadioButton checkedRadio = flowLayoutPanel1.Controls.OfType<RadioButton>().SingleOrDefault( rb => rb.Checked);
            DatabeseClass.WriteMSG("ラジオボタン : " + checkedRadio.Name , 0);
        }

        /// <summary>
        /// KeyData equals Keys.Return only when no modifier is held, so Shift+Enter does not send.
        /// </summary>
        private void ComboBox_Command_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyData != Keys.Return)
            {
                return;
            }
            else
            {
                Button_Send_Command_Click(sender, e);
            }
        }

        /// <summary>
        /// Does nothing when offline. Mode 0 first sends "CONFIGMODE=0" through Commandsend with
        /// 1000 as the second argument; every other mode only sets TaminalFlg and resumes the
        /// worker. A CommandSendException stops the method before the worker resumes.
        /// </summary>
        public void RealReadOn(int mode)
        {

            if (SingletonModel.Instance.offline)
            {
                return;
            }
            
            if (mode == 0)
            {
                string res;
                string send1;
                send1 = "CONFIGMODE=0";
                DatabeseClass.WriteMSG("2021.07.01:送信データ：" + send1, 0);
                try
                {
                    res = ReaderClass.Commandsend(send1, 1000, "", "");
                    DatabeseClass.WriteMSG("2021.07.01:取得データ：" + res, 0);
                }
                catch (CommandSendException cse)
                {
                    throw cse;
                }
            }

            SingletonModel.Instance.TaminalFlg = true;
            worker.Resume();
        }

        /// <summary>
        /// Does nothing when offline. It pauses the worker, then clears TaminalFlg, and in mode 0
        /// also sends "CONFIGMODE=1"; a CommandSendException goes to the caller.
        /// </summary>
        public void RealReadOff(int mode)
        {

            if (SingletonModel.Instance.offline)
            {
                return;
            }

            ComboBox_Command.Focus();

            worker.Pause();
            // Blocks the calling thread, usually the UI thread, for 200 ms after the pause and
            // before the flag is cleared.
            Task.Delay(200).Wait();
            

            SingletonModel.Instance.TaminalFlg = false;

            if (mode == 0)
            {
                string recmsg;
                string sendmsg;

                sendmsg = "CONFIGMODE=1";
                Console.WriteLine("2023.11.06:送信データ(1)：" + sendmsg);
                try
                {
                    recmsg = ReaderClass.Commandsend(sendmsg, 1000, "", "");
                    Console.WriteLine("2023.11.06:取得データ(1)：" + recmsg);
                }
                catch (CommandSendException cse)
                {
                    throw cse;
                }
            }
        }

        /// <summary>
        /// Logs every visibility change and puts focus back in the command box when the control is
        /// shown.
        /// </summary>
        private void UserControl_Terminal_VisibleChanged(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("2021.03.15(Terminal):表示状態チェンジ:" + this.Visible.ToString(), 0);
            if (this.Visible)
            {
                ComboBox_Command.Focus();
            }
        }

        /// <summary>
        /// Sends "g" with modeg 1, so nothing is echoed and the history is untouched. The Read
        /// button is re-enabled in finally before a CommandSendException reaches the caller.
        /// </summary>
        public void F5KeyDown()
        {
            Button_Read.Enabled = false;
            Util.BSC(Button_Read, false);

            try
            {
                RealReadOff(1);

                if (Send_Command(1))
                {
                    RealReadOn(1);
                }
                else
                {
                    SingletonModel.Instance.offline = true;
                }

            }
            catch (CommandSendException cse)
            {
                throw cse;
            }
            finally
            {
                Button_Read.Enabled = true;
                Util.BSC(Button_Read, true);
                
                ComboBox_Command.Focus();
            }
        }

        /// <summary>
        /// Pauses the worker, asks the main window to capture with Get_Imageo1_main(0, 0, 0) and
        /// takes the result from Get_backupImage_main. It resumes the worker only when a bitmap
        /// comes back; otherwise it sets the offline flag.
        /// </summary>
        public void F9KeyDown()
        {
            Bitmap F9bitmap = null;

            Button_Read.Enabled = false;
            Util.BSC(Button_Read, false);

            try
            {
                RealReadOff(1);

                if (_main_window != null)
                {
                    _main_window.Get_Imageo1_main(0, 0, 0);
                }

                F9bitmap = _main_window.Get_backupImage_main();
                if (F9bitmap != null)
                {
                    if (SingletonModel.Instance._window_ImagVewForm != null)
                    {
                        // The form update is posted to the UI thread and runs after this method
                        // has already resumed the worker.
                        this.BeginInvoke(new Action(() =>
                        {

                            SingletonModel.Instance._window_ImagVewForm.SetImagVew(F9bitmap);
                            SingletonModel.Instance._window_ImagVewForm.SetBtnVew(true);

                            if (!SingletonModel.Instance._window_ImagVewForm.TopMost)
                            {
                                // Setting TopMost to true and back to false raises the viewer
                                // above other windows without leaving it always on top.
                                SingletonModel.Instance._window_ImagVewForm.TopMost = true;

                                SingletonModel.Instance._window_ImagVewForm.TopMost = false;

                            }
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            // The new viewer is stored in the singleton, so a later F9 reuses it
                            // instead of opening a second one.
                            SingletonModel.Instance._window_ImagVewForm = new ImagVewForm(F9bitmap);
                            SingletonModel.Instance._window_ImagVewForm.SetBtnVew(true);
                            SingletonModel.Instance._window_ImagVewForm.Show();
                        }));
                    }

                    RealReadOn(1);
                }
                else
                {
                    SingletonModel.Instance.offline = true;
                }
               
            }
            catch (CommandSendException cse)
            {
                throw cse;
            }
            finally
            {
                Button_Read.Enabled = true;
                Util.BSC(Button_Read, true);

                ComboBox_Command.Focus();
            }
        }

        /// <summary>
        /// Only logs F5, which reaches this handler because IsInputKey claims it.
        /// </summary>
        private void UserControl_Terminal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F5)
            {
                DatabeseClass.WriteMSG("F5キーが押されました。", 0);
            }
        }

        /// <summary>
        /// Marks F5 as an input key so it is delivered to KeyDown instead of being handled as a
        /// command key.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }


        public void FocusChanged()
        {
            ComboBox_Command.Focus();
        }


        /// <summary>
        /// Every third click sets the cap to 10000, colours the label blue and resets the counter;
        /// every other click restores 1000 and black. Example: clicks 1 and 2 give 1000, click 3
        /// gives 10000, and click 4 goes back to 1000.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            debugmode++;

            if (debugmode == 3)
            {
                label1.ForeColor = Color.Blue;
                debugmode = 0;
                _maxrichtext = 10000;
            }
            else
            {
                label1.ForeColor = Color.Black;
                _maxrichtext = 1000;
            }

        }

        
    }

}
