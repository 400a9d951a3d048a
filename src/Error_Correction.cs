using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;
using PdfSharp.Fonts;
using Document = MigraDoc.DocumentObjectModel.Document;

namespace AlvaTro
{
    /// <summary>
    /// エラー修正(検証)ウインドウ: the last image with the grades of each decoded code, as the
    /// reader's ?VGD reply and the read results give them, and the verification report as PDF.
    /// </summary>
    public partial class Error_Correction : Form
    {
        /// <summary>
        /// The report's font family, which JapaneseFontResolver maps to the embedded font.
        /// </summary>
        private const string PDF_FONT = "Gen Shin Gothic";

        private Image _image;
        private string _vgd;
        private List<PDF_Contents> _codes = new List<PDF_Contents>();

        /// <param name="img">the image the codes were read from</param>
        /// <param name="vgd">the reader's reply to ?VGD; NUM:n tells how many codes it graded</param>
        /// <param name="codes">one entry per code slot; slots without decoded data are left out</param>
        public Error_Correction(Image img, string vgd, PDF_Contents[] codes)
        {
            InitializeComponent();
            _image = img;
            _vgd = vgd;
            int num = codes.Length;
            Match m = Regex.Match(vgd, "NUM:([0-9]+)");
            if (m.Success)
            {
                num = Math.Min(num, int.Parse(m.Groups[1].Value));
            }
            for (int i = 0; i < num; i++)
            {
                if (!string.IsNullOrEmpty(codes[i].Decode_Result))
                {
                    _codes.Add(codes[i]);
                }
            }
            pictureBox1.Image = img;
            textBox1.Text = vgd.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", Environment.NewLine);
            if (_codes.Count > 0)
            {
                label1.Text = _codes[0].Reader_Name + "  " + _codes[0].Firmware_Version + "  " + _codes[0].Spec;
            }
            for (int i = 0; i < _codes.Count; i++)
            {
                PDF_Contents c = _codes[i];
                dataGridView1.Rows.Add((i + 1).ToString(), c.Decode_Result, c.Symbol_Type, Grade(c.Overall), Grade(c.CON), Grade(c.MOD),
                    Grade(c.FPD), Grade(c.DEC), Grade(c.ANU), Grade(c.GNU), Grade(c.UEC), c.Print_Growth_X + "%", c.Print_Growth_Y + "%", c.Decode_Time.ToString());
            }
        }

        /// <summary>
        /// A grade 0..4 with its letter, e.g. "4(A)"; grades run A, B, C, D, F.
        /// </summary>
        private static string Grade(int grade)
        {
            string[] letters = { "F", "D", "C", "B", "A" };
            if (grade < 0 || grade > 4) return grade.ToString();
            return grade.ToString() + "(" + letters[grade] + ")";
        }

        //PDF出力
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                Title = "PDF",
                InitialDirectory = SingletonModel.Instance.SeveText,
                FileName = "VERIFY.pdf",
                Filter = "PDF|*.pdf"
            };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                SingletonModel.Instance.SeveText = Path.GetDirectoryName(sfd.FileName);
                try
                {
                    PDF_Output(sfd.FileName);
                }
                catch (Exception ex)
                {
                    DatabeseClass.WriteMSG("PDF_Output:" + ex.Message, 0);
                    MessageBox.Show(ex.Message, Properties.Resources.msg_confirm, MessageBoxButtons.OK);
                }
            }
            sfd.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void WndProc(ref Message m)
        {
            // Mono ignores WM_CLOSE (Close, the close box) of a modeless form while a modal one,
            // the main window, is the active form: the window is disposed as Close would.
            if (Util.CloseRefused(this, m))
            {
                Dispose();
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Writes the verification report: the reader and tool versions, the image, and for each
        /// code its data, sizes and grades.
        /// </summary>
        public void PDF_Output(string f_name)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new JapaneseFontResolver();
            }
            // MigraDoc also resolves the font it marks rendering errors with.
            MigraDoc.PredefinedFontsAndChars.ErrorFontName = PDF_FONT;
            Document doc = new Document();
            doc.Info.Title = "Verification Report";
            doc.Styles[StyleNames.Normal].Font.Name = PDF_FONT;
            doc.Styles[StyleNames.Normal].Font.Size = 9;
            Section sec = doc.AddSection();
            sec.PageSetup = doc.DefaultPageSetup.Clone();
            sec.PageSetup.PageFormat = PageFormat.A4;
            sec.PageSetup.LeftMargin = Unit.FromCentimeter(2);
            sec.PageSetup.RightMargin = Unit.FromCentimeter(2);

            Paragraph title = sec.AddParagraph("Verification Report");
            title.Format.Font.Size = 16;
            title.Format.SpaceAfter = Unit.FromPoint(6);
            sec.AddParagraph(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            PDF_Contents head = _codes.Count > 0 ? _codes[0] : new PDF_Contents();
            sec.AddParagraph("Reader: " + head.Reader_Name + "   Firmware: " + head.Firmware_Version + "   Tool: " + head.Tool_Version);
            sec.AddParagraph("Spec: " + head.Spec);

            using (MemoryStream ms = new MemoryStream())
            {
                new Bitmap(_image).Save(ms, ImageFormat.Png);
                MigraDoc.DocumentObjectModel.Shapes.Image pic = sec.AddImage("base64:" + Convert.ToBase64String(ms.ToArray()));
                pic.LockAspectRatio = true;
                pic.Width = Unit.FromCentimeter(12);
            }

            for (int i = 0; i < _codes.Count; i++)
            {
                PDF_Contents c = _codes[i];
                Paragraph p = sec.AddParagraph("Code " + (i + 1).ToString());
                p.Format.Font.Size = 12;
                p.Format.SpaceBefore = Unit.FromPoint(10);
                p.Format.SpaceAfter = Unit.FromPoint(4);

                Table t = sec.AddTable();
                t.Borders.Width = 0.5;
                t.AddColumn(Unit.FromCentimeter(5));
                t.AddColumn(Unit.FromCentimeter(12));
                AddRow(t, "Decode Result", c.Decode_Result);
                AddRow(t, "Symbol Type", c.Symbol_Type);
                AddRow(t, "Decode Time [ms]", c.Decode_Time.ToString());
                AddRow(t, "Cell Size", c.Cell_Size);
                AddRow(t, "Num of Modules (W x H)", c.Num_of_Modules_W + " x " + c.Num_of_Modules_H);
                AddRow(t, "Symbol Size (W x H)", c.Symbol_Size_W + " x " + c.Symbol_Size_H);
                AddRow(t, "Mirrored", c.is_Mirrored.ToString());
                AddRow(t, "Overall", Grade(c.Overall));
                AddRow(t, "CON (Symbol Contrast)", Grade(c.CON));
                AddRow(t, "MOD (Modulation)", Grade(c.MOD));
                AddRow(t, "FPD (Fixed Pattern Damage)", Grade(c.FPD));
                AddRow(t, "DEC (Decode)", Grade(c.DEC));
                AddRow(t, "ANU (Axial Non-uniformity)", Grade(c.ANU));
                AddRow(t, "GNU (Grid Non-uniformity)", Grade(c.GNU));
                AddRow(t, "UEC (Unused Error Correction)", Grade(c.UEC));
                AddRow(t, "Print Growth X / Y [%]", c.Print_Growth_X + " / " + c.Print_Growth_Y);
            }

            PdfDocumentRenderer renderer = new PdfDocumentRenderer();
            renderer.Document = doc;
            renderer.RenderDocument();
            renderer.PdfDocument.Save(f_name);
        }

        private static void AddRow(Table t, string item, string value)
        {
            Row row = t.AddRow();
            row.Cells[0].AddParagraph(item);
            row.Cells[1].AddParagraph(value ?? "");
        }
    }
}
