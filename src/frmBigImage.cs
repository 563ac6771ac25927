/*
 * Shows a picture that fills the window, scaled by Zoom so it keeps its proportions in an 800x600
 * client area centred on the parent form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 商品圖片原尺寸顯示
    /// </summary>
    public class frmBigImage : Form
    {
        public PictureBox pictureBox1 = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public frmBigImage()
        {
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(pictureBox1);
        }
    }
}
