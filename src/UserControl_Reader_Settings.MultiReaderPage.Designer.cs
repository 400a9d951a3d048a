using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public partial class UserControl_Reader_Settings : System.Windows.Forms.UserControl
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        
        private void InitializeComponentPart18()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Reader_Settings));
            this.ComboBox_POAPASS_1.Items.AddRange(new object[] {
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items1"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items2"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items3"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items4"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items5"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items6"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items7"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items8"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items9"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items10"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items11"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items12"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items13"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items14"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items15"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items16"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items17"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items18"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items19"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items20"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items21"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items22"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items23"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items24"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items25"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items26"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items27"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items28"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items29"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items30"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items31"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items32"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items33"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items34"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items35"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items36"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items37"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items38"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items39"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items40"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items41"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items42"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items43"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items44"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items45"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items46"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items47"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items48"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items49"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items50"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items51"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items52"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items53"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items54"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items55"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items56"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items57"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items58"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items59"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items60"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items61"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items62"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items63"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items64"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items65"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items66"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items67"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items68"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items69"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items70"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items71"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items72"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items73"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items74"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items75"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items76"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items77"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items78"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items79"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items80"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items81"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items82"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items83"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items84"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items85"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items86"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items87"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items88"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items89"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items90"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items91"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items92"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items93"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items94"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items95"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items96"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items97"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items98"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items99"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items100"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items101"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items102"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items103"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items104"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items105"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items106"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items107"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items108"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items109"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items110"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items111"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items112"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items113"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items114"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items115"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items116"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items117"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items118"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items119"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items120"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items121"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items122"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items123"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items124"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items125"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items126"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items127"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items128"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items129"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items130"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items131"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items132"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items133"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items134"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items135"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items136"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items137"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items138"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items139"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items140"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items141"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items142"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items143"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items144"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items145"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items146"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items147"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items148"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items149"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items150"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items151"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items152"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items153"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items154"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items155"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items156"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items157"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items158"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items159"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items160"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items161"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items162"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items163"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items164"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items165"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items166"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items167"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items168"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items169"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items170"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items171"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items172"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items173"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items174"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items175"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items176"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items177"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items178"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items179"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items180"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items181"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items182"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items183"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items184"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items185"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items186"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items187"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items188"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items189"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items190"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items191"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items192"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items193"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items194"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items195"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items196"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items197"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items198"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items199"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items200"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items201"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items202"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items203"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items204"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items205"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items206"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items207"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items208"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items209"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items210"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items211"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items212"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items213"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items214"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items215"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items216"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items217"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items218"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items219"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items220"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items221"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items222"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items223"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items224"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items225"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items226"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items227"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items228"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items229"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items230"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items231"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items232"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items233"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items234"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items235"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items236"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items237"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items238"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items239"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items240"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items241"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items242"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items243"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items244"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items245"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items246"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items247"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items248"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items249"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items250"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items251"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items252"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items253"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items254"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items255"))),
            ((object)(resources.GetObject("ComboBox_POAPASS_1.Items256")))});
            this.ComboBox_POAPASS_1.Name = "ComboBox_POAPASS_1";
            this.ComboBox_POAPASS_1.SelectedIndexChanged += new System.EventHandler(this.ComboBox_POAPASS_1_SelectedIndexChanged);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label52.Name = "label52";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tableLayoutPanel17);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel17
            // 
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.label55, 0, 6);
            this.tableLayoutPanel17.Controls.Add(this.label63, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.flowLayoutPanel12, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.label64, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.flowLayoutPanel4, 1, 4);
            this.tableLayoutPanel17.Controls.Add(this.label65, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.textMLTGROUP, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.label54, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.panel1, 1, 6);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericMLTID);
            this.panel2.Controls.Add(this.label56);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // numericMLTID
            // 
            resources.ApplyResources(this.numericMLTID, "numericMLTID");
            this.numericMLTID.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericMLTID.Name = "numericMLTID";
            this.numericMLTID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMLTID.ValueChanged += new System.EventHandler(this.numericMLTID_ValueChanged);
            this.numericMLTID.Leave += new System.EventHandler(this.numericMLTID_Leave);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // flowLayoutPanel12
            // 
            resources.ApplyResources(this.flowLayoutPanel12, "flowLayoutPanel12");
            this.flowLayoutPanel12.Controls.Add(this.radio1MLTMODE);
            this.flowLayoutPanel12.Controls.Add(this.radio2MLTMODE);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            // 
            // radio1MLTMODE
            // 
            resources.ApplyResources(this.radio1MLTMODE, "radio1MLTMODE");
            this.radio1MLTMODE.Name = "radio1MLTMODE";
            this.radio1MLTMODE.TabStop = true;
            this.radio1MLTMODE.Tag = "0";
            this.radio1MLTMODE.UseVisualStyleBackColor = true;
            this.radio1MLTMODE.CheckedChanged += new System.EventHandler(this.radio1MLTMODE_CheckedChanged);
            // 
            // radio2MLTMODE
            // 
            resources.ApplyResources(this.radio2MLTMODE, "radio2MLTMODE");
            this.radio2MLTMODE.Name = "radio2MLTMODE";
            this.radio2MLTMODE.TabStop = true;
            this.radio2MLTMODE.Tag = "1";
            this.radio2MLTMODE.UseVisualStyleBackColor = true;
            this.radio2MLTMODE.CheckedChanged += new System.EventHandler(this.radio1MLTMODE_CheckedChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // flowLayoutPanel4
            // 
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Controls.Add(this.radio1MLTCTRL);
            this.flowLayoutPanel4.Controls.Add(this.radio2MLTCTRL);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // radio1MLTCTRL
            // 
            resources.ApplyResources(this.radio1MLTCTRL, "radio1MLTCTRL");
            this.radio1MLTCTRL.Name = "radio1MLTCTRL";
            this.radio1MLTCTRL.TabStop = true;
            this.radio1MLTCTRL.UseVisualStyleBackColor = true;
            this.radio1MLTCTRL.CheckedChanged += new System.EventHandler(this.radio1MLTCTRL_CheckedChanged);
            // 
            // radio2MLTCTRL
            // 
            resources.ApplyResources(this.radio2MLTCTRL, "radio2MLTCTRL");
            this.radio2MLTCTRL.Name = "radio2MLTCTRL";
            this.radio2MLTCTRL.TabStop = true;
            this.radio2MLTCTRL.UseVisualStyleBackColor = true;
            this.radio2MLTCTRL.CheckedChanged += new System.EventHandler(this.radio1MLTCTRL_CheckedChanged);
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // textMLTGROUP
            // 
            resources.ApplyResources(this.textMLTGROUP, "textMLTGROUP");
            this.textMLTGROUP.Name = "textMLTGROUP";
            this.textMLTGROUP.TextChanged += new System.EventHandler(this.textMLTGROUP_TextChanged);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.check9MLTMEMBER);
            this.panel1.Controls.Add(this.check8MLTMEMBER);
            this.panel1.Controls.Add(this.check7MLTMEMBER);
            this.panel1.Controls.Add(this.check6MLTMEMBER);
            this.panel1.Controls.Add(this.check5MLTMEMBER);
            this.panel1.Controls.Add(this.check4MLTMEMBER);
            this.panel1.Controls.Add(this.check3MLTMEMBER);
            this.panel1.Controls.Add(this.check2MLTMEMBER);
            this.panel1.Controls.Add(this.check1MLTMEMBER);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // check9MLTMEMBER
            // 
            resources.ApplyResources(this.check9MLTMEMBER, "check9MLTMEMBER");
            this.check9MLTMEMBER.Name = "check9MLTMEMBER";
            this.check9MLTMEMBER.UseVisualStyleBackColor = true;
            this.check9MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check8MLTMEMBER
            // 
            resources.ApplyResources(this.check8MLTMEMBER, "check8MLTMEMBER");
            this.check8MLTMEMBER.Name = "check8MLTMEMBER";
            this.check8MLTMEMBER.UseVisualStyleBackColor = true;
            this.check8MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check7MLTMEMBER
            // 
            resources.ApplyResources(this.check7MLTMEMBER, "check7MLTMEMBER");
            this.check7MLTMEMBER.Name = "check7MLTMEMBER";
            this.check7MLTMEMBER.UseVisualStyleBackColor = true;
            this.check7MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check6MLTMEMBER
            // 
            resources.ApplyResources(this.check6MLTMEMBER, "check6MLTMEMBER");
            this.check6MLTMEMBER.Name = "check6MLTMEMBER";
            this.check6MLTMEMBER.UseVisualStyleBackColor = true;
            this.check6MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check5MLTMEMBER
            // 
            resources.ApplyResources(this.check5MLTMEMBER, "check5MLTMEMBER");
            this.check5MLTMEMBER.Name = "check5MLTMEMBER";
            this.check5MLTMEMBER.UseVisualStyleBackColor = true;
            this.check5MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check4MLTMEMBER
            // 
            resources.ApplyResources(this.check4MLTMEMBER, "check4MLTMEMBER");
            this.check4MLTMEMBER.Name = "check4MLTMEMBER";
            this.check4MLTMEMBER.UseVisualStyleBackColor = true;
            this.check4MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check3MLTMEMBER
            // 
            resources.ApplyResources(this.check3MLTMEMBER, "check3MLTMEMBER");
            this.check3MLTMEMBER.Name = "check3MLTMEMBER";
            this.check3MLTMEMBER.UseVisualStyleBackColor = true;
            this.check3MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check2MLTMEMBER
            // 
            resources.ApplyResources(this.check2MLTMEMBER, "check2MLTMEMBER");
            this.check2MLTMEMBER.Name = "check2MLTMEMBER";
            this.check2MLTMEMBER.UseVisualStyleBackColor = true;
            this.check2MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // check1MLTMEMBER
            // 
            resources.ApplyResources(this.check1MLTMEMBER, "check1MLTMEMBER");
            this.check1MLTMEMBER.Name = "check1MLTMEMBER";
            this.check1MLTMEMBER.UseVisualStyleBackColor = true;
            this.check1MLTMEMBER.CheckedChanged += new System.EventHandler(this.check1MLTMEMBER_CheckedChanged);
            // 
            // UserControl_Reader_Settings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Tab_Reader_Settings);
            this.Name = "UserControl_Reader_Settings";
            this.Load += new System.EventHandler(this.UserControl_Reader_Settings_Load);
            this.Tab_Reader_Settings.ResumeLayout(false);
            this.tab_guide.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GOOUTTIMnumericUpDown1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NGOUTTIMNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHTTUpDown)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DELAYnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOTALLIMnumericUpDown)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MAXIMGnumericUpDown)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CAPINTVLnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMGBUFnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TMNnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_cellSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_ketsuzo2)).EndInit();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1PORTnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1STOUTnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCP1CRTIMnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCTIMnumericUpDown)).EndInit();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCINTVLnumericUpDown)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.flowLayoutPanel24.ResumeLayout(false);
            this.flowLayoutPanel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PLCRESLIMnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PLCDTAnumericUpDown)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox_shading.ResumeLayout(false);
            this.groupBox_shading.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LINKUPTOUTnumericUpDown)).EndInit();
            this.flowLayoutPanel21.ResumeLayout(false);
            this.flowLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WLANCHnumericUpDown)).EndInit();
            this.Panel_Trapezoid_Settings.ResumeLayout(false);
            this.Panel_Trapezoid_Settings.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMLTID)).EndInit();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
