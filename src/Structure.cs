/*
 * Declares two plain data structs. One pairs a WinForms PictureBox with a byte array. The other
 * holds fields that its comments group into numbered rows: reader and version text, decode result
 * and timing, symbol size and module counts, and a set of integer scores.
 */
using System.Windows.Forms;

namespace AlvaTro
{
    public struct Homography_test
    {
        /// <summary>
        /// Copying this struct copies the PictureBox and array references, not the image or the
        /// bytes.
        /// </summary>
        public PictureBox img;
        public byte[] data;
    }
    public struct PDF_Contents
    {
        //  1行目
        public string Reader_Name;
        public string Firmware_Version;
        public string Tool_Version;

        // 2行目
        public string Decode_Result;
        public string Symbol_Type;
        public int Contrast;        // コントラスト  Grade Level
        public int Quality;         // クオリティ[％]
        public int Decode_Time;     // Decode Time [ｍｓ]

        // 3行目
        public string Cell_Size;    // Cell_Size
        public double Num_of_Modules_W;
        public double Num_of_Modules_H;
        public int Symbol_Size_W;   // サイズ 幅
        public int Symbol_Size_H; // サイズ　高さ
        public int is_Mirrored;

        public string Spec;         // [Spec]


        //4行目
        public int Overall;
        public int CON;
        public int MOD;
        public int FPD;
        public int DEC;
        public int ANU;
        public int GNU;
        public int UEC;
        public double Print_Growth_X;
        public double Print_Growth_Y;
    }



}
