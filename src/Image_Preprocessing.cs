/*
 * Wraps a native image library, cpp_image_pre.dll, behind instance methods that take 8-bit
 * grayscale pixel data and usually show the result in a PictureBox. Raw-buffer methods such as
 * Threshold, Surface_Filter, the homography methods, Img_Proc and Erode_test share one path. They
 * build an img_w x img_h 8bpp indexed Bitmap with a grayscale palette inside Task.Run, call the
 * native routine on the byte array, copy the array into the bitmap, and scale it onto a canvas the
 * width of the target. Bitmap-based methods such as Blob_Analysis, Blur, Erode and Dilate instead
 * encode the Bitmap as BMP bytes, receive a natively allocated result through a pointer and
 * length, and copy it out before releasing it with Free_Memory. The shading and max-info methods
 * pass caller-owned arrays straight to native code, and the max-info methods round-trip an int
 * array through unmanaged memory.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AlvaTro
{
    public class Image_Preprocessing
    {
        /// <summary>
        /// Static flag shared by every instance; the native processing state is read separately
        /// through Is_Processing, not through this field.
        /// </summary>
        public static bool is_processing = false;
        /// <summary>
        /// Every entry point is bound with the Cdecl convention, and the DLL is loaded on the first
        /// call, so a missing or unloadable library surfaces as DllNotFoundException at that call
        /// rather than when the class is loaded.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Threshold_Adaptive(byte[] data, int width, int height, int threshold, int blur_size);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Threshold_Fix(byte[] data, int width, int height, int min_val, int max_val);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Surface_Filter(byte[] data, byte[] data2, int blur_size, int img_w, int img_h, int sub_coef, int sub_offset);
        /// <summary>
        /// ret_val is a raw pointer to an int block that the caller allocates; the native side gets
        /// no length, so the managed wrapper must size the block to what the routine writes.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Get_Max_Info(byte[] data, byte[] data2, int roi_x, int roi_y, int roi_w, int roi_h, IntPtr ret_val);
        /// <summary>
        /// Returns its three results through ref ints instead of an unmanaged block, so no
        /// allocation or copy-back is needed on the managed side.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Get_Max_Info2(byte[] data, byte[] data2, int roi_x, int roi_y, int roi_w, int roi_h, ref int ret_val1, ref int ret_val2, ref int ret_val3);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Get_Max_Info3(byte[] data, byte[] data2, int roi_x, int roi_y, int roi_w, int roi_h, IntPtr ret_val, int want_to_detect, int rate, int is_area, int is_width, int is_height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Shading_Apply_Filter(byte[] data, byte[] img_debug, byte[] data_low, byte[] data_high);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Shading_Create_Filter(byte[] data, byte[] data_low, byte[] data_high, byte[] data_low_prev, byte[] data_high_prev, int blur_x, int blur_y, int center_x, int center_y);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Shading_Save_Filter(byte[] data_low, byte[] data_high, byte[] savearea);
        /// <summary>
        /// Like Img_Black_White_Inv, Img_Blur, Img_Erode and Img_Dilate, this allocates its own
        /// result and hands back a pointer and byte count through the ref parameters; the caller
        /// owns that memory until it passes the pointer to Free_Memory.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Blob_Analysis(byte[] data, int width, int height, int min_area, int max_area, int min_w, int max_w, int min_h, int max_h, ref IntPtr dest, ref int dest_len);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Black_White_Inv(byte[] data, int width, int height, ref IntPtr dest, ref int dest_len);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Blur(byte[] data, int width, int height, int x_size, int y_size, ref IntPtr dest, ref int dest_len);
        /// <summary>
        /// Takes eight points as sixteen ints in x1, y1 … x8, y8 order, with the pixel buffer given
        /// in place of a separate output.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Homography(byte[] data, int width, int height, int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4, int x5, int y5, int x6, int y6, int x7, int y7, int x8, int y8);
        /// <summary>
        /// Writes text into str; a StringBuilder is marshaled as a buffer of its current capacity,
        /// so the caller must give it enough capacity for the native output.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Homography_Create_Mat(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4, int x5, int y5, int x6, int y6, int x7, int y7, int x8, int y8, StringBuilder str);
        /// <summary>
        /// The nine floats are passed in p1..p9 order exactly as the caller gives them, with no
        /// reordering or normalisation here.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Homography_From_Mat(byte[] data, int width, int height, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode(byte[] data, int width, int height, int x_size, int y_size, int num, ref IntPtr dest, ref int dest_len);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate(byte[] data, int width, int height, int x_size, int y_size, int num, ref IntPtr dest, ref int dest_len);
        /// <summary>
        /// Receives the pointer by ref, matching the ref IntPtr outputs of the allocating routines
        /// above.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Free_Memory(ref IntPtr ptr);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Get_Str(StringBuilder str);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void Delete_Str();
        /// <summary>
        /// With no MarshalAs attribute the bool return is marshaled as a 4-byte Win32 BOOL, so any
        /// non-zero native value reads as true.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool IS_PROCESSING();
        /// <summary>
        /// This and the following Img_* routines up to Img_Rotation share one signature:
        /// destination, destination line delta, source, source line delta, width and height.
        /// Img_Proc and Img_Proc2 pass img_w for both line deltas, so rows are assumed to be packed
        /// with no padding.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_None(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);        
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode4(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode9(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode25(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode2w(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode2h(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate4(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate9(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate25(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate2w(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Dilate2h(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans0(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans1(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans2(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans3(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans4(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans5(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans6(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LutTrans7(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_LowPass9(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_FastMedian9(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Median9(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_DownSizeSampling(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_DownSizeAveraging(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_UpSizeSampling(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_FlipVertical(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Rotation(byte[] dst, int dLineDelta, byte[] src, int sLineDelta, int Width, int Height);
        /// <summary>
        /// Takes the buffer with its size plus two extra ints; Erode_test relies on it to write its
        /// output back into the same array.
        /// </summary>
        [DllImport("cpp_image_pre.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int Img_Erode_test(byte[] data, int width, int height, int x, int y);
        /// <summary>
        /// Arrays are reference types, so whatever Shading_Apply_Filter writes into img_debug is
        /// already visible through the caller's byte_img. Assigning it back hands the caller the
        /// same array, and byte_img must be allocated by the caller at the size the native side
        /// expects.
        /// </summary>
        public void Get_Shading_Apply_Filter(byte[] byte_data, ref byte[] byte_img, byte[] byte_data_low, byte[] byte_data_high)
        {
            byte[] data= byte_data;
            byte[] img_debug= byte_img;
            byte[] data_low= byte_data_low;
            byte[] data_high= byte_data_high;
            Shading_Apply_Filter(data, img_debug, data_low, data_high);
            byte_img= img_debug;    
        }
        /// <summary>
        /// All four filter arrays go to native code as the caller's own instances, so writes into
        /// any of them reach the caller. The ref write-backs of the two prev arrays reassign the
        /// same objects and do not change which arrays the caller holds.
        /// </summary>
        public void Get_Shading_Create_Filter(byte[] byte_data, ref byte[] byte_data_low, ref byte[] byte_data_high, ref byte[] byte_data_low_prev, ref byte[] byte_data_high_prev, int blur_x, int blur_y, int center_x, int center_y)
        {
            byte[] data= byte_data;
            byte[] data_low= byte_data_low;
            byte[] data_high= byte_data_high;
            byte[] data_low_prev= byte_data_low_prev;
            byte[] data_high_prev= byte_data_high_prev;
            Shading_Create_Filter(data, data_low, data_high, data_low_prev, data_high_prev, blur_x, blur_y, center_x, center_y);
            byte_data_low_prev= data_low_prev;
            byte_data_high_prev= data_high_prev;    
        }
        /// <summary>
        /// Passes the two filter arrays and the caller-supplied savearea straight through; savearea
        /// must already be large enough for what the native side stores there.
        /// </summary>
        public void Set_Shading_Save_Filter(byte[] byte_data_low, byte[] byte_data_high, byte[] savearea)
        {
            byte[] data_low= byte_data_low;
            byte[] data_high= byte_data_high;
            Shading_Save_Filter(data_low, data_high, savearea);
        }

        /// <summary>
        /// Decodes blob with Image.FromStream and saves it as image.bmp in the current working
        /// directory, then returns null in every case, so its only output is that file. A null blob
        /// throws at blob.Length, and bytes that are not a decodable image make FromStream throw
        /// ArgumentException.
        /// </summary>
        public static Bitmap ByteToImage(byte[] blob)
        {
            MemoryStream mStream = new MemoryStream();
            mStream.Write(blob, 0, blob.Length);
            mStream.Seek(0, SeekOrigin.Begin);

            System.Drawing.Image.FromStream(mStream).Save("image.bmp");
            return null;
        }

        /// <summary>
        /// The length of ret_val decides how many ints travel to native code and back. data2 is a
        /// fresh scratch buffer of 2448 * 2048 = 5,013,504 bytes, allocated on every call and
        /// dropped on return.
        /// </summary>
        public void Get_Max_Info_m(ref byte[] byte_data, int roi_x, int roi_y, int roi_w, int roi_h, ref int[] ret_val)
        {
            byte[] data = byte_data;
            byte[] data2 = new byte[2448 * 2048 * 1];
            int [] ret_val2 = ret_val;
            // The block is 4 bytes per int, so a 4-element ret_val gives 16 bytes; copying the
            // array in first lets the native side read the caller's starting values.
            IntPtr intPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)) * ret_val2.Length);
            Marshal.Copy(ret_val2, 0, intPtr, ret_val2.Length);

            // The int returned by Get_Max_Info is not checked; results are read only from the
            // block.
            Get_Max_Info(data, data2, roi_x, roi_y, roi_w, roi_h, intPtr);

            // The copy back must come before FreeCoTaskMem, because the block is invalid once it
            // is freed.
            Marshal.Copy(intPtr, ret_val2, 0, ret_val2.Length);
            Marshal.FreeCoTaskMem(intPtr);

            // ret_val2 is the same array instance as ret_val, so the caller already sees the new
            // values and this assignment keeps the same reference.
            ret_val = ret_val2;
        }


        /// <summary>
        /// Uses the same int-block round trip as Get_Max_Info_m, adds the detection flags and rate
        /// passed through unchanged, and first clamps the ROI so it ends inside a 2448 x 2048
        /// frame.
        /// </summary>
        public void Get_Max_Info_m3(ref byte[] byte_data, int roi_x, int roi_y, int roi_w, int roi_h, ref int[] ret_val, int want_to_detect , int rate ,int is_area , int is_width ,int is_height)
        {
            byte[] data = byte_data;
            byte[] data2 = new byte[2448 * 2048 * 1];
            int[] ret_val2 = ret_val;

            IntPtr intPtr = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(int)) * ret_val2.Length);
            Marshal.Copy(ret_val2, 0, intPtr, ret_val2.Length);

            Console.WriteLine("2023.07.19:x:" + roi_x.ToString() + ",Y:" + roi_y.ToString() + ",W:" + roi_w.ToString() + ",H:" + roi_h.ToString());

            // Only the far edge is clamped; for example roi_x = 2400 with roi_w = 100 gives 2500 >
            // 2448, so roi_w becomes 48. roi_x and roi_y themselves are not checked.
            if (roi_x + roi_w > 2448)
            {
                roi_w=2448-roi_x;
            }

            // Same rule vertically: roi_y = 2000 with roi_h = 100 gives 2100 > 2048, so roi_h
            // becomes 48.
            if (roi_y + roi_h > 2048)
            {
                roi_h = 2048 - roi_y;
            }

            Console.WriteLine("2023.07.19:x:" + roi_x.ToString() + ",Y:" + roi_y.ToString() + ",W:" + roi_w.ToString() + ",H:" + roi_h.ToString());


            // retnum is only logged; the results are taken from the int block below.
            int retnum = Get_Max_Info3(data, data2, roi_x, roi_y, roi_w, roi_h, intPtr,want_to_detect, rate, is_area, is_width, is_height);

            Console.WriteLine("2023.07.19:return_num:" + retnum.ToString());

            Marshal.Copy(intPtr, ret_val2, 0, ret_val2.Length);
            Marshal.FreeCoTaskMem(intPtr);

            ret_val = ret_val2;
        }


        /// <summary>
        /// byte_data is the filter input and data2 is a new img_w * img_h output buffer. On return
        /// byte_data is rebound to data2, so the caller then holds the filtered buffer, and the
        /// array passed in is no longer referenced through byte_data.
        /// </summary>
        public void Surface_Filter(ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int blur_size, int img_w, int img_h , int sub_coef, int sub_offset)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] data = byte_data;
            byte[] data2 = new byte[img_w * img_h * 1];
            Bitmap DestImg1 = null;
            // The lambda has no await, so it runs to completion on a pool thread while WaitAll
            // blocks the caller. Image1_cpy.Width is read from that pool thread, and the
            // PictureBox is only written after the wait, on the calling thread.
            System.Threading.Tasks.Task task  = System.Threading.Tasks.Task.Run(async () => 
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                //Grayscale表示のためのパレットをセット
                ColorPalette p = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p;

                // Marshal.Copy below writes data2.Length contiguous bytes from Scan0, while each
                // bitmap row is Stride bytes, rounded up to a multiple of 4. Rows line up only
                // when img_w is a multiple of 4: img_w = 2448 gives stride 2448, but img_w = 1001
                // gives stride 1004.
                var bitmapData = img1.LockBits(
                   new Rectangle(0, 0, img_w, img_h),
                   ImageLockMode.ReadWrite,
                   PixelFormat.Format8bppIndexed);

                var stride = bitmapData.Stride; // Widthの次に来る0で埋められているbyte数
                var width = img_w;
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte

                // Called before UnlockBits so the output is ready while the locked bitmap memory
                // is still valid for the copy.
                Surface_Filter(data, data2, blur_size, img_w, img_h , sub_coef,sub_offset);

                // The copy must happen between LockBits and UnlockBits, because Scan0 is only
                // valid while the bits are locked.
                Marshal.Copy(data2, 0, bitmapData.Scan0, data2.Length);
                img1.UnlockBits(bitmapData);


                // The canvas takes the PictureBox's size, and rate comes from the width alone, so
                // height is scaled by the same factor. A 612-wide box and img_w = 2448 give rate
                // 0.25, and 2448 x 2048 is drawn as 612 x 512; anything past the canvas height is
                // clipped.
                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);

                // Only the source bitmap and Graphics are disposed; DestImg1 stays alive because
                // the PictureBox displays it.
                img1.Dispose();
                gra.Dispose();
            });
            System.Threading.Tasks.Task.WaitAll(task);
            // Runs after the task has finished, so DestImg1 has been assigned by the lambda.
            Image1_cpy.Image = DestImg1;
            Image1 = Image1_cpy;
            // Rebinding byte_data here is what hands the filtered buffer back to the caller.
            byte_data = data2;
        }

        /// <summary>
        /// Thresholds byte_data in place through Th and then displays it. The frame is processed at
        /// its img_w x img_h size.
        /// </summary>
        public void Threshold (ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h , int threshold , int min_val , int max_val , int isAdaptive_th_Flag , int blur_size)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] data = byte_data;
            Bitmap DestImg1 = null;

            System.Threading.Tasks.Task task  = System.Threading.Tasks.Task.Run(async () => 
            {
                // Logs a fixed message through DatabeseClass.WriteMSG each time the threshold
                // runs.
                DatabeseClass.WriteMSG("test button",0);

                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                //Grayscale表示のためのパレットをセット
                ColorPalette p = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p;

                var bitmapData = img1.LockBits(
                   new Rectangle(0, 0, img_w, img_h),
                   ImageLockMode.ReadWrite,
                   PixelFormat.Format8bppIndexed);            

                var stride = bitmapData.Stride; // Widthの次に来る0で埋められているbyte数
                var width = img_w;
                var bytunit = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8;
                DatabeseClass.WriteMSG("bmp ch:" + bytunit.ToString(), 0);

                // Th receives the captured data array, and the native threshold changes that array
                // in place. Th's ref parameter only rebinds its own copy of the reference, so data
                // still points to the same, now thresholded, buffer that is copied next.
                Th(ref Image1_cpy, ref data, img_w, img_h, threshold , min_val , max_val , isAdaptive_th_Flag , blur_size);
                // The same stride rule as Surface_Filter applies: the copy is contiguous, so img_w
                // must be a multiple of 4 for rows to align.
                Marshal.Copy(data, 0, bitmapData.Scan0, data.Length);
                img1.UnlockBits(bitmapData);


                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);

                img1.Dispose();
                gra.Dispose();
            });
            // Blocks the calling thread until the pixel work and scaling finish, so the PictureBox
            // update below sees a finished DestImg1.
            System.Threading.Tasks.Task.WaitAll(task);
            Image1_cpy.Image = DestImg1;
            Image1 = Image1_cpy;
            // data is the same array the caller passed, so this assignment keeps the reference
            // unchanged; the pixels inside it have already been replaced.
            byte_data = data;
        }

        /// <summary>
        /// Chooses the threshold mode from isAdaptive_th_Flag. A value of 1 runs the adaptive
        /// threshold with threshold and blur_size, and 0 runs the fixed threshold with min_val and
        /// max_val. Any other value, such as 2, only logs a message and leaves the buffer
        /// untouched. The native return codes are ignored, and the method returns 0 in all three
        /// cases.
        /// </summary>
        private int Th(ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h, int threshold, int min_val , int max_val , int isAdaptive_th_Flag , int blur_size)
        {
            if (isAdaptive_th_Flag == 1)
            {
                int th_value = threshold;

                Console.WriteLine("2023.02.07:Img_Threshold_Adaptive:" + th_value.ToString());
                Img_Threshold_Adaptive(byte_data, img_w, img_h, th_value, blur_size);
            }
            else if (isAdaptive_th_Flag == 0)
            {
                Console.WriteLine("2023.02.07:Img_Threshold_Fix:" + min_val.ToString() + ":" + max_val.ToString());
                Img_Threshold_Fix(byte_data, img_w, img_h, min_val, max_val);
            } else {
                DatabeseClass.WriteMSG("invalid threshold type num", 0);
            }
            return 0;
        }

        /// <summary>
        /// The Bitmap is sent as a full BMP encoding, headers included, alongside its width and
        /// height. The native result is copied into managed memory, released, and decoded as an
        /// image stream into a new Bitmap that replaces bmp and is shown in Image1.
        /// </summary>
        public void Blob_Analysis(ref System.Windows.Forms.PictureBox Image1, ref Bitmap bmp , int min_area , int max_area , int min_w , int max_w , int min_h , int max_h)
        {
            byte[] image = ImageImageToArray(bmp);
            IntPtr p = IntPtr.Zero;
            int len = 0;
            Img_Blob_Analysis(image, bmp.Width, bmp.Height , min_area , max_area , min_w , max_w , min_h , max_h , ref p, ref len);
            Byte[] result = new Byte[len];

            // len bytes are copied before Free_Memory, after which p must not be used. If len is
            // 0, result is empty and the Bitmap constructor below throws ArgumentException.
            Marshal.Copy(p, result, 0, len);
            Free_Memory(ref p);
            // GDI+ needs a stream-based Bitmap's stream to stay open for the Bitmap's lifetime, so
            // this MemoryStream must not be disposed while bmp is in use.
            bmp = new Bitmap(new MemoryStream(result));
            Image1.Image = bmp;
        }
        /// <summary>
        /// Uses the same encode, call, copy, free and decode sequence as Blob_Analysis, with only
        /// the bitmap and its size as inputs.
        /// </summary>
        public void Black_White_Inv(ref System.Windows.Forms.PictureBox Image1, ref Bitmap bmp)
        {
            byte[] image = ImageImageToArray(bmp);
            IntPtr p = IntPtr.Zero;
            int len = 0; 
            Img_Black_White_Inv(image, bmp.Width, bmp.Height, ref p, ref len);
            Byte[] result = new Byte[len];
            Marshal.Copy(p, result, 0, len);
            Free_Memory(ref p);
            bmp = new Bitmap(new MemoryStream(result));
            Image1.Image = bmp;
        }
        /// <summary>
        /// Uses the same encode, call, copy, free and decode sequence as Blob_Analysis; x_size and
        /// y_size are passed through unchanged.
        /// </summary>
        public void Blur(ref System.Windows.Forms.PictureBox Image1, ref Bitmap bmp, int x_size , int y_size)
        {
            byte[] image = ImageImageToArray(bmp);
            IntPtr p = IntPtr.Zero;
            int len = 0;
            Img_Blur(image, bmp.Width, bmp.Height, x_size, y_size, ref p, ref len);
            Byte[] result = new Byte[len];
            Marshal.Copy(p, result, 0, len);
            Free_Memory(ref p);
            bmp = new Bitmap(new MemoryStream(result));
            Image1.Image = bmp;
        }

        /// <summary>
        /// Asks the native library for its state; the static is_processing field is neither read
        /// nor updated here.
        /// </summary>
        public bool Is_Processing()
        {
            return IS_PROCESSING();
        }

        /// <summary>
        /// Unlike Homography2, this awaits Task.Run instead of blocking, so the PictureBox is
        /// updated from inside the task through Invoke. The returned Homography_test carries the
        /// original Image1 and byte_data references, and byte_data's contents have been warped in
        /// place by then.
        /// </summary>
        public async Task<Homography_test> Homography (System.Windows.Forms.PictureBox Image1, byte[] byte_data, int img_w, int img_h, Point p1,  Point p2, Point p3, Point p4, Point p5, Point p6, Point p7, Point p8 ,StringBuilder mat_str)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] src_byte_data = byte_data;
            IntPtr p = IntPtr.Zero;

            await System.Threading.Tasks.Task.Run(async () => 
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                ColorPalette p_img1 = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p_img1.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p_img1;

                var bitmapData = img1.LockBits(
                new Rectangle(0, 0, img_w, img_h),
                ImageLockMode.ReadWrite,
                PixelFormat.Format8bppIndexed);            

                var stride = bitmapData.Stride; // Widthの次に来る0で埋められているbyte数
                var width = img_w;
                // 何バイトのデータが配分されているのか
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte
                DatabeseClass.WriteMSG("bmp ch:" + depth.ToString(),0);
                
                // The warp writes its result into src_byte_data, which is the caller's byte_data
                // array, and that array is then copied into the bitmap.
                Img_Homography(src_byte_data, img_w, img_h, p1.X, p1.Y, p2.X, p2.Y, p3.X, p3.Y, p4.X, p4.Y, p5.X, p5.Y, p6.X, p6.Y, p7.X, p7.Y, p8.X, p8.Y);
                Marshal.Copy(src_byte_data, 0, bitmapData.Scan0, src_byte_data.Length);
                img1.UnlockBits(bitmapData);

                Bitmap tmp_canvas = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics g_tmp_canvas = Graphics.FromImage(tmp_canvas);
                g_tmp_canvas.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;

                g_tmp_canvas.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);

                //PictureBox を描画スレッドで指定した解像度に変更
                Image1_cpy.Invoke(new Action(() =>
                {
                    // Invoke runs this on the PictureBox's UI thread and waits for it, so a caller
                    // on the UI thread must await the returned task rather than block on it, or
                    // both threads would wait on each other.
                    Image1_cpy.Image = tmp_canvas;
                }));

                // By this point Invoke has returned, so tmp_canvas is already on display; img1 and
                // the Graphics are disposed only after this short delay.
                await Task.Delay(10);
                img1.Dispose();
                g_tmp_canvas.Dispose();
            });
            // The local is used without new, which the compiler accepts only because every field
            // is assigned before it is returned; adding a field to Homography_test would require
            // assigning it here too.
            Homography_test homography_return;
            homography_return.img = Image1;
            homography_return.data = byte_data;
            return (homography_return);
        }

        /// <summary>
        /// The method waits for the task before returning. byte_data is the same array that
        /// Img_Homography changes in place.
        /// </summary>
        public void Homography2 (ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h, Point p1, Point p2, Point p3, Point p4, Point p5, Point p6, Point p7, Point p8)
        {
            // Follows the same synchronous pattern as Threshold, with the eight points passed to
            // Img_Homography in pairs.
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            Bitmap DestImg1 = null;
            byte[] src_byte_data = byte_data;

            System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Run(async () => 
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                ColorPalette p_img1 = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p_img1.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p_img1;

                var bitmapData = img1.LockBits(
                new Rectangle(0, 0, img_w, img_h),
                ImageLockMode.ReadWrite,
                PixelFormat.Format8bppIndexed);            

                var stride = bitmapData.Stride; // Widthの次に来る0で埋められているbyte数
                var width = img_w;
                // 何バイトのデータが配分されているのか
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte
                DatabeseClass.WriteMSG("bmp ch:" + depth.ToString(), 0);

                // In-place warp of the caller's array; the same contiguous-copy rule means img_w
                // should be a multiple of 4 for rows to align in the bitmap.
                Img_Homography(src_byte_data, img_w, img_h, p1.X, p1.Y, p2.X, p2.Y, p3.X, p3.Y, p4.X, p4.Y, p5.X, p5.Y, p6.X, p6.Y, p7.X, p7.Y, p8.X, p8.Y);
                Marshal.Copy(src_byte_data, 0, bitmapData.Scan0, src_byte_data.Length);
                img1.UnlockBits(bitmapData);

                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);
                // The delay only postpones disposal; DestImg1 is already fully drawn by this
                // point.
                await Task.Delay(10);
                img1.Dispose();
                gra.Dispose();
            });

            task.Wait();
            // Assigned on the calling thread after task.Wait, so no Invoke is needed here.
            Image1_cpy.Image = DestImg1;
            Image1 = Image1_cpy;
            byte_data = src_byte_data;
        }
        
        /// <summary>
        /// Forwards the eight points to native code, which writes its text into str; the capacity
        /// rule for StringBuilder marshaling applies.
        /// </summary>
        public void Homography_Create_Mat(Point p1, Point p2, Point p3, Point p4, Point p5, Point p6, Point p7, Point p8, StringBuilder str)
        {
            Img_Homography_Create_Mat(p1.X, p1.Y, p2.X, p2.Y, p3.X, p3.Y, p4.X, p4.Y, p5.X, p5.Y, p6.X, p6.Y, p7.X, p7.Y, p8.X, p8.Y, str);
        }
        /// <summary>
        /// Applies a 3 x 3 matrix given as p1..p9 to byte_data in place. As in Homography2, the
        /// task is waited on before returning.
        /// </summary>
        public void Homography_From_Mat (ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] src_byte_data = byte_data;
            Bitmap DestImg1 = null;
            System.Threading.Tasks.Task task =System.Threading.Tasks.Task.Run(async () => 
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                ColorPalette p_img1 = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p_img1.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p_img1;

                var bitmapData = img1.LockBits(
                new Rectangle(0, 0, img_w, img_h),
                ImageLockMode.ReadWrite,
                PixelFormat.Format8bppIndexed);            

                var stride = bitmapData.Stride; // Widthの次に来る0で埋められているbyte数
                var width = img_w;
                // 何バイトのデータが配分されているのか
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte
                DatabeseClass.WriteMSG("bmp ch:" + depth.ToString(), 0);

                // Like Img_Homography, the matrix is applied to the caller's array, which is then
                // copied into the bitmap and drawn at the PictureBox's width.
                Img_Homography_From_Mat(src_byte_data, img_w, img_h, p1, p2, p3, p4, p5, p6, p7, p8, p9);
                Marshal.Copy(src_byte_data, 0, bitmapData.Scan0, src_byte_data.Length);
                img1.UnlockBits(bitmapData);

                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);
                await Task.Delay(10);
                img1.Dispose();
                gra.Dispose();
            });
            task.Wait();
            Image1_cpy.Image = DestImg1;

            Image1 = Image1_cpy;
            byte_data = src_byte_data;
        }


        /// <summary>
        /// Sends the encoded BMP and frees the native result. The PictureBox is then given the
        /// decoded result.
        /// </summary>
        public void Erode(ref System.Windows.Forms.PictureBox Image1, ref Bitmap bmp, int x_size, int y_size ,int num)
        {
            // Encodes the Bitmap to BMP bytes; the native side also receives the size separately,
            // along with x_size, y_size and num.
            byte[] image = ImageImageToArray(bmp);
            IntPtr p = IntPtr.Zero;
            int len = 0;

            Img_Erode(image, bmp.Width, bmp.Height, x_size, y_size, num, ref p, ref len);
            Byte[] result = new Byte[len];
            // Copy first, then free: result must be filled before Free_Memory releases the native
            // buffer.
            Marshal.Copy(p, result, 0, len);
            Free_Memory(ref p);
            // The new Bitmap keeps reading from its MemoryStream, so that stream stays undisposed.
            bmp = new Bitmap(new MemoryStream(result));
            Image1.Image = bmp;
            DatabeseClass.WriteMSG("done", 0);
        }

        /// <summary>
        /// Mirror of Erode using Img_Dilate, with the same ownership rule: copy the len bytes, free
        /// the pointer, then decode the copy.
        /// </summary>
        public void Dilate(ref System.Windows.Forms.PictureBox Image1, ref Bitmap bmp, int x_size, int y_size, int num)
        {
            byte[] image = ImageImageToArray(bmp);
            IntPtr p = IntPtr.Zero;
            int len = 0;

            Img_Dilate(image, bmp.Width, bmp.Height, x_size, y_size, num, ref p, ref len);
            Byte[] result = new Byte[len];
            Marshal.Copy(p, result, 0, len);
            Free_Memory(ref p);
            bmp = new Bitmap(new MemoryStream(result));
            Image1.Image = bmp;
            DatabeseClass.WriteMSG("done", 0);
        }

        /// <summary>
        /// Fills str from native text; str needs enough capacity before the call.
        /// </summary>
        public void Get_StrBuilder(StringBuilder str)
        {
            Get_Str(str);
        }

        /// <summary>
        /// Produces a complete BMP file image, headers included, and not raw pixel rows. The array
        /// stays usable after the stream is disposed because GetBuffer hands out the stream's own
        /// array, not a copy.
        /// </summary>
        public static byte[] ImageImageToArray(Bitmap imgsrc)
        {
            MemoryStream ms = new MemoryStream();
            imgsrc.Save(ms, ImageFormat.Bmp);
            byte[] result = ms.GetBuffer();
            ms.Dispose();
            return result;
        }

        /// <summary>
        /// src_byte_data is the input and dst_byte_data a new img_w * img_h output. On return
        /// byte_data is rebound to the output, so the caller's original array is no longer
        /// referenced through byte_data. Every routine gets img_w as width and both line deltas.
        /// </summary>
        public void Img_Proc(ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h, int proc_num)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] src_byte_data = byte_data;
            byte[] dst_byte_data = new byte[img_w * img_h * 1];
            Bitmap DestImg1 = null;
            System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Run(async () =>
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                //Grayscale表示のためのパレットをセット
                ColorPalette p = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p;

                var bitmapData = img1.LockBits(
                   new Rectangle(0, 0, img_w, img_h),
                   ImageLockMode.ReadWrite,
                   PixelFormat.Format8bppIndexed);

                var width = img_w;
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte

                // Codes fall into groups: 0–10 pick Img_None or an erode/dilate variant, 18–19
                // flip or rotate, 20–27 pick a LUT routine, 40–42 apply a 3x3-named filter, and
                // 70–72 resample. Each group writes into the same img_w * img_h output.
                switch (proc_num)
                {
                    case 0: Img_None(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 1: Img_Erode4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 2: Img_Dilate4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 3: Img_Erode9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 4: Img_Dilate9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 5: Img_Erode25(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 6: Img_Dilate25(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 7: Img_Erode2w(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 8: Img_Dilate2w(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 9: Img_Erode2h(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 10: Img_Dilate2h(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 18: Img_FlipVertical(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 19: Img_Rotation(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 20: Img_LutTrans0(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 21: Img_LutTrans1(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 22: Img_LutTrans2(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 23: Img_LutTrans3(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 24: Img_LutTrans4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 25: Img_LutTrans5(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 26: Img_LutTrans6(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 27: Img_LutTrans7(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 40: Img_LowPass9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 41: Img_FastMedian9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 42: Img_Median9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 70: Img_DownSizeSampling(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 71: Img_DownSizeAveraging(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 72: Img_UpSizeSampling(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    // Codes 11–17 and 28–39, like any value not listed, skip processing.
                    // dst_byte_data then keeps its all-zero contents from allocation, so the
                    // picture turns black and byte_data comes back zeroed; for example proc_num =
                    // 15 gives zeros.
                    case 11: break;//未対応
                    case 12: break;//未対応
                    case 13: break;//未対応
                    case 14: break;//未対応
                    case 15: break;//未対応
                    case 16: break;//未対応
                    case 17: break;//未対応
                    case 28: break;//未対応
                    case 29: break;//未対応
                    case 30: break;//未対応
                    case 31: break;//未対応
                    case 32: break;//未対応
                    case 33: break;//未対応
                    case 34: break;//未対応
                    case 35: break;//未対応
                    case 36: break;//未対応
                    case 37: break;//未対応
                    case 38: break;//未対応
                    case 39: break;//未対応
                }

                // The whole output buffer is copied contiguously from Scan0, so as in the other
                // methods img_w should be a multiple of 4 for rows to align.
                Marshal.Copy(dst_byte_data, 0, bitmapData.Scan0, dst_byte_data.Length);
                img1.UnlockBits(bitmapData);


                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);

                img1.Dispose();
                gra.Dispose();
            });
            System.Threading.Tasks.Task.WaitAll(task);
            Image1_cpy.Image = DestImg1;
            Image1 = Image1_cpy;
            // Hands the caller the output buffer, so chained calls feed each result into the next
            // operation.
            byte_data = dst_byte_data;
        }

        /// <summary>
        /// Same code table as Img_Proc, but the result goes to a Bitmap. The task is waited on
        /// before Image1 and byte_data are assigned.
        /// </summary>
        public void Img_Proc2(ref Bitmap Image1, ref byte[] byte_data, int img_w, int img_h, int proc_num)
        {
            // The canvas size comes from the Bitmap passed in, so the returned Bitmap has the same
            // dimensions as Image1 while the content is scaled by Image1's width over img_w.
            Bitmap Image1_cpy = Image1;
            byte[] src_byte_data = byte_data;
            byte[] dst_byte_data = new byte[img_w * img_h * 1];
            System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Run(async () =>
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                //Grayscale表示のためのパレットをセット
                ColorPalette p = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p;

                var bitmapData = img1.LockBits(
                   new Rectangle(0, 0, img_w, img_h),
                   ImageLockMode.ReadWrite,
                   PixelFormat.Format8bppIndexed);

                var width = img_w;
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte

                // Uses the same code table as Img_Proc, so unlisted codes again give an all-zero
                // result.
                switch (proc_num)
                {
                    case 0: Img_None(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 1: Img_Erode4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 2: Img_Dilate4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 3: Img_Erode9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 4: Img_Dilate9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 5: Img_Erode25(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 6: Img_Dilate25(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 7: Img_Erode2w(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 8: Img_Dilate2w(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 9: Img_Erode2h(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 10: Img_Dilate2h(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 18: Img_FlipVertical(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 19: Img_Rotation(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 20: Img_LutTrans0(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 21: Img_LutTrans1(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 22: Img_LutTrans2(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 23: Img_LutTrans3(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 24: Img_LutTrans4(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 25: Img_LutTrans5(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 26: Img_LutTrans6(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 27: Img_LutTrans7(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 40: Img_LowPass9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 41: Img_FastMedian9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 42: Img_Median9(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 70: Img_DownSizeSampling(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 71: Img_DownSizeAveraging(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 72: Img_UpSizeSampling(dst_byte_data, img_w, src_byte_data, img_w, img_w, img_h); break;
                    case 11: break;//未対応
                    case 12: break;//未対応
                    case 13: break;//未対応
                    case 14: break;//未対応
                    case 15: break;//未対応
                    case 16: break;//未対応
                    case 17: break;//未対応
                    case 28: break;//未対応
                    case 29: break;//未対応
                    case 30: break;//未対応
                    case 31: break;//未対応
                    case 32: break;//未対応
                    case 33: break;//未対応
                    case 34: break;//未対応
                    case 35: break;//未対応
                    case 36: break;//未対応
                    case 37: break;//未対応
                    case 38: break;//未対応
                    case 39: break;//未対応
                }

                Marshal.Copy(dst_byte_data, 0, bitmapData.Scan0, dst_byte_data.Length);
                img1.UnlockBits(bitmapData);


                Bitmap DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);
                // Only the local variable captured by the lambda is replaced. The assignment to
                // Image1 below reads it after the task ends.
                Image1_cpy = DestImg1;
                // The longer delay only postpones disposal; DestImg1 has already been drawn and
                // stored in Image1_cpy.
                await Task.Delay(100);
                img1.Dispose();
                gra.Dispose();
            });
            task.Wait();
            Image1 = Image1_cpy;
            // byte_data becomes the processed output buffer, matching Img_Proc.
            byte_data = dst_byte_data;
        }

        /// <summary>
        /// Runs Img_Erode_test in place on byte_data with x and y, and draws the result. The task
        /// is waited on before returning.
        /// </summary>
        public void Erode_test(ref System.Windows.Forms.PictureBox Image1, ref byte[] byte_data, int img_w, int img_h , int x , int y)
        {
            System.Windows.Forms.PictureBox Image1_cpy = Image1;
            byte[] src_byte_data = byte_data;
            Bitmap DestImg1 = null;
            System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Run(async () =>
            {
                Bitmap img1 = new Bitmap(img_w, img_h, PixelFormat.Format8bppIndexed);
                //Grayscale表示のためのパレットをセット
                ColorPalette p = img1.Palette;
                for (int i = 0; i < 256; i++)
                {
                    p.Entries[i] = Color.FromArgb(i, i, i);
                }
                img1.Palette = p;

                var bitmapData = img1.LockBits(
                   new Rectangle(0, 0, img_w, img_h),
                   ImageLockMode.ReadWrite,
                   PixelFormat.Format8bppIndexed);

                var width = img_w;
                var depth = System.Drawing.Image.GetPixelFormatSize(img1.PixelFormat) / 8; // pixel format size in Byte
                DatabeseClass.WriteMSG("bmp ch:" + depth.ToString(),0);

                // The result is written back into the caller's array, which is copied into the
                // bitmap next and returned unchanged as a reference through byte_data.
                Img_Erode_test(src_byte_data, img_w, img_h, x , y);

                Marshal.Copy(src_byte_data, 0, bitmapData.Scan0, src_byte_data.Length);
                img1.UnlockBits(bitmapData);


                DestImg1 = new Bitmap(Image1_cpy.Width, Image1_cpy.Height);
                Graphics gra = Graphics.FromImage(DestImg1);
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                float rate = (float)Image1_cpy.Width / (float)img_w;
                gra.DrawImage(img1, 0, 0, img_w * rate, img_h * rate);
                // Disposal of the temporary bitmap and Graphics is delayed briefly; DestImg1 is
                // finished and is assigned to the PictureBox after task.Wait.
                await Task.Delay(10);
                img1.Dispose();
                gra.Dispose();
            });
            task.Wait();
            Image1_cpy.Image = DestImg1;

            Image1 = Image1_cpy;
            byte_data = src_byte_data;
        }


    }
}
