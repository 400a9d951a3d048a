/*
 * Settings page whose on/off switches and drop-down lists each mirror one stored option. Every
 * control reads its value from DatabeseClass when the page loads and writes a new value back when
 * the user changes it. The constructor records the owning panel or frame, takes a snapshot of the
 * four tab pages, and hides the third and fourth pages depending on SingletonModel flags. On Load
 * the tab headers become fixed-size and owner-drawn. UserControl_Additional_Info_DatabeseUPDT then
 * builds every Switch from its host Panel, attaches the click handlers and pushes the stored
 * values into the controls. Each handler logs the switch state and, while m_cngflg is true, stores
 * 1 for on or 0 for off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
#region using
using System.Data.SQLite;
#endregion

namespace AlvaTro
{
	public partial class UserControl_Additional_Info : UserControl
	{
		#region 変数宣言
		/// <summary>
		/// Owning panel. It is set only when the constructor receives a non-null panel, and it is
		/// the only host through which Button_to_step5_Click can move the flow.
		/// </summary>
		UserControl_Panel _panel;
		/// <summary>
		/// Owning frame. It is set only when the constructor's panel argument is null, so after
		/// construction at most one of _panel and _frame holds a reference.
		/// </summary>
		UserControl_Reader_Frame _frame;
		/// <summary>
		/// Switch wrappers created by Util.SW_Ini in UserControl_Additional_Info_DatabeseUPDT from
		/// the designer Panel of the matching name. Each one stays null until that method has run,
		/// which is why UserControl_Additional_Info_UPDT checks _sw_pqtx before using it.
		/// </summary>
		private Switch _sw_symidtx;
        private Switch _sw_rttx;
        private Switch _sw_cdtx;
        private Switch _sw_xytx;
        private Switch _sw_mdltx;
        private Switch _sw_pqtx;
        private Switch _sw_pntx;
        private Switch _sw_drtx;
        private Switch _sw_pgtx;
        private Switch _sw_nametx;
        private Switch _sw_tttx;
        private Switch _sw_chbkcr;
        private Switch _sw_gongtx;
        private Switch _sw_camtx;
        private Switch _sw_tbltx;
        private Switch _sw_postx;
		private Switch _sw_mrtx;
        private Switch _sw_conttx;
        private Switch _sw_qttx;
        private Switch _sw_dttx;
        /// <summary>
        /// Wraps SW_GS1AI on the GS1 tab. It works alongside ComboBox_GS1GS_HeaderID, which stores
        /// its own selected index separately.
        /// </summary>
        private Switch _sw_gs1ai;
		private Switch _sw_pnumtx;
		private Switch _sw_pobjtx;
		private Switch _sw_ocrxytx;
		private Switch _sw_ocrscrtx;
        /// <summary>
        /// The two switches hosted on tabPage2. Their stored values are read back only when
        /// IPnewmode is set, but they are created and wired every time.
        /// </summary>
        private Switch _sw_MLTHTX;
        private Switch _sw_MLTDTX;
		// add 20240319
		private Switch _sw_pmnumtx;
		/// <summary>
		/// These pattern switches are created and wired only when NewVer is above zero; otherwise
		/// they remain null and their panels are hidden.
		/// </summary>
		private Switch _sw_pmxytx;
		private Switch _sw_pmscrtx;
		private Switch _sw_pmscltx;
		private Switch _sw_pmagltx;

		/// <summary>
		/// One entry per tab page in designer order, with its intended visibility. Hidden pages
		/// stay referenced here so they can be added back later, and the indices never shift even
		/// while TabPages shrinks and grows.
		/// </summary>
		private TabPageInfo[] _tabPageInfos;
		/// <summary>
		/// The TabControl that TabPageManager was given. ChangeTabPageVisible rebuilds its page
		/// collection from _tabPageInfos.
		/// </summary>
		private TabControl _tabControl;

		/// <summary>
		/// Write-back guard checked by every change handler: while it is true, a click or selection
		/// change is stored through DatabeseClass. It starts as true, so assigning SelectedIndex in
		/// UserControl_Additional_Info_DatabeseUPDT also raises the combo handlers, which store the
		/// value that was just read.
		/// </summary>
		private bool m_cngflg = true;
		#endregion
		#region Constructor
		/// <summary>
		/// Either panel or frame is kept, never both. A non-null panel wins even when a frame is
		/// also passed.
		/// </summary>
		public UserControl_Additional_Info(UserControl_Panel panel, UserControl_Reader_Frame frame)
		{
			// This must run first, because Tab_Additional_Info, comboBox1 and every Panel used
			// below are created inside it.
			InitializeComponent();
			if (panel != null)
			{
				_panel = panel;
			}
			else
			{
				_frame = frame;
			}
			// The snapshot has to exist before any ChangeTabPageVisible call, since that method
			// indexes _tabPageInfos directly.
			TabPageManager(Tab_Additional_Info);

			// Replaces the four items the designer loaded with four resource strings. The count
			// stays at four, so stored XYTX values 0 to 3 still map to an entry.
			comboBox1.Items.Clear();
			comboBox1.Items.Add(AlvaTro.Properties.Resources.itm_8_1);
			comboBox1.Items.Add(AlvaTro.Properties.Resources.itm_8_2);
			comboBox1.Items.Add(AlvaTro.Properties.Resources.itm_8_3);
			comboBox1.Items.Add(AlvaTro.Properties.Resources.itm_8_4);

			//パターンマッチング設定・OCR設定
			if (SingletonModel.Instance.machinevisionmode == 1)
			{
				// Index 2 is the third page in designer order, tabPage1, which holds the pattern
				// and OCR switches. It stays visible only when machinevisionmode equals 1.
				ChangeTabPageVisible(2,true);
			}
			else
			{
				ChangeTabPageVisible(2,false);	//画像総合処理
			}

            //複数データバー設定
            if (SingletonModel.Instance.IPnewmode)
            {
                // Index 3 is tabPage2, the page with the MLTHTX and MLTDTX switches. It stays
                // visible only while IPnewmode is true.
                ChangeTabPageVisible(3, true);
            }
            else
            {
                ChangeTabPageVisible(3, false); 
            }

        }
		#endregion
		#region 画面表示機能
		/// <summary>
		/// Records every current page as visible, in the order the control holds them. Calling it
		/// again discards earlier visibility choices and snapshots whatever pages are showing at
		/// that moment.
		/// </summary>
		public void TabPageManager(TabControl crl)
		{
			_tabControl = crl;

			// The array length is fixed to the page count at snapshot time. Valid indices for
			// ChangeTabPageVisible are therefore 0 to Count-1, and any other index throws.
			_tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];

			for (int index = 0; index < _tabControl.TabPages.Count; index++)
			{
				_tabPageInfos[index] = new TabPageInfo(_tabControl.TabPages[index], true);
			}
		}

		/// <summary>
		/// Index refers to the original designer order, not the current tab position. For example,
		/// hiding 2 leaves pages 0, 1 and 3 showing. A later ChangeTabPageVisible(3, false) then
		/// hides tabPage2, even though that page currently sits at tab position 2.
		/// </summary>
		public void ChangeTabPageVisible(int index, bool v)
		{
			// Returns early when the state does not change, so repeated calls with the same value
			// leave the page collection and the selection untouched.
			if (_tabPageInfos[index].Visible == v) { return; }
			_tabPageInfos[index].Visible = v;

			// Layout is suspended while the collection is cleared and refilled, so the control
			// lays out once instead of after every Add.
			_tabControl.SuspendLayout();
			// The control is rebuilt from scratch rather than by inserting or removing a single
			// page. This keeps the visible pages in their original relative order.
			_tabControl.TabPages.Clear();
			for (int i = 0; i < _tabPageInfos.Length; i++)
			{
				if (_tabPageInfos[i].Visible)
				{
					_tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
				}
			}
			// Resumes layout after the refill. The selected tab is whatever the control picks
			// after Clear and Add, not necessarily the one that was selected before.
			_tabControl.ResumeLayout();
		}
		//------------------------------------------------------------------------------
		// 事前処理
		//------------------------------------------------------------------------------
		private void UserControl_Additional_Info_Load(object sender, EventArgs e)
		{
			// Fixed-size, owner-drawn headers mean every tab is drawn by
			// Tab_Additional_Info_DrawItem at 30 by 90 pixels, whatever its text length.
			Tab_Additional_Info.SizeMode = TabSizeMode.Fixed;
			Tab_Additional_Info.ItemSize = new Size(30, 90);
			// Without OwnerDrawFixed, the DrawItem event is not raised and the resource texts
			// substituted in Tab_Additional_Info_DrawItem never appear.
			Tab_Additional_Info.DrawMode = TabDrawMode.OwnerDrawFixed;
			Tab_Additional_Info.DrawItem += new DrawItemEventHandler(this.Tab_Additional_Info_DrawItem);

			// Fills every switch and list from the stored settings once the control has loaded and
			// its panels exist.
			UserControl_Additional_Info_DatabeseUPDT(0);
		}
		//------------------------------------------------------------------------------
		// 事後処理
		//------------------------------------------------------------------------------
		public void UserControl_Additional_Info_close()
		{
			// Disposes whichever owner the constructor kept and clears the reference. A second
			// call does nothing because both fields are then null.
			if (_panel != null)
			{
				_panel.Dispose();
				_panel = null;
			}
			if (_frame != null)
			{
				_frame.Dispose();
				_frame = null;
			}
		}
		//------------------------------------------------------------------------------
		// ボタン有効無効表示
		//------------------------------------------------------------------------------
		public void UserControl_Additional_Info_Enable(bool d_mode)
		{
		}
		//------------------------------------------------------------------------------
		// 反転傾き補正更新
		//------------------------------------------------------------------------------
		public void UserControl_Additional_Info_UPDT()
		{
			// Refreshes only the PQTX switch from storage. The null check skips the refresh when
			// the switches have not been built yet, for example before Load or while loading was
			// in progress.
			if (_sw_pqtx != null)
			{
				//------------------PQTX------------------
				if (DatabeseClass.GetPQTX() == 0x00) { _sw_pqtx.Button_Change(false); }	//Off
				else { _sw_pqtx.Button_Change(true); }				//On
			}
		}
		//------------------------------------------------------------------------------
		// 読取座標補正更新
		//------------------------------------------------------------------------------
		public void UserControl_Additional_Info_DatabeseUPDT(int d_mode)
		{

			//ローディング中なら処理しない
			if (SingletonModel.Instance.Loodflg)
				return;

			// Returns without touching anything while SingletonModel.Instance.Loodflg is set.
			// Otherwise it runs three phases inside one layout suspension: build the Switch
			// objects, attach their click handlers, then copy stored values into them. Values are
			// read in that order because Button_Change needs a built Switch.
			this.SuspendLayout();
			// Util.SW_Ini receives both the field and the designer panel by reference, and each
			// Switch field is assigned through it. The lines below therefore depend on these calls
			// succeeding.
			Util.SW_Ini(ref _sw_symidtx, ref SW_symidtx, true);
            Util.SW_Ini(ref _sw_rttx, ref SW_rttx, true);
            Util.SW_Ini(ref _sw_cdtx, ref SW_cdtx, true);
            Util.SW_Ini(ref _sw_xytx, ref SW_xytx, true);
            Util.SW_Ini(ref _sw_mdltx, ref SW_mdltx, true);
            Util.SW_Ini(ref _sw_pqtx, ref SW_pqtx, true);
            Util.SW_Ini(ref _sw_pntx, ref SW_pntx, true);
            Util.SW_Ini(ref _sw_drtx, ref SW_drtx, true);
            Util.SW_Ini(ref _sw_pgtx, ref SW_pgtx, true);
            Util.SW_Ini(ref _sw_nametx, ref SW_nametx, true);
            Util.SW_Ini(ref _sw_tttx, ref SW_tttx, true);
            Util.SW_Ini(ref _sw_chbkcr, ref SW_chbkcr, true);
            Util.SW_Ini(ref _sw_gongtx, ref SW_gongtx, true);
            Util.SW_Ini(ref _sw_camtx, ref SW_camtx, true);
            Util.SW_Ini(ref _sw_tbltx, ref SW_tbltx, true);
			Util.SW_Ini(ref _sw_postx, ref SW_postx, true);
			Util.SW_Ini(ref _sw_mrtx, ref SW_mrtx, true);
			Util.SW_Ini(ref _sw_conttx, ref SW_conttx, true);
			Util.SW_Ini(ref _sw_qttx, ref SW_qttx, true);
			Util.SW_Ini(ref _sw_dttx, ref SW_dttx, true);
			Util.SW_Ini(ref _sw_gs1ai, ref SW_GS1AI, true);
			Util.SW_Ini(ref _sw_pnumtx, ref SW_pnumtx, true);
			Util.SW_Ini(ref _sw_pobjtx, ref SW_pobjtx, true);
			Util.SW_Ini(ref _sw_ocrxytx, ref SW_ocrxytx, true);
			Util.SW_Ini(ref _sw_ocrscrtx, ref SW_ocrscrtx, true);
			Util.SW_Ini(ref _sw_MLTHTX, ref SW_MLTHTX, true);
			Util.SW_Ini(ref _sw_MLTDTX, ref SW_MLTDTX, true);
			// add 20240319
			if (SingletonModel.Instance.NewVer > 0)
            {
				// The pattern switches are built only for NewVer above zero. The matching handler
				// wiring and value reads are gated by the same test, so they never touch a null
				// field.
				Util.SW_Ini(ref _sw_pmnumtx, ref SW_pmnumtx, true);
				Util.SW_Ini(ref _sw_pmxytx, ref SW_pmxytx, true);
				Util.SW_Ini(ref _sw_pmscrtx, ref SW_pmscrtx, true);
				Util.SW_Ini(ref _sw_pmscltx, ref SW_pmscltx, true);
				Util.SW_Ini(ref _sw_pmagltx, ref SW_pmagltx, true);
			}

			// Each handler reads the Switch state after the button click. The Switch must exist
			// already, which is why this block follows the SW_Ini calls.
			_sw_tttx.button1.Click += new EventHandler(SW_tttx_EVENT);
			_sw_dttx.button1.Click += new EventHandler(SW_dttx_EVENT);
			_sw_qttx.button1.Click += new EventHandler(SW_qttx_EVENT);
			_sw_mrtx.button1.Click += new EventHandler(SW_mrtx_EVENT);
			_sw_conttx.button1.Click += new EventHandler(SW_conttx_EVENT);
			_sw_nametx.button1.Click += new EventHandler(SW_nametx_EVENT);
			_sw_chbkcr.button1.Click += new EventHandler(SW_chbkcr_EVENT);
			_sw_gongtx.button1.Click += new EventHandler(SW_gongtx_EVENT);
			_sw_camtx.button1.Click += new EventHandler(SW_camtx_EVENT);
			_sw_tbltx.button1.Click += new EventHandler(SW_tbltx_EVENT);
			_sw_postx.button1.Click += new EventHandler(SW_postx_EVENT);
			_sw_symidtx.button1.Click += new EventHandler(SW_symidtx_EVENT);
            _sw_rttx.button1.Click += new EventHandler(SW_rttx_EVENT);
            _sw_cdtx.button1.Click += new EventHandler(SW_cdtx_EVENT);
            _sw_mdltx.button1.Click += new EventHandler(SW_mdltx_EVENT);
            _sw_pqtx.button1.Click += new EventHandler(SW_pqtx_EVENT);
            _sw_pntx.button1.Click += new EventHandler(SW_pntx_EVENT);
            _sw_drtx.button1.Click += new EventHandler(SW_drtx_EVENT);
            _sw_pgtx.button1.Click += new EventHandler(SW_pgtx_EVENT);
			_sw_gs1ai.button1.Click += new EventHandler(SW_gs1ai_EVENT);
			_sw_pnumtx.button1.Click += new EventHandler(SW_pnumtx_EVENT);
			_sw_pobjtx.button1.Click += new EventHandler(SW_pobjtx_EVENT);
			_sw_ocrxytx.button1.Click += new EventHandler(SW_ocrxytx_EVENT);
			_sw_ocrscrtx.button1.Click += new EventHandler(SW_ocrscrtx_EVENT);
            _sw_MLTHTX.button1.Click += new EventHandler(SW_MLTHTX_EVENT);
            _sw_MLTDTX.button1.Click += new EventHandler(SW_MLTDTX_EVENT);
			// add 20240319
			if (SingletonModel.Instance.NewVer > 0)
			{
				_sw_pmnumtx.button1.Click += new EventHandler(SW_pmnumtx_EVENT);
				_sw_pmxytx.button1.Click += new EventHandler(SW_pmxytx_EVENT);
				_sw_pmscrtx.button1.Click += new EventHandler(SW_pmscrtx_EVENT);
				_sw_pmscltx.button1.Click += new EventHandler(SW_pmscltx_EVENT);
				_sw_pmagltx.button1.Click += new EventHandler(SW_pmagltx_EVENT);
			}
			else
            {
				// On older versions, the labels and hosts of the five pattern rows on tabPage1 are
				// hidden rather than left as empty rows.
				label22.Visible = false;
				SW_pmnumtx.Visible = false;
				label23.Visible = false;
				SW_pmxytx.Visible = false;
				label24.Visible = false;
				SW_pmscrtx.Visible = false;
				label25.Visible = false;
				SW_pmscltx.Visible = false;
				label26.Visible = false;
				SW_pmagltx.Visible = false;
			}

			//------------------TTTX------------------
			if (DatabeseClass.GetTTTX() == 0x00)
			{
				// A stored value of 0 means off and any other value means on. For example, both 1
				// and 2 turn the switch on.
				_sw_tttx.Button_Change(false);	//Off
			}
			else
			{
				_sw_tttx.Button_Change(true);
				// Only TTTX forces a repaint and logs the resulting state after turning on. The
				// log line uses the same text as the click handlers.
				_sw_tttx.Refresh();
				DatabeseClass.WriteMSG("ボタンステータス：" + _sw_tttx.Button_State().ToString(), 0);
			}
			//------------------DTTX------------------
			if (DatabeseClass.GetDTTX() == 0x00) { _sw_dttx.Button_Change(false); }	//Off
			else { _sw_dttx.Button_Change(true); }				//On
			//------------------QTTX------------------
			if (DatabeseClass.GetQTTX() == 0x00) { _sw_qttx.Button_Change(false); }	//Off
			else { _sw_qttx.Button_Change(true); }				//On
			//------------------MRTX------------------
			if (DatabeseClass.GetMRTX() == 0x00) { _sw_mrtx.Button_Change(false); }	//Off
			else { _sw_mrtx.Button_Change(true); }				//On
			//------------------CONTTX------------------
			if (DatabeseClass.GetCONTTX() == 0x00) { _sw_conttx.Button_Change(false); }	//Off
			else { _sw_conttx.Button_Change(true); }				//On
			//------------------NAMETX------------------
			if (DatabeseClass.GetNAMETX() == 0x00) { _sw_nametx.Button_Change(false); }	//Off
			else { _sw_nametx.Button_Change(true); }				//On
			//------------------CHKBCR------------------
			if (DatabeseClass.GetCHKBCR() == 0x00) { _sw_chbkcr.Button_Change(false); }	//Off
			else { _sw_chbkcr.Button_Change(true); }				//On
			//------------------GONGTX------------------
			if (DatabeseClass.GetGONGTX() == 0x00) { _sw_gongtx.Button_Change(false); }	//Off
			else { _sw_gongtx.Button_Change(true); }				//On
			//------------------CAMTX------------------
			if (DatabeseClass.GetCAMTX() == 0x00) { _sw_camtx.Button_Change(false); }	//Off
			else { _sw_camtx.Button_Change(true); }				//On
			//------------------TBLTX------------------
			if (DatabeseClass.GetTBLTX() == 0x00) { _sw_tbltx.Button_Change(false); }	//Off
			else { _sw_tbltx.Button_Change(true); }				//On
			//------------------POSTX------------------
			if (DatabeseClass.GetPOSTX() == 0x00) { _sw_postx.Button_Change(false); }	//Off
			else { _sw_postx.Button_Change(true); }				//On
			//------------------SYMIDTX------------------
			if (DatabeseClass.GetSYMIDTX() == 0x00) { _sw_symidtx.Button_Change(false); }	//Off
			else { _sw_symidtx.Button_Change(true); }				//On
            //------------------RTTX------------------
            if (DatabeseClass.GetRTTX() == 0x00)
            {
                _sw_rttx.Button_Change(false); //Off
            }
            else
            {
                _sw_rttx.Button_Change(true); //On
            }
            //------------------CDTX------------------
            if (DatabeseClass.GetCDTX() == 0x00)
            {
                _sw_cdtx.Button_Change(false);
            }
            else
            {
                _sw_cdtx.Button_Change(true);
            }
            //------------------XYTX------------------
            comboBox1.SelectedIndex = DatabeseClass.GetXYTX();

			//------------------CONTROI1------------------
			comboBox2.SelectedIndex = DatabeseClass.GetCONTROI(1);
			//------------------CONTROI2------------------
			comboBox3.SelectedIndex = DatabeseClass.GetCONTROI(2);

            //------------------MDLTX------------------
            if (DatabeseClass.GetMDLTX() == 0x00)
            {
                _sw_mdltx.Button_Change(false);
            }
            else
            {
                _sw_mdltx.Button_Change(true);
            }
            //------------------PQTX------------------
            if (DatabeseClass.GetPQTX() == 0x00)
            {
                _sw_pqtx.Button_Change(false);
            }
            else
            {
                _sw_pqtx.Button_Change(true);
            }
            //------------------PNTX------------------
            if (DatabeseClass.GetPNTX() == 0x00)
            {
                _sw_pntx.Button_Change(false);
            }
            else
            {
                _sw_pntx.Button_Change(true);
            }
            //------------------DRTX------------------
            if (DatabeseClass.GetDRTX() == 0x00)
            {
                _sw_drtx.Button_Change(false);
            }
            else
            {
                _sw_drtx.Button_Change(true);
            }
            //------------------PGTX------------------
            if (DatabeseClass.GetPGTX() == 0x00)
            {
                _sw_pgtx.Button_Change(false);
            }
            else
            {
                _sw_pgtx.Button_Change(true);
            }

			//------------------GS1_AI_ENABLE------------------
			if(DatabeseClass.GetGS1AI() == 0x00)
            {
				_sw_gs1ai.Button_Change(false);
			}
            else
            {
				_sw_gs1ai.Button_Change(true);
			}

			//------------------GS1_HeaderID------------------
			DatabeseClass.Chk_object_N(ComboBox_GS1GS_HeaderID, DatabeseClass.GetGS1GS());

            // The pattern and OCR switches always exist, but their stored values are loaded only
            // in machine vision mode 1. In any other mode they keep whatever state SW_Ini left.
            if (SingletonModel.Instance.machinevisionmode == 1)
            {
				//------------------PANUMTX------------------
				if (DatabeseClass.GetPANUMTX() == 0x00)
				{
					_sw_pnumtx.Button_Change(false);
				}
				else
				{
					_sw_pnumtx.Button_Change(true);
				}
				//------------------PAXYTX------------------
				if (DatabeseClass.GetPAXYTX() == 0x00)
				{
					_sw_pobjtx.Button_Change(false);
				}
				else
				{
					_sw_pobjtx.Button_Change(true);
				}
				//------------------OCXYTX------------------
				if (DatabeseClass.GetOCXYTX() == 0x00)
				{
					_sw_ocrxytx.Button_Change(false);
				}
				else
				{
					_sw_ocrxytx.Button_Change(true);
				}
				//------------------OCSCRTX------------------
				if (DatabeseClass.GetOCSCRTX() == 0x00)
				{
					_sw_ocrscrtx.Button_Change(false);
				}
				else
				{
					_sw_ocrscrtx.Button_Change(true);
				}

				// add 20240319
				if (SingletonModel.Instance.NewVer > 0)
				{
					//------------------PMNUMTX------------------
					if (DatabeseClass.GetPMNUMTX() == 0x00)
					{
						_sw_pmnumtx.Button_Change(false);
					}
					else
					{
						_sw_pmnumtx.Button_Change(true);
					}
					//------------------PMXYTX------------------
					if (DatabeseClass.GetPMXYTX() == 0x00)
					{
						_sw_pmxytx.Button_Change(false);
					}
					else
					{
						_sw_pmxytx.Button_Change(true);
					}
					//------------------PMSCRTX------------------
					if (DatabeseClass.GetPMSCRTX() == 0x00)
					{
						_sw_pmscrtx.Button_Change(false);
					}
					else
					{
						_sw_pmscrtx.Button_Change(true);
					}
					//------------------PMSCLTX------------------
					if (DatabeseClass.GetPMSCLTX() == 0x00)
					{
						_sw_pmscltx.Button_Change(false);
					}
					else
					{
						_sw_pmscltx.Button_Change(true);
					}
					//------------------PMAGLTX------------------
					if (DatabeseClass.GetPMAGLTX() == 0x00)
					{
						_sw_pmagltx.Button_Change(false);
					}
					else
					{
						_sw_pmagltx.Button_Change(true);
					}
				}
			}

            // The two MLT switches load their stored values only when IPnewmode is set, the same
            // flag that decides whether tabPage2 is shown.
            if (SingletonModel.Instance.IPnewmode)
            {
                //------------------MLTHTX------------------
                if (DatabeseClass.GetMLTHTX() == 0x00)
                {
                    _sw_MLTHTX.Button_Change(false);
                }
                else
                {
                    _sw_MLTHTX.Button_Change(true);
                }
                //------------------MLTDTX------------------
                if (DatabeseClass.GetMLTDTX() == 0x00)
                {
                    _sw_MLTDTX.Button_Change(false);
                }
                else
                {
                    _sw_MLTDTX.Button_Change(true);
                }
            }

            // Performs the single layout pass for all the changes made since SuspendLayout.
            this.ResumeLayout();
		}
		#endregion
		#region 画面表示
		/// <summary>
		/// Tab texts "1" to "4" are replaced by resource messages. Any other text is drawn as it
		/// is. e.Index is looked up in the current TabPages, so it follows the visible pages, not
		/// the snapshot order.
		/// </summary>
		private void Tab_Additional_Info_DrawItem(object sender, DrawItemEventArgs e)
		{
			string text = ((TabControl)sender).TabPages[e.Index].Text;
			switch (text)
			{
				case "1":
					text = AlvaTro.Properties.Resources.msg_8_2;
					break;
				case "2":
					text = AlvaTro.Properties.Resources.msg_8_3;
					break;
				case "3":
					text = AlvaTro.Properties.Resources.msg_0_2;
					break;
				case "4":
					text = AlvaTro.Properties.Resources.msg_0_6;
					break;
			}

			Brush foreBrush;
			Brush backBrush;
			// Selected tabs get black text on a yellow fill made from 255, 229, 116. All others
			// get white text on a blue fill made from 91, 113, 154.
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				foreBrush = Brushes.Black;
				backBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 229, 116));
			}
			else
			{
				foreBrush = Brushes.White;
				backBrush = new SolidBrush(System.Drawing.Color.FromArgb(91, 113, 154));
			}

			// The text is left-aligned horizontally and centred vertically within the tab bounds.
			// The background is filled first so the text sits on top.
			StringFormat stringFormat = new StringFormat();
			stringFormat.Alignment = StringAlignment.Near;
			stringFormat.LineAlignment = StringAlignment.Center;
			e.Graphics.FillRectangle(backBrush, e.Bounds);
			e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds, stringFormat);
		}
		#endregion
		#region EVENT
		/// <summary>
		/// Every switch handler follows the same pattern: log the current state, then, while
		/// m_cngflg is true, store 1 for on or 0 for off through the matching DatabeseClass setter.
		/// </summary>
		private void SW_tttx_EVENT(object sender, EventArgs e)
		{
			// The state is logged before the guard, so a click is logged even when nothing is
			// written.
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_tttx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				// Button_State is read after the click has been handled by the Switch, so the
				// stored value is the switch's new state.
				if (_sw_tttx.Button_State() == true) { DatabeseClass.SetTTTX(1); }
				else { DatabeseClass.SetTTTX(0); }
			}
		}
		/// <summary>
		/// DTTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_dttx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_dttx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_dttx.Button_State() == true) { DatabeseClass.SetDTTX(1); }
				else { DatabeseClass.SetDTTX(0); }
			}
		}
		/// <summary>
		/// QTTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_qttx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_qttx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_qttx.Button_State() == true) { DatabeseClass.SetQTTX(1); }
				else { DatabeseClass.SetQTTX(0); }
			}
		}
		/// <summary>
		/// MRTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_mrtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_mrtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_mrtx.Button_State() == true) { DatabeseClass.SetMRTX(1); }
				else { DatabeseClass.SetMRTX(0); }
			}
		}
		/// <summary>
		/// CONTTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_conttx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_conttx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_conttx.Button_State() == true) { DatabeseClass.SetCONTTX(1); }
				else { DatabeseClass.SetCONTTX(0); }
			}
		}
		/// <summary>
		/// NAMETX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_nametx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_nametx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_nametx.Button_State() == true) { DatabeseClass.SetNAMETX(1); }
				else { DatabeseClass.SetNAMETX(0); }
			}
		}
		/// <summary>
		/// The _sw_chbkcr switch writes through SetCHKBCR, so the field and panel names differ from
		/// the stored setting's name.
		/// </summary>
		private void SW_chbkcr_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_chbkcr.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_chbkcr.Button_State() == true) { DatabeseClass.SetCHKBCR(1); }
				else { DatabeseClass.SetCHKBCR(0); }
			}
		}
		/// <summary>
		/// GONGTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_gongtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_gongtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_gongtx.Button_State() == true) { DatabeseClass.SetGONGTX(1); }
				else { DatabeseClass.SetGONGTX(0); }
			}
		}
		/// <summary>
		/// CAMTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_camtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_camtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_camtx.Button_State() == true) { DatabeseClass.SetCAMTX(1); }
				else { DatabeseClass.SetCAMTX(0); }
			}
		}
		/// <summary>
		/// TBLTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_tbltx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_tbltx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_tbltx.Button_State() == true) { DatabeseClass.SetTBLTX(1); }
				else { DatabeseClass.SetTBLTX(0); }
			}
		}
		/// <summary>
		/// POSTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_postx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_postx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_postx.Button_State() == true) { DatabeseClass.SetPOSTX(1); }
				else { DatabeseClass.SetPOSTX(0); }
			}
		}
		/// <summary>
		/// SYMIDTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_symidtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_symidtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_symidtx.Button_State() == true) { DatabeseClass.SetSYMIDTX(1); }
				else { DatabeseClass.SetSYMIDTX(0); }
			}
		}
        /// <summary>
        /// RTTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_rttx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_rttx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_rttx.Button_State() == true)
                {
                    DatabeseClass.SetRTTX(1);
                }
                else
                {
                    DatabeseClass.SetRTTX(0);
                }
            }
        }
        /// <summary>
        /// CDTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_cdtx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_cdtx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_cdtx.Button_State() == true)
                {
                    DatabeseClass.SetCDTX(1);
                }
                else
                {
                    DatabeseClass.SetCDTX(0);
                }
            }
        }
        /// <summary>
        /// MDLTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_mdltx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_mdltx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_mdltx.Button_State() == true)
                {
                    DatabeseClass.SetMDLTX(1);
                }
                else
                {
                    DatabeseClass.SetMDLTX(0);
                }
            }
        }
        /// <summary>
        /// PQTX stores 1 when the switch is on and 0 when it is off.
        /// UserControl_Additional_Info_UPDT can later reload this same value into the switch.
        /// </summary>
        private void SW_pqtx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pqtx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_pqtx.Button_State() == true)
                {
                    DatabeseClass.SetPQTX(1);
                }
                else
                {
                    DatabeseClass.SetPQTX(0);
                }
            }
        }
        /// <summary>
        /// PNTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_pntx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pntx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_pntx.Button_State() == true)
                {
                    DatabeseClass.SetPNTX(1);
                }
                else
                {
                    DatabeseClass.SetPNTX(0);
                }
            }
        }
        /// <summary>
        /// DRTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_drtx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_drtx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_drtx.Button_State() == true)
                {
                    DatabeseClass.SetDRTX(1);
                }
                else
                {
                    DatabeseClass.SetDRTX(0);
                }
            }
        }
        /// <summary>
        /// PGTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_pgtx_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pgtx.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_pgtx.Button_State() == true)
                {
                    DatabeseClass.SetPGTX(1);
                }
                else
                {
                    DatabeseClass.SetPGTX(0);
                }
            }
        }
		//GS1 AI
		private void SW_gs1ai_EVENT(object sender, EventArgs e)
		{
			// Only the on/off state is stored here. The header choice beside it is saved
			// separately by ComboBox_GS1GS_HeaderID_SelectedIndexChanged.
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_gs1ai.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_gs1ai.Button_State() == true)
				{
					DatabeseClass.SetGS1AI(1);
				}
				else
				{
					DatabeseClass.SetGS1AI(0);
				}
			}
		}
		/// <summary>
		/// The _sw_pnumtx switch writes through SetPANUMTX, which is the same setting that
		/// UserControl_Additional_Info_DatabeseUPDT reads with GetPANUMTX.
		/// </summary>
		private void SW_pnumtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pnumtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pnumtx.Button_State() == true) { DatabeseClass.SetPANUMTX(1); }
				else { DatabeseClass.SetPANUMTX(0); }
			}
		}
		/// <summary>
		/// The _sw_pobjtx switch is paired with the PAXYTX setting, in both the read in
		/// UserControl_Additional_Info_DatabeseUPDT and this write.
		/// </summary>
		private void SW_pobjtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pobjtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pobjtx.Button_State() == true) { DatabeseClass.SetPAXYTX(1); }
				else { DatabeseClass.SetPAXYTX(0); }
			}
		}
		/// <summary>
		/// The _sw_ocrxytx switch writes through SetOCXYTX, matching the GetOCXYTX read during
		/// loading.
		/// </summary>
		private void SW_ocrxytx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_ocrxytx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_ocrxytx.Button_State() == true) { DatabeseClass.SetOCXYTX(1); }
				else { DatabeseClass.SetOCXYTX(0); }
			}
		}
		/// <summary>
		/// The _sw_ocrscrtx switch writes through SetOCSCRTX, matching the GetOCSCRTX read during
		/// loading.
		/// </summary>
		private void SW_ocrscrtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_ocrscrtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_ocrscrtx.Button_State() == true) { DatabeseClass.SetOCSCRTX(1); }
				else { DatabeseClass.SetOCSCRTX(0); }
			}
		}
        /// <summary>
        /// MLTHTX stores 1 when the switch is on and 0 when it is off. The handler is wired even
        /// when tabPage2 is hidden, but a hidden page cannot be clicked.
        /// </summary>
        private void SW_MLTHTX_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_MLTHTX.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_MLTHTX.Button_State() == true) { DatabeseClass.SetMLTHTX(1); }
                else { DatabeseClass.SetMLTHTX(0); }
            }
        }
        /// <summary>
        /// MLTDTX stores 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void SW_MLTDTX_EVENT(object sender, EventArgs e)
        {
            DatabeseClass.WriteMSG("ボタンステータス：" + _sw_MLTDTX.Button_State().ToString(), 0);
            if (m_cngflg)
            {
                if (_sw_MLTDTX.Button_State() == true) { DatabeseClass.SetMLTDTX(1); }
                else { DatabeseClass.SetMLTDTX(0); }
            }
        }
		// add 20240319
		private void SW_pmnumtx_EVENT(object sender, EventArgs e)
		{
			// This handler is attached only when NewVer is above zero, so it never runs while
			// _sw_pmnumtx is null.
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pmnumtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pmnumtx.Button_State() == true) { DatabeseClass.SetPMNUMTX(1); }
				else { DatabeseClass.SetPMNUMTX(0); }
			}
		}
		/// <summary>
		/// PMXYTX stores 1 when the switch is on and 0 when it is off. Like the other pattern
		/// handlers, it is wired only for NewVer above zero.
		/// </summary>
		private void SW_pmxytx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pmxytx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pmxytx.Button_State() == true) { DatabeseClass.SetPMXYTX(1); }
				else { DatabeseClass.SetPMXYTX(0); }
			}
		}
		/// <summary>
		/// PMSCRTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_pmscrtx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pmscrtx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pmscrtx.Button_State() == true) { DatabeseClass.SetPMSCRTX(1); }
				else { DatabeseClass.SetPMSCRTX(0); }
			}
		}
		/// <summary>
		/// PMSCLTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_pmscltx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pmscltx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pmscltx.Button_State() == true) { DatabeseClass.SetPMSCLTX(1); }
				else { DatabeseClass.SetPMSCLTX(0); }
			}
		}
		/// <summary>
		/// PMAGLTX stores 1 when the switch is on and 0 when it is off.
		/// </summary>
		private void SW_pmagltx_EVENT(object sender, EventArgs e)
		{
			DatabeseClass.WriteMSG("ボタンステータス：" + _sw_pmagltx.Button_State().ToString(), 0);
			if (m_cngflg)
			{
				if (_sw_pmagltx.Button_State() == true) { DatabeseClass.SetPMAGLTX(1); }
				else { DatabeseClass.SetPMAGLTX(0); }
			}
		}

		/// <summary>
		/// Moves the owning panel's flow to tab index 4. When the control was built with a frame
		/// instead of a panel, the click has no effect.
		/// </summary>
		private void Button_to_step5_Click(object sender, EventArgs e)
		{
			if (_panel != null)
			{
				_panel.Get_Flow_Obj().Change_Tab_Index(4);
			}
		}

		/// <summary>
		/// Stores the list position, not the item text. Because the list is DropDownList, a
		/// selection can only be one of the 257 designer items, 0 to 256, or -1 when the selection
		/// is cleared.
		/// </summary>
		private void ComboBox_GS1GS_HeaderID_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cngflg)
			{
				DatabeseClass.SetGS1GS(ComboBox_GS1GS_HeaderID.SelectedIndex);
			}
		}

		/// <summary>
		/// Stores the selected position 0 to 3 as XYTX. An assignment of SelectedIndex during
		/// loading also lands here, which writes the value back unchanged.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cngflg) { DatabeseClass.SetXYTX(comboBox1.SelectedIndex); }
		}
		/// <summary>
		/// comboBox2 and comboBox3 share the CONTROI setter and differ only by its first argument,
		/// 1 or 2. Each list offers three positions, 0 to 2.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cngflg) { DatabeseClass.SetCONTROI(1, comboBox2.SelectedIndex); }
		}


		/// <summary>
		/// Writes the second CONTROI slot, the one that UserControl_Additional_Info_DatabeseUPDT
		/// reads with GetCONTROI(2).
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_cngflg) { DatabeseClass.SetCONTROI(2, comboBox3.SelectedIndex); }
		}
		#endregion
	}
}
