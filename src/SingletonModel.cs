/*
 * Holds the program's shared settings and run-time flags in one lazily created object reached
 * through Instance, so every caller reads and writes the same values. Each member is a plain
 * auto-property or public field with no validation or locking, and every default is applied when
 * that single object is first built. Array sizes are fixed at that moment and do not follow later
 * changes to counts such as MaxRoi. The nested enums and constant class only declare named values;
 * nothing in this class uses them.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;

namespace AlvaTro
{
    public class SingletonModel
    {
        /// <summary>
        /// Lazy&lt;T&gt; created without a factory builds the object by calling this parameterless
        /// constructor, so removing it or giving it required parameters would make the first
        /// Instance read fail.
        /// </summary>
        public SingletonModel() { }
        /// <summary>
        /// In its default mode Lazy&lt;T&gt; is thread-safe: if several threads read Instance at
        /// once, the constructor runs only once and all of them get the same object.
        /// </summary>
        private static Lazy<SingletonModel> m_instance = new Lazy<SingletonModel>();

        public static SingletonModel Instance
        {
            // The first read runs the constructor and every initializer below; later reads return
            // the cached object.
            get { return m_instance.Value; }
        }

        public int NewType { get; set; } = 1;
        public int State { get; set; }
        public string SystemVer { get; set; } = "1.3.3"; //バージョン
        public string Systemdev { get; set; } = "D0123";
        public bool zoomdsp { get; set; }
        public bool FCdsp { get; set; }

        public int M00X { get; set; } //MVN-N判定
        public int TYPEH { get; set; }    //客先名

        public byte chksum { get; set; }
        //OCRリーダ使用
        public bool ReaderUMUOCR { get; set; }
        public int machinevisionmode { get; set; } = 1;

        public bool ReaderPM { get; set; }
        public bool EtherNetIP { get; set; }
        public int MaxBar { get; set; } = 19;
        public int startspeedup { get; set; } = 1;

        public int gamen_Index { get; set; }   //初期起動画面ID
        public bool RealchangTbl { get; set; }   //リアルタイム表示時のテーブル更新有無

        public int Model_Code { get; set; }    //判定通知情報モデルコード
        public int adjustmentnmode { get; set; }  //画像調整用モード
        public bool MagFlg { get; set; }
        public bool ReadFlg { get; set; }
        public bool RealsendFlg { get; set; }
        public bool RealdspcngFlg { get; set; }
        public bool ChengFlg { get; set; }
        public bool Loodflg { get; set; }
        public int Collectcount { get; set; }//自動収集機能10チェックで処理時間が変わり易いので収集画像を増やす。
        public bool CollectFlg { get; set; } = true;
        public bool SocketConnected { get; set; } = true;
        public bool WakuFlg { get; set; }
        public bool ReaderRunning { get; set; }
        public bool ReaderRunningView { get; set; }
        public bool TaminalFlg { get; set; }
        public int GmodeFlg { get; set; }
        //複数リーダ外観
        public int area { get; set; }
        public bool Roidsp { get; set; }
        public bool Roidsp_m { get; set; }
        public bool leddsp_m { get; set; }
        public bool tblnoloc_m { get; set; }
        public bool umudsp_m { get; set; }
        public int gamen_m { get; set; }
        public int dsp_gamen_m { get; set; }
        public int DatPort { get; set; }//シーケンスPLC
        public bool sancsFlg { get; set; }//計測単位
        public bool alvitecFlg { get; set; }
        public bool syranexFlg { get; set; }
        public int languagemode { get; set; }//言語モード
        public int activegamen { get; set; }//稼働状況グラフ起動画面No
        public int encodingmode { get; set; }//文字コードモード
        public bool APRClose { get; set; }//Aprシャットダウン中
        public bool offline { get; set; }//通信設定のオフライン状況
        public int wakumode { get; set; }//枠モードで動作する
        public int umuno { get; set; }//ユーザ機能
        public int WakuZoom { get; set; }//画像の拡大状況
        public int ZoomImgX { get; set; }//画像の拡大開始X
        public int ZoomImgY { get; set; }//画像の拡大開始Y
        public int ZoomImgX2 { get; set; }//画像の拡大終了X
        public int ZoomImgY2 { get; set; }//画像の拡大終了Y
        public int ZoomMode { get; set; }//R画像のズームモード
        public int ledcount { get; set; }//ランプ表示数
        /// <summary>
        /// Unlike the rest, these two are public fields rather than properties; the three-component
        /// FromArgb sets alpha to 255, so both colours are fully opaque.
        /// </summary>
        public  System.Drawing.Color c_roiwaku = Color.FromArgb(0x00, 0xde, 0x43);
        public  System.Drawing.Color c_pmwaku = Color.FromArgb(0x9d, 0x3c, 0xff);
        /// <summary>
        /// Twenty slots, matching the default MaxRoi of 20; raising MaxRoi does not grow this or
        /// the other 20-long arrays, so an index such as 20 would still throw.
        /// </summary>
        public int[] area_no { get; set; } = new int[20];
        /// <summary>
        /// 16 rows by 20 columns, all false at start; tbl_area_no_b has the same shape, and the
        /// second dimension is as long as area_no.
        /// </summary>
        public bool[,] tbl_area_no { get; set; } = new bool[16, 20];
        public bool[,] tbl_area_no_b { get; set; } = new bool[16, 20];
        public int MaxRoi { get; set; } = 20;//roi数
        public bool wakudspmax { get; set; }
        public int TESTmode { get; set; } = 1;
        public int syoridsp2 { get; set; }
        public int[] Roi_set { get; set; } = new int[20];
        public int[] umu_area { get; set; } = new int[4];
        public int[] umu_area1 { get; set; } = new int[20];
        public int[,] umu_area2 { get; set; } = new int[20, 99];
        /// <summary>
        /// Holds 20 × 99 × 4 = 7,920 ints, all zero until set; its first two dimensions match
        /// umu_area2.
        /// </summary>
        public int[,,] umu_area3 { get; set; } = new int[20, 99, 4];

        public int sinbolchk_m { get; set; } //シンボルチェックモード
        public int MULTIRSY_m { get; set; } //0:No 1:Yes
        public int MULTIRSY_sinbol_m { get; set; } //0:WR, 1:CL
        public int MULTIRSY_table_m { get; set; } //グリッド0:WR, 1:CL
        public int MULTIRSY_roi_m { get; set; } //ROI0:WR, 1:CL
        public string ConectIP { get; set; } = "192.168.209.10";      //接続IPアドレス
        /// <summary>
        /// These three timestamps are taken when the instance is constructed, that is on the first
        /// Instance read rather than at process start, so they start out nearly equal.
        /// </summary>
        public DateTime startDt { get; set; } = DateTime.Now;
        public DateTime startDtm { get; set; } = DateTime.Now;
        public DateTime endDt { get; set; } = DateTime.Now;
        /// <summary>
        /// SQLite connection string with a relative file name, so the database file is looked up
        /// against the process's current working directory.
        /// </summary>
        public string Conectdatabase { get; set; } = "Data Source=AlvaTro.sqlite";
        public string ConectName { get; set; } = "";        //接続データベース名
        public string ConectReader { get; set; } = "";      //接続リーダーケーブル名
        public bool bradyFlg { get; set; } = true;   //ブラーデーテクタ機能
        public bool NewFOUCS { get; set; } = true;     //フォーカス方式
        public bool gaidFlg { get; set; } = true;
        public int WakuType { get; set; } = 1;
        public string FirmwareVer { get; set; } = "";
        public string FirmwareVer2 { get; set; } = "";
        public bool IPnewmode { get; set; } = true;
        public bool IPnewmodem { get; set; } = true;
        /// <summary>
        /// A double, while ZoomImg2 is a float; code that moves values between the two will
        /// round.
        /// </summary>
        public double ZoomImg { get; set; } = 1;//初期1~4
        public int edittableno { get; set; } = 1;
        public bool wakudsp2 { get; set; } = true;
        public float ZoomImg2 { get; set; } = 1;//初期1~4
        public int maxline { get; set; } = 1000;
        /// <summary>
        /// Each of these four paths defaults to the current user's documents folder
        /// (SpecialFolder.Personal), read once at construction.
        /// </summary>
        public string SeveImg { get; set; } = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public string SeveText { get; set; } = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public string Sevefiram { get; set; } = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public string Sevesv { get; set; } = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public int NewVer { get; set; } = 1;//新型判別用
        public int NewWak { get; set; } = 2;//枠表示、良判定用
        public int setupno { get; set; } = 1;
        //画像取り込み
        public int FramrMode1 { get; set; } = 1;
        public int FramrMode2 { get; set; } = 2;
        public int FramrMode3 { get; set; } = 3;
        public int FramrMode4 { get; set; } = 4;

        /// <summary>
        /// References kept here are shared by every user of Instance and stay null until some
        /// caller assigns them.
        /// </summary>
        public ImagVewForm _window_ImagVewForm { get; set; }
        public Poptext _poptext { get; set; }
        public Bitmap _TestImage { get; set; }
        public int _TestW { get; set; }
        public int _TestH { get; set; }
        public int _TestM { get; set; }
        public bool _backupImage { get; set; }
        public bool _ImageMake { get; set; }

        public enum MNType { MNType_Simple = 0, MNType_Professional = 1 }
        public static class MachineMode { public const int MACROSCOPE = 1; }
        public enum ModeFlag { VIEW = 3 }
        public enum Offlinemode { Offlinemode_Real = 0 }
        public enum WAKU_Type { CC = 2 }
        /// <summary>UserControl_ImageDisplay's tab pages, in the order its designer adds them.</summary>
        public enum TabNames { Achieve, Tuning, Position, Dianogosis, ROI_setting, ID_code, OCR, Recovery, Rajikon, OCR_setting, OCR_test, Inspection_design, minilight, lightSetting, intensity }
    }
}
