/*
 * Runs the zoom-adjust, image-preprocessing, shoot-range and count-inspection actions of this
 * control by sending text commands to the reader through ReaderClass.Commandsend and parsing the
 * replies with regular expressions. Most replies are matched as TAG=values ending in a carriage
 * return and then split on '=', ',' and line breaks, and 'NAK,' anywhere in a reply marks a
 * refused lens command. The button handlers disable controls and show the processing popup. They
 * then query or reset the reader, capture an image, open a modal dialog on it, and send the chosen
 * values back, re-enabling the controls in finally. Get_FCSRANGE2 is called by the radio-button
 * and width handlers and passes CommandSendException back, and the callers here turn it into the
 * offline event.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using MigraDoc.Rendering;
using System.Linq;
using MigraDoc;
using Microsoft.Win32;

namespace AlvaTro
{
    public partial class UserControl_Flow : UserControl
    {
        #region イベント: 倍率調整
      
        //================================================================
        //関数名：button3_Click_1
        //関　数：リーディング設定/明るさ調整(自動)設定/倍率調整ボタンを押した時の処理
        //引　数：object sender(イベントの発生元)
        //　　　　EventArgs e(イベントのデータ)
        //戻り値：なし
        //================================================================
        private void button3_Click_1(object sender, EventArgs e)
        {
            // Disabling the whole control blocks further clicks while the reader is busy. The
            // finally block turns it back on for every exit path, including the early return when
            // a query fails.
            Enabled = false;
            // These defaults stay in use when a query fails. mag, m_magmax and m_realichi are raw
            // magnifications from the reader, while m_realno and m_senterichi are percentages of
            // the minimum magnification.
            float m_realichi = 100;//リーディング時の倍率
            float mag = 100;
            float m_magmax = 300;
            string retdat = "";
            string str = "";
            float m_realno = 300;//最大倍率
            float m_senterichi = 100;//現在の倍率
            int m_fcsrange1 = 200;//現在の可能な距離範囲1
            int m_fcsrange2 = 1000;//現在の可能な距離範囲2
            // Despite its name, m_error stays true while the steps succeed. A failed magnification
            // query or a NAK on a lens command sets it false, which ends the handler before any
            // image is taken.
            bool m_error = true;//エラー:False

            // DoEvents lets the popup paint before the blocking exchanges with the reader start.
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();
            // Only CommandSendException is caught here; an exception from float.Parse or int.Parse
            // passes to the caller after finally runs.
            try
            {
                string m_Zoom = "";
                // The zoom read here is written back by Set_Zoom after the two FCSRANGE2 checks.
                // An empty result skips that restore.
                m_Zoom = Get_Zoom();
                FCSRANGE2_CHK(1);//FCSRANGE2の計算処理
                FCSRANGE2_CHK2();//FCSRANGE2の計算処理

                if (m_Zoom != "")
                {
                    Set_Zoom(m_Zoom);
                }

                #region 2023.02.09:明るさ調整データ登録
                //明るさ調整データ登録
                //FCSAREA = matArea(x, y, cols, rows)
                //設定     ＝ FCSAREA = 1064 864 320 320
                //読み取り ＝ !FCSAREA
                //戻り値   ＝ OK FCSAREA = 1064 864 320 320
                str = "FCSAREA=1064,864,320,320";
                // The reply to the area command is only logged; nothing checks it before the
                // magnification queries.
                string areaRet = ReaderClass.Commandsend(str, 1000, "", "");
                Console.WriteLine("2023.02.09:明るさ調整データ登録(retdat)：" + areaRet);
                #endregion

                #region 最大最小の倍率を取得する
                //最大最小の倍率を取得する
                //TAG	： !FCSCALCMAG / FCSCALCMAG
                //内容	： 指定した距離の最大最小倍率を取得する
                //入力形式    FCSCALCMAG = (INT)距離 (例)FCSCALCMAG = 1500 移動可能な距離単位 (mm)
                //出力形式    FCSCALCMAG = (float)倍率最小, (float)倍率最大
                //備考	： 送信データ (send):FCSCALCMAG = 1500
                //        受信データ (recv):FCSCALCMAG = 25.0, 420.5\r
                str = "FCSCALCMAG=" + Numeric_Blob_Read_Dist.Value.ToString();
                Console.WriteLine("2023.02.07:最大最小の倍率を取得する：送信データ：" + str);
                // Asks for the minimum and maximum magnification at the distance in
                // Numeric_Blob_Read_Dist, the same distance the lens is moved to further down.
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:最大最小の倍率を取得する：取得データ：" + retdat);
                // FCSCALCMAG = 25.0, 420.5を取得

                #region マッチング処理
                //不具合対処：IO-2000-3000の2023.03.06取得データ： FCSCALCMAG=106.0, 900.7\r
                // テスト2023.05.12 取得データ：FCSCALCMAG=118.8, 2600.9<SNR></RN>、を取得したこともある
                if (Regex.IsMatch(retdat, @"FCSCALCMAG=.*\r"))
                {
                    // The match starts at the tag and runs to a carriage return, so any text the
                    // reader sends before the tag is dropped before splitting.
                    Match m = Regex.Match(retdat, @"FCSCALCMAG=.*\r");
                    Console.WriteLine("マッチデータ：" + m.Value);
                    retdat = m.Value;
                    // FCSCALCMAG = 25.0, 420.5を読み取る
                    string[] data1 = retdat.Split(new Char[] { '=', ',', '\r', '\n' });
                    // Splitting 'FCSCALCMAG=25.0, 420.5\r' on '=', ',' and line breaks gives the
                    // tag, '25.0', ' 420.5' and an empty tail. float.Parse accepts the leading
                    // space with its default number style.
                    mag = float.Parse(data1[1]);
                    Console.WriteLine(mag.ToString());
                    m_magmax = float.Parse(data1[2]);
                    Console.WriteLine(m_magmax.ToString());
                    // The maximum becomes a percentage of the minimum: 420.5 / 25.0 * 100 = 1682.
                    // That value later sets the upper limit of the zoom dialog.
                    m_realno = (m_magmax / mag) * 100;
                    Console.WriteLine("最大の倍率:" + m_realno.ToString());
                }
                else
                {
                    Console.WriteLine("最大最小の倍率取得エラー");
                    // The queries that follow still run after this failure; only the minimum-zoom
                    // step, the lens move and the image step are skipped.
                    m_error = false;
                }
                #endregion
                #endregion

                #region 現在の倍率を取得する
                //現在の倍率を取得する
                //TAG	： !FCSMAG / FCSMAG
                //内容	： 現在の倍率を取得する
                //入力形式    !FCSMAG\r
                //出力形式    FCSMAG=(float)倍率\r
                //備考	： 送信データ (send):!FCSMAG\r
                //        受信データ (recv):FCSMAG=25.0\r
                str = "!FCSMAG";
                Console.WriteLine("2023.02.07:現在の倍率を取得する：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:現在の倍率を取得する：取得データ：" + retdat);

                if (Regex.IsMatch(retdat, @"FCSMAG=.*\r"))
                {
                    Match m = Regex.Match(retdat, @"FCSMAG=.*\r");
                    Console.WriteLine("マッチデータ：" + m.Value);
                    retdat = m.Value;

                    // FCSMAG carries a single value, so ',' is not a separator here, and data[1]
                    // is the raw current magnification.
                    string[] data = retdat.Split(new Char[] { '=', '\r', '\n' });
                    m_realichi = float.Parse(data[1]);
                    Console.WriteLine("2023.05.17:FCSMAG=" + m_realichi.ToString());

                    // The current magnification as a percentage of the minimum: FCSMAG=50.0 with a
                    // minimum of 25.0 gives 200. If the range query failed, mag still holds its
                    // default of 100.
                    m_senterichi = (m_realichi / mag) * 100;
                    Console.WriteLine("2023.05.17:現在の倍率:" + m_senterichi.ToString());
                }
                else
                {
                    Console.WriteLine("2023.05.12:現在の倍率を取得エラー");
                    m_error = false;
                }

                #endregion

                #region 現在の距離を取得する
                // 現在の距離を取得する
                str = "!FCSDIST";//記録
                Console.WriteLine("現在の距離取得：送信データ：" + str);
                // Lens distance commands pass 10000 as the wait value instead of REQ_TIME1000X3.
                retdat = ReaderClass.Commandsend(str, 10000, "", "");
                Console.WriteLine("現在の距離取得：取得データ：" + retdat);

                if (Regex.IsMatch(retdat, @"FCSDIST=[0-9]+"))
                {
                    Match m = Regex.Match(retdat, @"FCSDIST=[0-9]+");
                    Console.WriteLine(m.Value);
                    string[] tmp = m.Value.Split(new Char[] { '=' });
                    int n = 0;
                    Int32.TryParse(tmp[CommonDefClass.INTONE], out n);
                }
                // A reply containing 'NAK,' counts as a failure whether or not a distance was
                // matched above.
                if (Regex.IsMatch(retdat, @"NAK,"))
                {
                    Console.WriteLine("2023.04.28:FCSDIST(6:NAK)" + retdat);
                    m_error = false;
                }
                #endregion

                #region 現在の可能な距離範囲2を取得する
                //現在の可能な距離範囲2を取得する
                //TAG	： !FCSRANGE2 / FCSRANGE2
                //内容	： 現在の可能な距離範囲2を取得する
                //取得するコマンドの情報 !FCSRANGE2\r
                //出力形式 FCSRANGE2=【距離MIN】,【距離MAX】
                //備考	： 送信データ (send):!FCSRANGE2\r
                //        受信データ (recv):FCSRANGE2=200,200\r
                str = "!FCSRANGE2";
                Console.WriteLine("2023.12.14:現在の可能な距離範囲を取得する：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.12.14:現在の可能な距離範囲を取得する：取得データ：" + retdat);

                str = retdat;
                Console.WriteLine("2023.02.07:現在の可能な距離範囲を取得する：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:現在の可能な距離範囲を取得する：取得データ：" + retdat);
                // The range reply is matched as FCSRANGE, not FCSRANGE2. On a match, the minimum
                // and maximum go to the Blob labels. Without a match, only a log line is written
                // and m_error is left as it was.
                if (Regex.IsMatch(retdat, @"FCSRANGE=.*\r"))
                {
                    Match m = Regex.Match(retdat, @"FCSRANGE=.*\r");
                    Console.WriteLine("マッチデータ：" + m.Value);
                    retdat = m.Value;

                    string[] data2 = retdat.Split(new Char[] { '=', ',', '\r', '\n' });
                    m_fcsrange1 = int.Parse(data2[1]);
                    Console.WriteLine(m_fcsrange1.ToString());
                    Label_Blob_Dist_Min.Text = m_fcsrange1.ToString();
                    m_fcsrange2 = int.Parse(data2[2]);
                    Console.WriteLine(m_fcsrange2.ToString());
                    Label_Blob_Dist_Max.Text = m_fcsrange2.ToString();
                }
                else
                {
                    Console.WriteLine("2023.05.12:現在の可能な距離範囲を取得エラー:" + retdat);
                }
                #endregion

                // The zoom and lens are changed only when the magnification and distance checks
                // above all passed.
                if (m_error)
                {
                    #region 倍率を最小に変更する
                    //倍率を最小に変更する
                    //TAG	： FCSMAG
                    //入力形式 FCSMAG = (float)倍率
                    //備考	： 送信データ (send):FCSMAG=25\r
                    str = "FCSMAG=" + mag.ToString();
                    Console.WriteLine("2023.02.07:倍率を最小に変更する：送信データ：" + str);
                    // Setting the minimum magnification makes the captured image the 100 percent
                    // point that the dialog's scale is measured from.
                    retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                    Console.WriteLine("2023.02.07:倍率を最小に変更する：取得データ：" + retdat);
                    #endregion

                    #region レンズを移動する
                    //レンズを移動する
                    //TAG	： FCSDIST
                    //内容	： リーダ(レンズ)を指定距離に移動する
                    //入力形式 FCSDIST = (INT)移動先距離
                    //(例)FCSDIST = 1500 (手前)移動可能距離の単位(mm)
                    //出力形式 ACK/NAK
                    //前提条件(不能場合) : レンズの距離( [ FCSRANGE]/[ FCSRANGE2]で取得した可能距離) 外の場合
                    //備考	： 送信データ (send):FCSDIST=1500\r
                    //        受信データ (recv):ACK\r
                    str = "FCSDIST=" + Numeric_Blob_Read_Dist.Value.ToString();
                    Console.WriteLine("2023.02.07:レンズを移動する：送信データ：" + str);
                    // Moves the lens to the read distance. A NAK here ends the handler, just like
                    // a failed query.
                    retdat = ReaderClass.Commandsend(str, 10000, "", "");
                    Console.WriteLine("2023.02.07:レンズを移動する：取得データ：" + retdat);
                    if (Regex.IsMatch(retdat, @"NAK,"))
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(7:NAK)" + retdat);
                        m_error = false;
                    }
                    #endregion
                }
                if (!m_error)
                {
                    // The popup is closed only if one is open. The return then passes through
                    // finally, which enables the control again.
                    if (SingletonModel.Instance._poptext != null)
                    {
                        _main.popMessageclose();
                    }
                    Application.DoEvents();
                    Enabled = true;
                    return;
                }

                // Captures an image at the minimum magnification and takes the bitmap from
                // Get_backupImage_main. A null bitmap skips the dialog but still sets MagFlg.
                _main.Get_Imageo1_main(1, 0, 0);
                Bitmap imagedata = _main.Get_backupImage_main();
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();
                }
                Application.DoEvents();

                #region 画像表示
                if (imagedata != null)
                {
                    ImagVewForm2 m_window_ImagVewForm2 = new ImagVewForm2(_main, imagedata);

                    // The dialog receives whole percentages rounded up: 1682.0 stays 1682, and a
                    // current value of 199.2 becomes 200.
                    m_window_ImagVewForm2.Setmaxval((int)Math.Ceiling(m_realno));
                    Console.WriteLine("2023.05.17:_window_ImagVewForm2.Setrealval：" + m_senterichi.ToString());
                    Console.WriteLine("2023.05.17:_window_ImagVewForm2.Setrealval(Math.Ceiling)：" + ((int)Math.Ceiling(m_senterichi)).ToString());
                    m_window_ImagVewForm2.Setrealval((int)Math.Ceiling(m_senterichi));
                    m_window_ImagVewForm2.ShowDialog();

                    if (m_window_ImagVewForm2.Get_OK_Clicked())
                    {
                        //詳細画像でOK
                        int setval = m_window_ImagVewForm2.Getmaxval();
                        Console.WriteLine("2023.02.07:指定倍率に変更：取得データ：" + setval.ToString());
                        // The dialog returns a percentage of the minimum, so the new raw
                        // magnification is min * setval / 100. With a minimum of 25.0 and setval
                        // 300, the reader is set to 75.
                        mag = mag * (float)setval / 100;        //倍率

                        // MagFlg is set before each Set_Zoom call here and once more after the
                        // dialog block.
                        SingletonModel.Instance.MagFlg = true;
                        Set_Zoom(mag.ToString());
                    }
                    else
                    {
                        //詳細画像でESC
                        Console.WriteLine("2023.12.14:元の指定倍率に変更：m_realichi=" + m_realichi.ToString());
                        SingletonModel.Instance.MagFlg = true;
                        // On cancel, the raw magnification read by !FCSMAG is written back, which
                        // undoes the move to the minimum.
                        Set_Zoom(m_realichi.ToString());
                    }
                    // The popup is shown again for the lens move and the image refresh that follow
                    // the dialog.
                    _main.popMessage(Properties.Resources.msg_processing, true, 10);
                    Application.DoEvents();

                    #region レンズを移動する
                    //レンズを移動する
                    //TAG	： FCSDIST
                    //内容	： リーダ(レンズ)を指定距離に移動する
                    //入力形式 FCSDIST = (INT)移動先距離
                    //(例)FCSDIST = 1500 (手前)移動可能距離の単位(mm)
                    //出力形式 ACK/NAK
                    //備考	： 送信データ (send):FCSDIST=1500\r
                    //        受信データ (recv):ACK\r
                    str = "FCSDIST=" + Numeric_Blob_Read_Dist.Value.ToString();
                    Console.WriteLine("2023.02.07:レンズを移動する：送信データ：" + str);
                    // The lens is sent to the read distance again after the zoom change. A NAK at
                    // this point is only logged and does not stop the refresh.
                    retdat = ReaderClass.Commandsend(str, 10000, "", "");
                    Console.WriteLine("2023.02.07:レンズを移動する：取得データ：" + retdat);
                    #endregion
                    if (Regex.IsMatch(retdat, @"NAK,"))
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(8:NAK)" + retdat);
                    }

                    // The dialog is disposed explicitly, because a form shown with ShowDialog is
                    // not disposed when it closes.
                    m_window_ImagVewForm2.Dispose();
                    m_window_ImagVewForm2 = null;
                    _main.Get_Imageo1_main(1, 1, 0);
                    _main.Aout_Cheng_Tab(0);
                    if (SingletonModel.Instance._poptext != null)
                    {
                        _main.popMessageclose();
                    }
                    Application.DoEvents();
                }
                SingletonModel.Instance.MagFlg = true;
                #endregion
                return;
            }
            catch (CommandSendException)
            {
                //通信失敗
                if (SingletonModel.Instance._poptext != null)
                {
                    // A communication failure closes the popup if one is open and raises the
                    // offline event. The finally block still enables the control again.
                    _main?.popMessageclose();
                }
                EventProxy.CallSetOfflineEvent(true);
                return;
            }
            finally
            {
                Enabled = true;
            }
        }

        #endregion

        #region Sim/SCT用画像前処理フィルタリング
        private void button8_Click(object sender, System.EventArgs e)
        {
            string retdat = string.Empty;
            // Nothing is sent while the screen is offline, and the buttons are left as they are.
            if (SingletonModel.Instance.offline == true)
            {
                return;
            }
            // The three SIM buttons and the control stay disabled for the whole exchange. Finally
            // restores them on every exit, including the early returns below.
            SIMbutton1.Enabled = false;
            SIMbutton2.Enabled = false;
            SIMbutton3.Enabled = false;
            Enabled = false;
            _main.popMessage(Properties.Resources.msg_processing, true, 10);
            Application.DoEvents();

            int getdata = 0;
            try
            {
                string str = "";
                int roino = SingletonModel.Instance.umuno;
                int preprocessorId = 0;

                str = "IMGSEL=1";
                Console.WriteLine("2023.02.17:画像変更：送信データ：" + str);
                // Switches the reader to image capture (IMGSEL=1) before the preprocessing and
                // binarization settings are reset.
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.17:画像変更：取得データ：" + retdat);

                //前処理セット0を「なし」にする
                //TAG：TBLn/IMGPROC/IMGPROC=Id,Flg,... /
                //内容：画像前処理の設定を行う
                //入力形式
                //TBLn / IMGPROC = Id, Flg(, Param, Param2, Strengh)
                //距離テーブルn           : n = 0～3 TBL画像処理で設定
                //前処理Id Flg = 0 ： なしViewer上表示のみ
                //Flg = 1 : スムージング平滑化(pPara = ぼかしの強さ / 0～5, pPara2 ＝実行回数/ 1 ～ 5)
                //Flg = 4 : エッジ強調(Laplasian) (pPara = ぼかしの強さ / 0, 2, 5, 8, 15)
                //Flg = 5 : メディアンフィルタ(ノイズ除去) (pPara = 小～大で(0, 1, 2))
                retdat = "";
                // With preprocessorId 0, this sends TBL0IMGPROC=0,0,0,0,0, which sets table 0 to
                // Flg 0 so the image captured next is not filtered.
                str = "TBL" + preprocessorId + "IMGPROC=0,0,0,0,0"; //画像前処理セットの0を「なし」にする
                Console.WriteLine("2023.02.07:画像前処理セット：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:画像前処理セット：取得データ：" + retdat);

                //画像取り込み:フィルタリング表示無しのため
                retdat = "";
                str = "TBL0IMGPROC=0,0,0,0,0"; //Viewer上表示のみ
                Console.WriteLine("2023.02.07:画像前処理セット：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:画像前処理セット：取得データ：" + retdat);

                //二値化の初期値
                str = "ROI" + roino + "BINTYPE=0"; //0: 単純二値化 1:適応的二値化
                Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + str);
                // Binarization is reset to simple type 0, thresholds 128 to 255 and block size 31
                // before the capture. The values kept in DatabeseClass are sent again after the
                // dialog.
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + retdat);

                str = "ROI" + roino + "BINMINMAX=128,255";
                Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + retdat);

                str = "ROI" + roino + "BINBLOCK=31";
                Console.WriteLine("2023.02.09:ブロックサイズ：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:ブロックサイズ：取得データ：" + retdat);

                _main.Get_Imageo1_main(1, 0, 0);
                Bitmap backupImage = _main.Get_backupImage_main();
                // new Bitmap(backupImage) gives the dialog a bitmap of its own, separate from the
                // main form's image. A null source stays null.
                Bitmap imagedata = backupImage != null ? new Bitmap(backupImage) : null;
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();
                }
                Application.DoEvents();

                if (imagedata == null)
                {
                    // Returning here, or for a narrow image below, skips the re-send that follows
                    // the dialog, so the reader keeps the defaults sent above. The popup is
                    // already closed at this point.
                    DatabeseClass.WriteMSG("2021.06.14:画像がありません", CommonDefClass.INTZERO);
                    return;
                }
                // Images narrower than 2400 pixels are rejected with a message; a width of 2400 or
                // more goes on to the dialog.
                if (imagedata.Width < 2400)
                {
                    DatabeseClass.WriteMSG("2021.06.14:画像が1/1でありません", CommonDefClass.INTZERO);
                    return;
                }

                // The mode is the pressed button's Tag parsed as an integer. A missing or
                // non-numeric Tag throws before the dialog opens.
                int mode = int.Parse(((Button)sender).Tag.ToString());
                // Copies the cached ROC mode of the selected entry into DatabeseClass for ROI
                // roino. GetROCMODE reads it back after the dialog and sends it as ROCnMODE.
                DatabeseClass.SetROCMODE(roino, ReaderClass.m_ROCMODE[m_SelectedIndex, 0]);
                Window_Image_Preprocessing2 m_window_Preprocessing = new Window_Image_Preprocessing2();
                m_window_Preprocessing.Load_BMP(imagedata);
                m_window_Preprocessing.SET_MODE(mode);
                m_window_Preprocessing.ShowDialog();
                m_window_Preprocessing.Get_OK_Clicked();
                // Whether the dialog closed with OK or not, the settings stored in DatabeseClass
                // are sent to the reader below.
                m_window_Preprocessing.Dispose();

                _main.popMessage(Properties.Resources.msg_processing, true, 10);
                Application.DoEvents();

                #region 2023.02.09:二値化の方法
                //2023.02.09①:二値化の方法
                //距離テーブル:n = 0 ～ 3       TBL画像処理で設定
                //二値化の方法:BINTYPE = n      0: 単純二値化、1: 適応的二値化
                //現在の設定を取得するコマンド  !ROI1BINTYPE
                getdata = DatabeseClass.GetTBLIMGPROC(0, 1);
                // The string SetTBLIMGPROC returns becomes the parameter list for table 0,
                // replacing the all-zero list sent before the capture.
                retdat = DatabeseClass.SetTBLIMGPROC(0, getdata, 1);
                str = "TBL0IMGPROC=" + retdat;
                Console.WriteLine("2023.02.07:画像前処理セット：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:画像前処理セット：取得データ：" + retdat);

                //2023.02.09:二値化の方法
                retdat = "";

                getdata = DatabeseClass.GetROIBINTYPE(roino);
                retdat = DatabeseClass.SetROIBINTYPE(roino, getdata);
                str = "ROI" + roino + "BINTYPE=" + retdat; //0: 単純二値化 1:適応的二値化
                Console.WriteLine("2023.02.09:二値化の方法：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:二値化の方法：取得データ：" + retdat);
                // Each value sent is also written into the ReaderClass arrays at m_SelectedIndex,
                // so that cache matches what the reader was last sent.
                ReaderClass.m_ROIBINTYPE[m_SelectedIndex, 0] = getdata;
                #endregion
                #region 2023.02.09:二値化の方法
                //2023.12.14:二値化方式登録
                getdata = DatabeseClass.GetROCMODE(roino);
                str = "ROC" + roino + "MODE=" + getdata.ToString();
                Console.WriteLine("2023.08.08:画像タイプ：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.08.08:画像タイプ：取得データ：" + retdat);
                ReaderClass.m_ROCMODE[m_SelectedIndex, 0] = getdata;
                #endregion
                #region 2023.02.09:二値化の方法
                //2023.02.09② - 2 : 単純二値化の閾値:閾値の変更
                getdata = DatabeseClass.GetROIBINMINMAX(roino, 1);
                retdat = DatabeseClass.SetROIBINMINMAX(roino, getdata, 1);
                str = "ROI" + roino + "BINMINMAX=" + retdat;
                Console.WriteLine("2023.02.09:単純二値化の閾値：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:単純二値化の閾値：取得データ：" + retdat);
                // Both thresholds are cached: the first from the value sent, and the second read
                // directly from DatabeseClass with index 2.
                ReaderClass.m_ROIBINMINMAX[m_SelectedIndex, 0] = getdata;
                getdata = DatabeseClass.GetROIBINMINMAX(roino, 2);
                ReaderClass.m_ROIBINMINMAX[m_SelectedIndex, 1] = getdata;
                #endregion

                #region 2023.02.09:二値化の方法

                getdata = DatabeseClass.GetROIBINBLOCK(roino);
                str = "ROI" + roino + "BINBLOCK=" + getdata;
                Console.WriteLine("2023.02.09:ブロックサイズ：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:ブロックサイズ：取得データ：" + retdat);
                ReaderClass.m_ROIBINBLOCK[m_SelectedIndex, 0] = getdata;
                #endregion

                #region 2023.02.09:二値化の方法
                //2023.02.09:3 - 1 フィルター
                str = ""; //クリア
                retdat = "";//クリア
                getdata = DatabeseClass.GetROIBLUR(roino);
                str = "ROI" + roino + "BLUR=" + getdata.ToString();
                Console.WriteLine("2023.02.09:フィルタの強度：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.09:フィルタの強度：取得データ：" + retdat);
                ReaderClass.m_ROIBLUR[m_SelectedIndex, 0] = getdata;// 取得コマンドが無いため入力した値を記憶に転送
                #endregion

                #region 2023.02.09:二値化の方法
                //2023.02.09:3 - 2 フィルター
                str = ""; //クリア
                retdat = "";//クリア
                
                getdata = DatabeseClass.GetROIBINBLUR(roino);
                str = "ROI" + roino + "BINBLUR=" + getdata.ToString();
                Console.WriteLine("2023.05.19:適応的二値化のぼかしフィルタの強度：送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.05.19:適応的二値化のぼかしフィルタの強度：取得データ：" + retdat);
                ReaderClass.m_ROIBINBLUR[m_SelectedIndex, 0] = getdata;// 取得コマンドが無いため入力した値を記憶に転送
                #endregion

                #region 画像変更：IMGSEL
                //画像変更
                //TAG	： IMGSEL
                //内容	： 画像を変更する
                //入力形式
                //0 — 表示モード (* デフォルト)
                //1 — 画像取込み
                //6 — 処理前画像
                //出力形式 ACK
                //送信データ (send):IMGSEL=6
                //受信データ (recv) : OK IMGSEL
                int img_mode = DatabeseClass.GetIMGSEL();
                // Sends the image selection stored in DatabeseClass, replacing the IMGSEL=1 sent
                // at the start. The exchange is logged through WriteMSG instead of the console.
                str = "IMGSEL=" + img_mode.ToString();

                DatabeseClass.WriteMSG("送信データ：" + str, CommonDefClass.INTZERO);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                DatabeseClass.WriteMSG("取得データ：" + retdat, CommonDefClass.INTZERO);
                #endregion

                _main.Get_Imageo1_main(1, 1, 0);
                if (SingletonModel.Instance._poptext != null)
                {
                    _main.popMessageclose();
                }
                Application.DoEvents();
            }
            catch (CommandSendException)
            {
                //通信失敗
                EventProxy.CallSetOfflineEvent(true);
            }
            finally
            {
                // This runs on every exit, including the early returns and the communication
                // failure, before the buttons are enabled again.
                PlatformInvoke.RemovePeekMessage();
                SIMbutton1.Enabled = true;
                SIMbutton2.Enabled = true;
                SIMbutton3.Enabled = true;
                Enabled = true;
            }
        }
        #endregion
        #region 改/搜キャラ
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both checking and unchecking, so the body runs only for the
            // button that became checked.
            if (((RadioButton)sender).Checked == true)
            {
                // In this mode the width fields are editable and the GUI buttons locked.
                // radioButton11's handler sets them the other way.
                Numeric_Blob_ShootRange_Width.Enabled = true;
                Button_Adjust_Brightness_2m.Visible = true;
                GUIbutton1.Enabled = false;
                GUIbutton2.Enabled = false;
                GUIbutton4.Enabled = false;
                Numeric_Ocr_ShootRange_Width.Enabled = true;
                Numeric_Blob_ShootRange_Width.Enabled = true;
                // Changing Checked on the other radio buttons can raise their own CheckedChanged
                // handlers in turn.
                radioButton14.Checked = true;
                radioButton11.Checked = false;
                radioButton12.Checked = false;
                radioButton11.Checked = false;
                // Runs with g_mode 0, so FCSRANGE4 is sent. A CommandSendException from it
                // switches the screen offline.
                try
                {
                    Get_FCSRANGE2();
                }
                catch (CommandSendException)
                {
                    //通信失敗
                    EventProxy.CallSetOfflineEvent(true);
                }
            }
        }

        #endregion

        #region 汎/1次元
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // In this mode the shoot-range width fields are locked and no range query is sent,
                // unlike radioButton7's handler.
                Numeric_Blob_ShootRange_Width.Enabled = false;
                Button_Adjust_Brightness_2m.Visible = true;
                GUIbutton1.Enabled = true;
                GUIbutton2.Enabled = true;
                GUIbutton4.Enabled = true;
                Numeric_Ocr_ShootRange_Width.Enabled = false;

                Numeric_Blob_ShootRange_Width.Enabled = false;

                radioButton12.Checked = true;
                radioButton7.Checked = false;
                radioButton14.Checked = false;
                radioButton10.Checked = false;
            }
        }
        #endregion

        #region  可読範囲の取得
        /// <summary>
        /// Sends the current shoot-range width to the reader and applies the returned readable
        /// distance range to the labels and read-distance fields of the four tabs. It returns false
        /// without sending when tab index 0 is selected or none is. It also returns false when the
        /// reader reports a negative bound. A reply without FCSRANGE= still returns true and leaves
        /// the fields as they were. g_mode 1 or 2 sends FCSRANGE2, and any other value sends
        /// FCSRANGE4; g_mode 1 also moves the lens and queries magnifications.
        /// </summary>
        private bool Get_FCSRANGE2(int g_mode = 0)
        {
            Console.WriteLine("2023.11.30:Get_FCSRANGE2：g_mode:" + g_mode.ToString());
            if (tabControl1.SelectedIndex < 1)
            {
                return false;
            }
            string str = "";
            string retdat = "";

            float m_realichi = 100;//リーディング時の倍率
            float mag_min = 100;
            float mag_max = 300;
            float m_realno = 300;//最大時の倍率
            float m_senterichi = 100;//現在の倍率
            int m_fcsrange1 = 200;//現在の可能な距離範囲1
            int m_fcsrange2 = 1000;//現在の可能な距離範囲2            
            string m_Zoom = "";

            #region 2023.04.14:現在の倍率を取得する
            // The zoom is saved only when machinevisionmode is 1 and is restored after the range
            // command. In other modes m_Zoom stays empty and nothing is restored.
            if (SingletonModel.Instance.machinevisionmode == 1) //変倍有りのみ
            {
                m_Zoom = Get_Zoom();
            }
            #endregion

            try
            {
                #region 現在の可能な距離範囲2を取得する
                retdat = "";
                // In machinevisionmode 1 only the width W is sent. Any other mode appends ',
                // 100.0' as a second value, so the command reads FCSRANGE2=W, 100.0 or
                // FCSRANGE4=W, 100.0.
                if (g_mode == CommonDefClass.INTONE || g_mode == CommonDefClass.INTTWO)//外部モード
                {
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        str = "FCSRANGE2=" + Numeric_Blob_ShootRange_Width.Value.ToString();
                    }
                    else
                    {
                        str = "FCSRANGE2=" + Numeric_Blob_ShootRange_Width.Value.ToString() + ", 100.0";
                    }
                }
                else//読み取りモード
                {
                    if (SingletonModel.Instance.machinevisionmode == 1)
                    {
                        str = "FCSRANGE4=" + Numeric_Blob_ShootRange_Width.Value.ToString();
                    }
                    else
                    {
                        str = "FCSRANGE4=" + Numeric_Blob_ShootRange_Width.Value.ToString() + ", 100.0";
                    }
                }
                Console.WriteLine("2023.02.07:送信データ：" + str);
                retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                Console.WriteLine("2023.02.07:取得データ：" + retdat);

                if (Regex.IsMatch(retdat, @"FCSRANGE=.*\r"))
                {
                    Match m = Regex.Match(retdat, @"FCSRANGE=.*\r");
                    Console.WriteLine("マッチデータ：" + m.Value);
                    retdat = m.Value;
                    Console.WriteLine(retdat);
                    //minとmaxを取得して以下それぞれの項目に渡す
                    string[] data2 = retdat.Split(new Char[] { '=', ',', '\r', '\n' });
                    // data2[1] and data2[2] are the minimum and maximum readable distance;
                    // int.Parse accepts the space left after the comma.
                    m_fcsrange1 = int.Parse(data2[1]);
                    Console.WriteLine(m_fcsrange1.ToString());
                    // A negative bound counts as a failed reading. The width is raised by 1,
                    // capped at the control's Maximum, and false is returned before any label or
                    // limit changes. At the Maximum the value no longer changes.
                    if (m_fcsrange1 < 0)
                    {
                        //無限遠で取得することが稀に有るため、エラーの場合は幅を広げて再実行
                        Console.WriteLine("2023.04.27:取得エラー");
                        Numeric_Blob_ShootRange_Width.Value = Math.Min(Numeric_Blob_ShootRange_Width.Value + 1, Numeric_Blob_ShootRange_Width.Maximum);
                        return false;
                    }
                    Label_Blob_Dist_Min.Text = m_fcsrange1.ToString();
                    Label_Ocr_Dist_Min.Text = m_fcsrange1.ToString();
                    Label_Symbol_Dist_Min.Text = m_fcsrange1.ToString();
                    Label_Ai_Dist_Min.Text = m_fcsrange1.ToString();

                    m_fcsrange2 = int.Parse(data2[2]);
                    Console.WriteLine(m_fcsrange2.ToString());
                    // When the maximum is negative, the minimum labels have already been updated,
                    // but the limits of the distance fields have not.
                    if (m_fcsrange2 < 0)
                    {
                        //無限遠で取得することが稀に有るため、エラーの場合は幅を広げて再実行
                        Console.WriteLine("2023.04.27:取得エラー");
                        Numeric_Blob_ShootRange_Width.Value = Math.Min(Numeric_Blob_ShootRange_Width.Value + 1, Numeric_Blob_ShootRange_Width.Maximum);
                        return false;
                    }
                    Label_Blob_Dist_Max.Text = m_fcsrange2.ToString();
                    Label_Ocr_Dist_Max.Text = m_fcsrange2.ToString();
                    Label_Symbol_Dist_Max.Text = m_fcsrange2.ToString();
                    Label_Ai_Dist_Max.Text = m_fcsrange2.ToString();


                    // Setting Maximum before Minimum works whether the range moved up or down,
                    // because NumericUpDown moves the other bound when they would cross. Each
                    // field's Value is also clamped into the new range.
                    Numeric_Blob_Read_Dist.Maximum = m_fcsrange2;
                    Numeric_Blob_Read_Dist.Minimum = m_fcsrange1;

                    Numeric_Ocr_Read_Dist.Maximum = m_fcsrange2;
                    Numeric_Ocr_Read_Dist.Minimum = m_fcsrange1;

                    Numeric_Ai_Read_Dist.Minimum = m_fcsrange1;
                    Numeric_Ai_Read_Dist.Maximum = m_fcsrange2;

                    Numeric_Symbol_Read_Dist.Maximum = m_fcsrange2;
                    Numeric_Symbol_Read_Dist.Minimum = m_fcsrange1;
                }
                #endregion

                #region 2023.04.14:現在の倍率を取得する
                if (m_Zoom != "")
                {
                    // Restores the zoom saved before the range command.
                    Set_Zoom(m_Zoom);//最後に実行する
                }
                // With g_mode 1, the lens moves to the read distance and the magnification range
                // and current magnification are read. These values are written only to the log,
                // and a NAK on the move is only logged.
                if (g_mode == CommonDefClass.INTONE)
                {
                    #region レンズを移動する
                    //FCSDIST 読み取り距離まで移動
                    retdat = "";
                    str = "FCSDIST=" + Numeric_Blob_Read_Dist.Value.ToString();
                    Console.WriteLine("2023.02.07:レンズを移動する：送信データ：" + str);
                    retdat = ReaderClass.Commandsend(str, 10000, "", "");
                    Console.WriteLine("2023.02.07:レンズを移動する：取得データ：" + retdat);
                    if (Regex.IsMatch(retdat, @"NAK,"))
                    {
                        Console.WriteLine("2023.04.28:FCSDIST(9:NAK)" + retdat);
                    }
                    #endregion
                    //最大最小の倍率を取得する
                    retdat = "";
                    str = "FCSCALCMAG=" + Numeric_Blob_Read_Dist.Value.ToString();
                    Console.WriteLine("2023.02.07:最大最小の倍率を取得する：送信データ：" + str);
                    retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                    Console.WriteLine("2023.02.07:最大最小の倍率を取得する：取得データ：" + retdat);
                    // FCSCALCMAG = 25.0, 420.5を取得
                    #region マッチング処理
                    //不具合対処：IO-2000-3000の2023.03.06取得データ： FCSCALCMAG=106.0, 900.7\r
                    // テスト2023.05.12 取得データ：FCSCALCMAG=118.8, 2600.9<SNR></RN>、を取得したこともある
                    if (Regex.IsMatch(retdat, @"FCSCALCMAG=.*\r"))
                    {
                        Match m = Regex.Match(retdat, @"FCSCALCMAG=.*\r");
                        Console.WriteLine("マッチデータ：" + m.Value);
                        retdat = m.Value;

                        // FCSCALCMAG = 25.0, 420.5を読み取る
                        string[] data1 = retdat.Split(new Char[] { '=', ',', '\r', '\n' });

                        mag_min = float.Parse(data1[1]);
                        Console.WriteLine(mag_min.ToString());

                        mag_max = float.Parse(data1[2]);
                        Console.WriteLine(mag_max.ToString());

                        m_realno = (mag_max / mag_min) * 100;
                        Console.WriteLine("最大の倍率:" + m_realno.ToString());
                    }
                    else
                    {
                        Console.WriteLine("最大最小の倍率取得エラー");
                    }
                    #endregion

                    //現在の倍率を取得する
                    //TAG	： !FCSMAG / FCSMAG
                    //内容	： 現在の倍率を取得する
                    //入力形式 !FCSMAG
                    //出力形式 FCSMAG = (float)倍率
                    //備考	： 送信データ (send):!FCSMAG
                    //        受信データ (recv):FCSMAG=25.0
                    retdat = "";
                    str = "!FCSMAG";
                    Console.WriteLine("2023.02.07:現在の倍率を取得する：送信データ：" + str);
                    retdat = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                    Console.WriteLine("2023.02.07:現在の倍率を取得する：取得データ：" + retdat);
                    if (Regex.IsMatch(retdat, @"FCSMAG=.*\r"))
                    {
                        Match m = Regex.Match(retdat, @"FCSMAG=.*\r");
                        Console.WriteLine("マッチデータ：" + m.Value);
                        retdat = m.Value;

                        string[] data = retdat.Split(new Char[] { '=', '\r', '\n' });
                        m_realichi = float.Parse(data[1]);
                        Console.WriteLine(m_realichi.ToString());

                        m_senterichi = (m_realichi / mag_min) * 100;
                        Console.WriteLine("現在の倍率:" + m_senterichi.ToString());
                    }
                }
                #endregion

                #region 可読範囲情報の更新
                // Records the width with one decimal place, so 150 is stored as '150.0'. The false
                // returns above skip this step.
                DatabeseClass.SetFCSRANGE2(Numeric_Blob_ShootRange_Width.Value.ToString("F1"), 1);
                #endregion
                return true;
            }
            catch (CommandSendException ex)
            {
                //通信失敗
                throw ex;//呼び出し元に通信失敗を通知
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the Blob width into the OCR width, then sets the Blob height to the width
            // times 0.8366013071895425, truncated, so a width of 100 gives 83.
            Numeric_Ocr_ShootRange_Width.Value = Numeric_Blob_ShootRange_Width.Value;
            double a = (double)Numeric_Blob_ShootRange_Width.Value;
            Numeric_Blob_ShootRange_Height.Value = (int)(a * 0.8366013071895425);

            try
            {
                // Calls with the default g_mode 0, so the range is sent in the FCSRANGE4 form.
                Get_FCSRANGE2();
            }
            catch (CommandSendException)
            {
                //通信失敗
                EventProxy.CallSetOfflineEvent(true);
                return;
            }
        }

        private void numericUpDown20_ValueChanged(object sender, EventArgs e)
        {
            // Copies the OCR width to the Blob width and sets the OCR height with the same factor
            // and truncation as numericUpDown1_ValueChanged. No range query is sent from this
            // handler itself.
            Numeric_Blob_ShootRange_Width.Value = Numeric_Ocr_ShootRange_Width.Value;
            double a = (double)Numeric_Ocr_ShootRange_Width.Value;
            Numeric_Ocr_ShootRange_height.Value = (int)(a * 0.8366013071895425);
        }


        #endregion

        #region 組数設定
        //================================================================
        //関数名：button_aoutsetting_3m_Click
        //関　数：組数の設定を行いますボタンを押した時の処理
        //引　数：object sender(イベントの発生元)
        //　　　　EventArgs e(イベントのデータ)
        //戻り値：なし
        //================================================================
        private void button_aoutsetting_3m_Click(object sender, EventArgs e)
        {
            // Nothing is sent while the screen is offline.
            if (SingletonModel.Instance.offline == true)
            {
                return;
            }
            // Flag_umu decides whether this press enters or leaves count-inspection setup. When
            // entering, it is set only after the IMGSEL command has succeeded; when leaving, it is
            // cleared before the reader is contacted.
            button_aoutsetting_3m.Enabled = false;
            try
            {
                if (!Flag_umu)
                {
                    SingletonModel.Instance.umudsp_m = false;
                    int umuno = SingletonModel.Instance.umuno;
                    string retstr = "";
                    string str = "";

                    _main.popMessage(Properties.Resources.msg_processing, true, 10);
                    Application.DoEvents();
                    // 個数検査のロード・エリア設定

                    DatabeseClass.SetUMUAREA(DatabeseClass.GetSTPROISIZE(1), 1);
                    DatabeseClass.SetUMUAREA(DatabeseClass.GetSTPROISIZE(2), 2);
                    DatabeseClass.SetUMUAREA(DatabeseClass.GetSTPROISIZE(3), 3);
                    DatabeseClass.SetUMUAREA(DatabeseClass.GetSTPROISIZE(4), 4);

                    umuback.Visible = true;

                    comboBox1.Items.Clear();        //Combo初期化
                    listBox1.Items.Clear();         //Combo初期化
                    button11.Enabled = false;
                    button_aouttest_3m.Enabled = false;
                    button_save_3m.Enabled = false;

                    umu_buttonset(true);

                    umu_datset();

                    //画像変更
                    //TAG	： IMGSEL
                    //内容	： 画像を変更する
                    //入力形式
                    //0 — 表示モード (* デフォルト)
                    //1 — 画像取込み
                    //3 — 映像
                    //6 — 処理前画像
                    //出力形式 ACK
                    retstr = "IMGSEL=3";
                    Console.WriteLine("2023.02.17:画像変更：送信データ：" + retstr);
                    // IMGSEL=3 switches the reader to live video while the areas are set. Leaving
                    // the mode sends the stored IMGSEL value instead.
                    str = ReaderClass.Commandsend(retstr, CommonDefClass.REQ_TIME1000X3, "", "");
                    Console.WriteLine("2023.02.17:画像変更：取得データ：" + str);

                    _main.Get_Imageo1_main(3, 1, 0);
                    if (SingletonModel.Instance._poptext != null)
                    {
                        _main.popMessageclose();
                    }
                    Application.DoEvents();

                    Flag_umu = true;
                    button_aoutsetting_3m.Text = Properties.Resources.itm_0_18;
                    umu_panel.BackColor = Color.Transparent;
                    string tmp = DatabeseClass.SetUMUAREA(DatabeseClass.GetUMUAREA(1), 1);
                    Console.WriteLine("2023.02.26:個数検査領域：" + tmp);
                    // wakumode is 3 while this mode is on and goes back to INTZERO when it is
                    // left.
                    SingletonModel.Instance.wakumode = 3;

                    //A - OUT OFF                    
                    _main.Aout_waku_ONFF(false, false);

                    _main.Aout_UMU_ON(false);

                    gamen_loc(false);

                    SingletonModel.Instance.ReaderUMUOCR = true;

                }
                else
                {
                    // Leaving hides the panel, sends the saved image selection, switches the frame
                    // display back on and calls gamen_loc(true).
                    SingletonModel.Instance.umudsp_m = false;
                    Flag_umu = false;
                    button_aoutsetting_3m.Text = Properties.Resources.itm_0_19;
                    umu_panel.BackColor = Color.Gainsboro;

                    umuback.Visible = false;

                    string tmp = DatabeseClass.SetUMUAREA(DatabeseClass.GetUMUAREA(1), 1);
                    Console.WriteLine("2023.02.26:個数検査領域：" + tmp);

                    SingletonModel.Instance.wakumode = CommonDefClass.INTZERO;

                    _main.Aout_UMU_OFF();

                    //画像変更
                    int img_mode = DatabeseClass.GetIMGSEL();
                    string str = "IMGSEL=" + img_mode.ToString();
                    DatabeseClass.WriteMSG("送信データ：" + str, 0);
                    string retstr = ReaderClass.Commandsend(str, CommonDefClass.REQ_TIME1000X3, "", "");
                    DatabeseClass.WriteMSG("取得データ：" + retstr, 0);

                    _main.Get_Imageo1_main(1, 1, 0);

                    _main.Aout_waku_ONFF(true, true);

                    umu_buttonset(false);

                    gamen_loc(true);

                    //個数検査終了なのでUMUOCRもtrue⇒false
                    SingletonModel.Instance.ReaderUMUOCR = false;
                }
            }
            catch (CommandSendException)
            {
                //通信失敗
                EventProxy.CallSetOfflineEvent(true);
            }
            finally
            {
                // This runs after either branch and after a communication failure, so the button
                // is always enabled again.
                PlatformInvoke.RemovePeekMessage();
                button_aoutsetting_3m.Enabled = true;
            }
        }

        #endregion
    }
}
