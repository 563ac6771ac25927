// Stand-in for Syncfusion Essential Studio (WinForms): written for this project from its callers; namespace
// Syncfusion.Windows.Forms: ButtonAdv over Button, MessageBoxAdv over MessageBox, LocalizationProvider, style enums.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public enum ButtonAppearance { Standard, Metro, Office2007, Office2010, Office2016White, Windows8Like }
    public enum ButtonAdvBorderStyle { SunkenOuter, Solid }
    public enum Office2007Theme { Managed, Custom, Black, Office2010 }
    public enum Office2013Theme { Colorful }

    public class ButtonAdv : Button
    {
        public ButtonAppearance Appearance { get; set; }
        public Size BeforeTouchSize { get; set; }
        public ButtonAdvBorderStyle BorderStyleAdv { get; set; }
        public bool IsBackStageButton { get; set; }
        public Color MetroColor { get; set; }
        public Color ComboEditBackColor { get; set; }
        public bool KeepFocusRectangle { get; set; }
        public Office2007Theme Office2007ColorScheme { get; set; }
        public bool UseVisualStyle { get; set; }
    }

    public static class MessageBoxAdv
    {
        public enum Style { Office2013 }

        public static Style MessageBoxStyle { get; set; }
        public static Office2013Theme Office2013Theme { get; set; }
        public static Size MaximumSize { get; set; }
        public static RightToLeft RightToLeft { get; set; }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            Image icon, Size iconSize, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            // The image has no place in a WinForms MessageBox; the text, caption, buttons and default button do.
            MessageBoxOptions options = RightToLeft == RightToLeft.Yes
                ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading : 0;
            return MessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.None, defaultButton, options);
        }
    }

    public static class LocalizationProvider
    {
        public static object Provider { get; set; }
    }
}
