// Stand-in for Syncfusion Essential Studio (WinForms): written for this project from its callers; tabs and MDI:
// TabControlAdv over TabControl with TabPageAdv pages (TabEnabled), tab renderer markers, TabbedMDIManager/TabHost.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TabRendererMetro { }
    public class TabRendererIE7 { }

    public class TabPageAdv : TabPage
    {
        /// <summary>False: the user cannot pick this tab (the program still can).</summary>
        public bool TabEnabled { get; set; } = true;
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
        public Font TabFont { get; set; }
        public Color TabBackColor { get; set; }
    }

    public class TabPageAdvCollection : TabControl.TabPageCollection
    {
        public TabPageAdvCollection(TabControl owner) : base(owner) { }
        public new TabPageAdv this[int index] => (TabPageAdv)base[index];
    }

    public class TabControlAdv : TabControl, ISupportInitialize
    {
        bool selectingByCode;

        public TabControlAdv() { TabPages = new TabPageAdvCollection(this); }

        public new TabPageAdvCollection TabPages { get; }

        public new TabPage SelectedTab
        {
            get { return base.SelectedTab; }
            set { selectingByCode = true; try { base.SelectedTab = value; } finally { selectingByCode = false; } }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (!selectingByCode && e.TabPage is TabPageAdv page && !page.TabEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }

        public Color ActiveTabColor { get; set; }
        public Font ActiveTabFont { get; set; }
        public Color ActiveTabForeColor { get; set; }
        public Size BeforeTouchSize { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color CloseButtonHoverForeColor { get; set; }
        public Color CloseButtonPressedForeColor { get; set; }
        public Color FixedSingleBorderColor { get; set; }
        public bool FocusOnTabClick { get; set; }
        public Color InactiveTabColor { get; set; }
        public Color InActiveTabForeColor { get; set; }
        public bool LevelTextAndImage { get; set; }
        public Color SeparatorColor { get; set; }
        public bool ShowSeparator { get; set; }
        public Color TabPanelBackColor { get; set; }
        public Type TabStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The strip that would carry the MDI children's tabs; only its look is set by the program.</summary>
    public class TabHost : Control
    {
        public Color BottomBorderColor { get; set; }
        public int BottomBorderHeight { get; set; }
    }

    /// <summary>Kept by the main window; the MDI children stay plain MDI windows.</summary>
    public class TabbedMDIManager : Component
    {
        public TabbedMDIManager() { }
        public TabbedMDIManager(IContainer container) { container.Add(this); }

        protected virtual TabHost CreateTabHost() => new TabHost();

        // The MDI container it serves; its children stay plain MDI windows (no tab strip is drawn).
        Form mdiContainer;
        public void AttachToMdiContainer(Form mdiContainer) => this.mdiContainer = mdiContainer;
    }
}
