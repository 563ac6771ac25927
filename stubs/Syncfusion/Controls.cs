// Stand-in for Syncfusion Essential Studio (WinForms): written for this project from its callers; other tools:
// CheckBoxAdv over CheckBox, MultiSelectionComboBox over ComboBox, SuperToolTip/ToolTipInfo over ToolTip, ImageListAdv.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum CheckBoxAdvStyle { Metro }
    public enum AutoSizeModes { None, AutoSize, GrowAndShrink, GrowOnly, Horizontal, UseDisplayText, Vertical }

    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        // Click comes before the box turns: the program's Click handlers clear a group of boxes (營業稅 外加/內含/零稅)
        // and leave the clicked one to be checked by the click itself.
        public CheckBoxAdv() { AutoCheck = false; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            Checked = !Checked;
        }

        public Size BeforeTouchSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public Color MetroColor { get; set; }
        public CheckBoxAdvStyle Style { get; set; }
        public bool ThemesEnabled { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A ComboBox whose picks add up: picking an item in the list adds its text to SelectedItems and VisualItems
    /// (or takes it out again); the box shows the visual items, comma separated, when no other text is set.
    /// </summary>
    public class MultiSelectionComboBox : ComboBox, ISupportInitialize
    {
        readonly ObservableCollection<object> selectedItems = new ObservableCollection<object>();
        readonly ObservableCollection<object> visualItems = new ObservableCollection<object>();

        public MultiSelectionComboBox()
        {
            visualItems.CollectionChanged += (s, e) => ShowVisualItems();
        }

        public IList SelectedItems => selectedItems;
        public IList VisualItems => visualItems;

        public void AddVisualItem(string text) => visualItems.Add(text);

        public override string Text
        {
            get { return base.Text; }
            set { if (string.IsNullOrEmpty(value)) ShowVisualItems(); else base.Text = value; }
        }

        void ShowVisualItems() => base.Text = string.Join(", ", visualItems);

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SelectedIndex = -1;
            ShowVisualItems();
        }

        protected override void OnSelectionChangeCommitted(System.EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex < 0) return;
            string text = GetItemText(SelectedItem);
            if (selectedItems.Remove(text)) visualItems.Remove(text);
            else { selectedItems.Add(text); visualItems.Add(text); }
            BeginInvoke((MethodInvoker)(() => { SelectedIndex = -1; ShowVisualItems(); }));
        }

        public AutoSizeModes AutoSizeMode { get; set; }
        public Size BeforeTouchSize { get; set; }
        public ButtonAppearance ButtonStyle { get; set; }
        public Color MetroColor { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool UseVisualStyle { get; set; }
        public Color VisualItemBackColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolTipItem
    {
        public string Text { get; set; } = "";
        public Size Size { get; set; }
        public Padding TextMargin { get; set; }
        public Font Font { get; set; }
    }

    public class ToolTipInfo
    {
        public ToolTipItem Header { get; } = new ToolTipItem();
        public ToolTipItem Body { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
    }

    public class SuperToolTip : ToolTip
    {
        public SuperToolTip() { }
        public SuperToolTip(Form owner) { }

        public Color MetroColor { get; set; }

        /// <summary>Seconds the tip stays up.</summary>
        public int ToolTipDuration
        {
            get { return AutoPopDelay / 1000; }
            set { AutoPopDelay = value * 1000; }
        }

        /// <summary>Header, body and footer texts, one per line (empty ones left out).</summary>
        public void SetToolTip(Control control, ToolTipInfo info)
        {
            string text = "";
            foreach (ToolTipItem item in new[] { info.Header, info.Body, info.Footer })
                if (!string.IsNullOrEmpty(item.Text)) text += (text == "" ? "" : "\n") + item.Text;
            base.SetToolTip(control, text);
        }
    }

    public class ImageListAdv : Component
    {
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageListAdv(IContainer container) { container.Add(this); }

        public ImageList.ImageCollection Images => list.Images;

        protected override void Dispose(bool disposing)
        {
            if (disposing) list.Dispose();
            base.Dispose(disposing);
        }
    }
}
