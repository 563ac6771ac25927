/*
 * Converts images to and from byte arrays and shrinks an image to fit a height and width while
 * keeping its proportions.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Eisk.Helpers
{
    /// <summary>
    /// 圖片與位元組陣列轉換、縮圖
    /// </summary>
    public static class Misc
    {
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null || byteArrayIn.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(byteArrayIn))
            {
                // Copying into a new Bitmap lets the image outlive the stream, which GDI+
                // otherwise needs open and which is disposed here when the block ends.
                return new Bitmap(Image.FromStream(ms));
            }
        }

        public static byte[] imageToByteArray(Image imageIn)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The bytes are always JPEG, whatever format the source image had.
                imageIn.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 依高、寬等比例縮小圖片
        /// </summary>
        public static Image ImageResize(Image img, int height, int width)
        {
            // The tighter of the two ratios wins. An 800x400 image fitted into 200x200 gives
            // min(0.25, 0.5) = 0.25, so the result is 200x100.
            float scale = System.Math.Min((float)width / img.Width, (float)height / img.Height);
            // Capping the scale at 1 means a small image is never enlarged.
            if (scale > 1) scale = 1;
            // Max(1, ...) keeps each side at least one pixel when a very thin image would round
            // down to 0.
            int w = System.Math.Max(1, (int)(img.Width * scale));
            int h = System.Math.Max(1, (int)(img.Height * scale));
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(img, 0, 0, w, h);
            }
            return bmp;
        }
    }
}
