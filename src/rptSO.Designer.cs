namespace CRM
{
    partial class rptSO
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSO));
            this.pnlForm = new System.Windows.Forms.Panel();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpQryResult = new System.Windows.Forms.GroupBox();
            this.TabControlRpt = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ssnQry = new FarPoint.Win.Spread.FpSpread();
            this.sdQry = new FarPoint.Win.Spread.SheetView();
            this.ssn = new FarPoint.Win.Spread.FpSpread();
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.tabPageList = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.ssnList = new FarPoint.Win.Spread.FpSpread();
            this.sdList = new FarPoint.Win.Spread.SheetView();
            this.grpQryField = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtQrySOAddress = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnLastMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnTheWeek = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtQryInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryItemMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtQrySOReceiver = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryCustMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblQryCmp = new System.Windows.Forms.Label();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grpQrySummary = new System.Windows.Forms.GroupBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            this.grpPrintInfo = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdoDetail2 = new System.Windows.Forms.RadioButton();
            this.rdoDetail = new System.Windows.Forms.RadioButton();
            this.rdoSummary = new System.Windows.Forms.RadioButton();
            this.btnPopupClose = new System.Windows.Forms.Button();
            this.btnExcelPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnPrintPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            this.grpPrintGrid = new System.Windows.Forms.GroupBox();
            this.ssnPrint = new FarPoint.Win.Spread.FpSpread();
            this.sdPrint = new FarPoint.Win.Spread.SheetView();
            label2 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageQry.SuspendLayout();
            this.grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRpt)).BeginInit();
            this.TabControlRpt.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdList)).BeginInit();
            this.grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySOReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCustMix)).BeginInit();
            this.grpPrintInfo.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grpPrintGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label2.Location = new System.Drawing.Point(213, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(224, 18);
            label2.TabIndex = 474;
            label2.Text = "(可輸入代碼、名稱、簡稱、統一編號)";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label33.Location = new System.Drawing.Point(521, 20);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(34, 18);
            label33.TabIndex = 564;
            label33.Text = "日期";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Cursor = System.Windows.Forms.Cursors.Arrow;
            label4.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label4.Location = new System.Drawing.Point(46, 53);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 18);
            label4.TabIndex = 563;
            label4.Text = "收件人";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Cursor = System.Windows.Forms.Cursors.Default;
            label20.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label20.Location = new System.Drawing.Point(677, 52);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(198, 18);
            label20.TabIndex = 567;
            label20.Text = "(可輸入料號、品名、規格、條碼)";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = System.Windows.Forms.Cursors.Arrow;
            label1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label1.Location = new System.Drawing.Point(904, 52);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 18);
            label1.TabIndex = 571;
            label1.Text = "發票號碼";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = System.Windows.Forms.Cursors.Arrow;
            label3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label3.Location = new System.Drawing.Point(233, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 18);
            label3.TabIndex = 576;
            label3.Text = "送貨地址";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlForm
            // 
            this.pnlForm.AutoSize = true;
            this.pnlForm.Controls.Add(this.TabControlMain);
            this.pnlForm.Controls.Add(this.grpQrySummary);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1203, 651);
            this.pnlForm.TabIndex = 5;
            // 
            // TabControlMain
            // 
            this.TabControlMain.ActiveTabColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.TabControlMain.ActiveTabForeColor = System.Drawing.Color.White;
            this.TabControlMain.BeforeTouchSize = new System.Drawing.Size(1203, 651);
            this.TabControlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabControlMain.CloseButtonForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.Controls.Add(this.tabPageQry);
            this.TabControlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.FixedSingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.TabControlMain.FocusOnTabClick = false;
            this.TabControlMain.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControlMain.InactiveTabColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.InActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.ItemSize = new System.Drawing.Size(66, 30);
            this.TabControlMain.LevelTextAndImage = true;
            this.TabControlMain.Location = new System.Drawing.Point(0, 0);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SeparatorColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.ShowSeparator = false;
            this.TabControlMain.ShowToolTips = true;
            this.TabControlMain.Size = new System.Drawing.Size(1203, 651);
            this.TabControlMain.TabIndex = 12;
            this.TabControlMain.TabPanelBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererMetro);
            // 
            // tabPageQry
            // 
            this.tabPageQry.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.tabPageQry.Controls.Add(this.grpQryResult);
            this.tabPageQry.Controls.Add(this.grpQryField);
            this.tabPageQry.Image = null;
            this.tabPageQry.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageQry.Location = new System.Drawing.Point(1, 30);
            this.tabPageQry.Name = "tabPageQry";
            this.tabPageQry.ShowCloseButton = true;
            this.tabPageQry.Size = new System.Drawing.Size(1201, 620);
            this.tabPageQry.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            this.tabPageQry.TabIndex = 7;
            this.tabPageQry.Text = "\u3000查\u3000 詢\u3000";
            this.tabPageQry.ThemesEnabled = false;
            // 
            // grpQryResult
            // 
            this.grpQryResult.BackColor = System.Drawing.Color.White;
            this.grpQryResult.Controls.Add(this.TabControlRpt);
            this.grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.grpQryResult.Location = new System.Drawing.Point(0, 83);
            this.grpQryResult.Name = "grpQryResult";
            this.grpQryResult.Size = new System.Drawing.Size(1201, 537);
            this.grpQryResult.TabIndex = 0;
            this.grpQryResult.TabStop = false;
            this.grpQryResult.Text = "資料清單↗↙";
            // 
            // TabControlRpt
            // 
            this.TabControlRpt.ActiveTabFont = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.TabControlRpt.ActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.BackColor = System.Drawing.Color.White;
            this.TabControlRpt.BeforeTouchSize = new System.Drawing.Size(1195, 513);
            this.TabControlRpt.CloseButtonForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.Controls.Add(this.tabPageData);
            this.TabControlRpt.Controls.Add(this.tabPageList);
            this.TabControlRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlRpt.InActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.ItemSize = new System.Drawing.Size(100, 30);
            this.TabControlRpt.Location = new System.Drawing.Point(3, 21);
            this.TabControlRpt.Margin = new System.Windows.Forms.Padding(0);
            this.TabControlRpt.Name = "TabControlRpt";
            this.TabControlRpt.Padding = new System.Drawing.Point(10, 3);
            this.TabControlRpt.SeparatorColor = System.Drawing.SystemColors.ControlDark;
            this.TabControlRpt.ShowSeparator = false;
            this.TabControlRpt.ShowToolTips = true;
            this.TabControlRpt.Size = new System.Drawing.Size(1195, 513);
            this.TabControlRpt.TabIndex = 10;
            this.TabControlRpt.TabPanelBackColor = System.Drawing.Color.White;
            this.TabControlRpt.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererIE7);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.splitContainer1);
            this.tabPageData.Image = null;
            this.tabPageData.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageData.Location = new System.Drawing.Point(1, 39);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.ShowCloseButton = true;
            this.tabPageData.Size = new System.Drawing.Size(1192, 472);
            this.tabPageData.TabIndex = 1;
            this.tabPageData.Text = "資\u3000料";
            this.tabPageData.ThemesEnabled = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.ssnQry);
            this.splitContainer1.Panel2.Controls.Add(this.ssn);
            this.splitContainer1.Size = new System.Drawing.Size(1192, 472);
            this.splitContainer1.SplitterDistance = 566;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 10;
            // 
            // ssnQry
            // 
            this.ssnQry.AccessibleDescription = "ssnQry, sdQry, Row 0, Column 0, ";
            this.ssnQry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnQry.Location = new System.Drawing.Point(0, 0);
            this.ssnQry.Name = "ssnQry";
            this.ssnQry.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdQry });
            this.ssnQry.Size = new System.Drawing.Size(566, 472);
            this.ssnQry.TabIndex = 8;
            this.ssnQry.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnQry_SelectionChanged);
            this.ssnQry.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.ssnQry_EnterCell);
            // 
            // sdQry
            // 
            this.sdQry.Reset();
            this.sdQry.SheetName = "sdQry";
            this.sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdQry.ColumnCount = 3;
            this.sdQry.RowCount = 3;
            this.sdQry.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdQry.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdQry.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdQry.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdQry.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdQry.Columns.Get(0).Width = 89F;
            this.sdQry.Columns.Get(1).Width = 89F;
            this.sdQry.Columns.Get(2).Width = 89F;
            this.sdQry.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.DefaultStyle.Parent = "DataAreaDefault";
            this.sdQry.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdQry.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdQry.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.RowHeader.AutoTextIndex = 0;
            this.sdQry.RowHeader.Columns.Default.Resizable = false;
            this.sdQry.RowHeader.Columns.Get(0).Width = 33F;
            this.sdQry.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdQry.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdQry.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ssn
            // 
            this.ssn.AccessibleDescription = "ssn, sd, Row 0, Column 0, ";
            this.ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssn.Location = new System.Drawing.Point(0, 0);
            this.ssn.Name = "ssn";
            this.ssn.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sd });
            this.ssn.Size = new System.Drawing.Size(624, 472);
            this.ssn.TabIndex = 22;
            this.ssn.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssn_SelectionChanged);
            // 
            // sd
            // 
            this.sd.Reset();
            this.sd.SheetName = "sd";
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sd.ColumnCount = 8;
            this.sd.RowCount = 3;
            this.sd.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sd.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sd.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sd.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sd.Columns.Get(0).Width = 72F;
            this.sd.Columns.Get(1).Width = 72F;
            this.sd.Columns.Get(2).Width = 72F;
            this.sd.Columns.Get(3).Width = 72F;
            this.sd.Columns.Get(4).Width = 72F;
            this.sd.Columns.Get(5).Width = 72F;
            this.sd.Columns.Get(6).Width = 72F;
            this.sd.Columns.Get(7).Width = 72F;
            this.sd.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.DefaultStyle.Parent = "DataAreaDefault";
            this.sd.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sd.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sd.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.RowHeader.AutoTextIndex = 0;
            this.sd.RowHeader.Columns.Default.Resizable = false;
            this.sd.RowHeader.Columns.Get(0).Width = 29F;
            this.sd.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sd.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sd.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.ssnList);
            this.tabPageList.Image = null;
            this.tabPageList.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageList.Location = new System.Drawing.Point(1, 39);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.ShowCloseButton = true;
            this.tabPageList.Size = new System.Drawing.Size(1192, 502);
            this.tabPageList.TabIndex = 2;
            this.tabPageList.Text = "明\u3000細";
            this.tabPageList.ThemesEnabled = false;
            // 
            // ssnList
            // 
            this.ssnList.AccessibleDescription = "ssnList, sdList, Row 0, Column 0, ";
            this.ssnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnList.Location = new System.Drawing.Point(0, 0);
            this.ssnList.Name = "ssnList";
            this.ssnList.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.ssnList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdList });
            this.ssnList.Size = new System.Drawing.Size(1192, 502);
            this.ssnList.TabIndex = 13;
            this.ssnList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnDetail_SelectionChanged);
            // 
            // sdList
            // 
            this.sdList.Reset();
            this.sdList.SheetName = "sd";
            this.sdList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdList.ColumnCount = 18;
            this.sdList.RowCount = 3;
            this.sdList.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdList.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdList.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdList.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdList.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdList.Columns.Get(15).Width = 57F;
            this.sdList.Columns.Get(16).Width = 57F;
            this.sdList.Columns.Get(17).Width = 57F;
            this.sdList.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.DefaultStyle.Parent = "DataAreaDefault";
            this.sdList.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdList.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdList.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.RowHeader.AutoTextIndex = 0;
            this.sdList.RowHeader.Columns.Default.Resizable = false;
            this.sdList.RowHeader.Columns.Get(0).Width = 45F;
            this.sdList.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdList.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdList.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpQryField
            // 
            this.grpQryField.BackColor = System.Drawing.Color.White;
            this.grpQryField.Controls.Add(this.button1);
            this.grpQryField.Controls.Add(this.btnMonth);
            this.grpQryField.Controls.Add(label3);
            this.grpQryField.Controls.Add(this.txtQrySOAddress);
            this.grpQryField.Controls.Add(this.btnLastMonth);
            this.grpQryField.Controls.Add(this.btnTheWeek);
            this.grpQryField.Controls.Add(label1);
            this.grpQryField.Controls.Add(this.txtQryInvoiceNo);
            this.grpQryField.Controls.Add(this.txtQryItemMix);
            this.grpQryField.Controls.Add(this.label5);
            this.grpQryField.Controls.Add(label20);
            this.grpQryField.Controls.Add(this.txtQryDateE);
            this.grpQryField.Controls.Add(this.txtQryDateS);
            this.grpQryField.Controls.Add(this.label30);
            this.grpQryField.Controls.Add(label33);
            this.grpQryField.Controls.Add(label4);
            this.grpQryField.Controls.Add(this.txtQrySOReceiver);
            this.grpQryField.Controls.Add(this.txtQryCustMix);
            this.grpQryField.Controls.Add(this.lblQryCmp);
            this.grpQryField.Controls.Add(label2);
            this.grpQryField.Controls.Add(this.btnSerialize);
            this.grpQryField.Controls.Add(this.btnClear);
            this.grpQryField.Controls.Add(this.txtSearch);
            this.grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQryField.Location = new System.Drawing.Point(0, 0);
            this.grpQryField.Name = "grpQryField";
            this.grpQryField.Size = new System.Drawing.Size(1201, 83);
            this.grpQryField.TabIndex = 10;
            this.grpQryField.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1079, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 22);
            this.button1.TabIndex = 578;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnMonth.AutoSize = true;
            this.btnMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnMonth.BeforeTouchSize = new System.Drawing.Size(61, 28);
            this.btnMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnMonth.ForeColor = System.Drawing.Color.White;
            this.btnMonth.IsBackStageButton = false;
            this.btnMonth.KeepFocusRectangle = false;
            this.btnMonth.Location = new System.Drawing.Point(872, 16);
            this.btnMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnMonth.Size = new System.Drawing.Size(61, 28);
            this.btnMonth.TabIndex = 577;
            this.btnMonth.Text = "本月";
            this.btnMonth.UseVisualStyle = true;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // txtQrySOAddress
            // 
            this.txtQrySOAddress.BackColor = System.Drawing.Color.White;
            this.txtQrySOAddress.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQrySOAddress.BorderColor = System.Drawing.Color.Silver;
            this.txtQrySOAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQrySOAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQrySOAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQrySOAddress.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQrySOAddress.Location = new System.Drawing.Point(302, 49);
            this.txtQrySOAddress.MaxLength = 20;
            this.txtQrySOAddress.Metrocolor = System.Drawing.Color.Silver;
            this.txtQrySOAddress.Name = "txtQrySOAddress";
            this.txtQrySOAddress.Size = new System.Drawing.Size(155, 25);
            this.txtQrySOAddress.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQrySOAddress.TabIndex = 5;
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnLastMonth.AutoSize = true;
            this.btnLastMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnLastMonth.BeforeTouchSize = new System.Drawing.Size(61, 28);
            this.btnLastMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnLastMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnLastMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLastMonth.ForeColor = System.Drawing.Color.White;
            this.btnLastMonth.IsBackStageButton = false;
            this.btnLastMonth.KeepFocusRectangle = false;
            this.btnLastMonth.Location = new System.Drawing.Point(943, 16);
            this.btnLastMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnLastMonth.Size = new System.Drawing.Size(61, 28);
            this.btnLastMonth.TabIndex = 574;
            this.btnLastMonth.Text = "上個月";
            this.btnLastMonth.UseVisualStyle = true;
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnTheWeek
            // 
            this.btnTheWeek.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnTheWeek.AutoSize = true;
            this.btnTheWeek.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnTheWeek.BeforeTouchSize = new System.Drawing.Size(70, 28);
            this.btnTheWeek.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnTheWeek.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnTheWeek.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTheWeek.ForeColor = System.Drawing.Color.White;
            this.btnTheWeek.IsBackStageButton = false;
            this.btnTheWeek.KeepFocusRectangle = false;
            this.btnTheWeek.Location = new System.Drawing.Point(792, 16);
            this.btnTheWeek.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnTheWeek.Name = "btnTheWeek";
            this.btnTheWeek.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnTheWeek.Size = new System.Drawing.Size(70, 28);
            this.btnTheWeek.TabIndex = 573;
            this.btnTheWeek.Text = "最近一週";
            this.btnTheWeek.UseVisualStyle = true;
            this.btnTheWeek.Click += new System.EventHandler(this.btnTheWeek_Click);
            // 
            // txtQryInvoiceNo
            // 
            this.txtQryInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtQryInvoiceNo.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryInvoiceNo.BorderColor = System.Drawing.Color.Silver;
            this.txtQryInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryInvoiceNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryInvoiceNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryInvoiceNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryInvoiceNo.Location = new System.Drawing.Point(974, 49);
            this.txtQryInvoiceNo.MaxLength = 20;
            this.txtQryInvoiceNo.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryInvoiceNo.Name = "txtQryInvoiceNo";
            this.txtQryInvoiceNo.Size = new System.Drawing.Size(103, 25);
            this.txtQryInvoiceNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryInvoiceNo.TabIndex = 7;
            // 
            // txtQryItemMix
            // 
            this.txtQryItemMix.BackColor = System.Drawing.Color.White;
            this.txtQryItemMix.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryItemMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryItemMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryItemMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryItemMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryItemMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryItemMix.Location = new System.Drawing.Point(564, 49);
            this.txtQryItemMix.MaxLength = 20;
            this.txtQryItemMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryItemMix.Name = "txtQryItemMix";
            this.txtQryItemMix.Size = new System.Drawing.Size(108, 25);
            this.txtQryItemMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryItemMix.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label5.Location = new System.Drawing.Point(521, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 18);
            this.label5.TabIndex = 568;
            this.label5.Text = "料號";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQryDateE
            // 
            this.txtQryDateE.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateE.AccessibleName = "MaskedEditBox";
            this.txtQryDateE.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateE.BackColor = System.Drawing.Color.White;
            this.txtQryDateE.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryDateE.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateE.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateE.Location = new System.Drawing.Point(678, 17);
            this.txtQryDateE.Mask = "####/##/##";
            this.txtQryDateE.MaxLength = 10;
            this.txtQryDateE.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateE.Name = "txtQryDateE";
            this.txtQryDateE.OverflowIndicatorToolTipText = null;
            this.txtQryDateE.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateE.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryDateE.TabIndex = 3;
            this.txtQryDateE.ThemesEnabled = false;
            // 
            // txtQryDateS
            // 
            this.txtQryDateS.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateS.AccessibleName = "MaskedEditBox";
            this.txtQryDateS.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateS.BackColor = System.Drawing.Color.White;
            this.txtQryDateS.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryDateS.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateS.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateS.Location = new System.Drawing.Point(564, 17);
            this.txtQryDateS.Mask = "####/##/##";
            this.txtQryDateS.MaxLength = 10;
            this.txtQryDateS.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateS.Name = "txtQryDateS";
            this.txtQryDateS.OverflowIndicatorToolTipText = null;
            this.txtQryDateS.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateS.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryDateS.TabIndex = 2;
            this.txtQryDateS.ThemesEnabled = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(657, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 15);
            this.label30.TabIndex = 565;
            this.label30.Text = "~";
            // 
            // txtQrySOReceiver
            // 
            this.txtQrySOReceiver.BackColor = System.Drawing.Color.White;
            this.txtQrySOReceiver.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQrySOReceiver.BorderColor = System.Drawing.Color.Silver;
            this.txtQrySOReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQrySOReceiver.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQrySOReceiver.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQrySOReceiver.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQrySOReceiver.Location = new System.Drawing.Point(101, 49);
            this.txtQrySOReceiver.MaxLength = 20;
            this.txtQrySOReceiver.Metrocolor = System.Drawing.Color.Silver;
            this.txtQrySOReceiver.Name = "txtQrySOReceiver";
            this.txtQrySOReceiver.Size = new System.Drawing.Size(106, 25);
            this.txtQrySOReceiver.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQrySOReceiver.TabIndex = 4;
            // 
            // txtQryCustMix
            // 
            this.txtQryCustMix.BackColor = System.Drawing.Color.White;
            this.txtQryCustMix.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryCustMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCustMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCustMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryCustMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCustMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCustMix.Location = new System.Drawing.Point(101, 17);
            this.txtQryCustMix.MaxLength = 20;
            this.txtQryCustMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCustMix.Name = "txtQryCustMix";
            this.txtQryCustMix.Size = new System.Drawing.Size(106, 25);
            this.txtQryCustMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryCustMix.TabIndex = 1;
            // 
            // lblQryCmp
            // 
            this.lblQryCmp.AutoSize = true;
            this.lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblQryCmp.Location = new System.Drawing.Point(59, 20);
            this.lblQryCmp.Name = "lblQryCmp";
            this.lblQryCmp.Size = new System.Drawing.Size(34, 18);
            this.lblQryCmp.TabIndex = 480;
            this.lblQryCmp.Text = "客戶";
            this.lblQryCmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSerialize
            // 
            this.btnSerialize.Location = new System.Drawing.Point(1116, 15);
            this.btnSerialize.Name = "btnSerialize";
            this.btnSerialize.Size = new System.Drawing.Size(25, 23);
            this.btnSerialize.TabIndex = 471;
            this.btnSerialize.Text = "序列化";
            this.btnSerialize.UseVisualStyleBackColor = true;
            this.btnSerialize.Visible = false;
            this.btnSerialize.Click += new System.EventHandler(this.btnSerialize_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnClear.BeforeTouchSize = new System.Drawing.Size(27, 27);
            this.btnClear.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.IsBackStageButton = false;
            this.btnClear.Location = new System.Drawing.Point(1168, 11);
            this.btnClear.MetroColor = System.Drawing.Color.Transparent;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(27, 27);
            this.btnClear.TabIndex = 453;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Navy;
            this.txtSearch.Location = new System.Drawing.Point(1147, 12);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(12, 25);
            this.txtSearch.TabIndex = 290;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // grpQrySummary
            // 
            this.grpQrySummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpQrySummary.Location = new System.Drawing.Point(0, 651);
            this.grpQrySummary.Name = "grpQrySummary";
            this.grpQrySummary.Size = new System.Drawing.Size(1203, 0);
            this.grpQrySummary.TabIndex = 4;
            this.grpQrySummary.TabStop = false;
            // 
            // openFileDlg
            // 
            this.openFileDlg.Title = "選取商品圖片檔案";
            // 
            // imageListAdv1
            // 
            this.imageListAdv1.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images2")))});
            // 
            // grpPrintInfo
            // 
            this.grpPrintInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPrintInfo.BackColor = System.Drawing.Color.Silver;
            this.grpPrintInfo.Controls.Add(this.panel14);
            this.grpPrintInfo.Controls.Add(this.btnPopupClose);
            this.grpPrintInfo.Controls.Add(this.btnExcelPopup);
            this.grpPrintInfo.Controls.Add(this.btnPrintPopup);
            this.grpPrintInfo.Font = new System.Drawing.Font("Arial Unicode MS", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.grpPrintInfo.Location = new System.Drawing.Point(166, 510);
            this.grpPrintInfo.Name = "grpPrintInfo";
            this.grpPrintInfo.Size = new System.Drawing.Size(325, 136);
            this.grpPrintInfo.TabIndex = 7;
            this.grpPrintInfo.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rdoDetail2);
            this.panel14.Controls.Add(this.rdoDetail);
            this.panel14.Controls.Add(this.rdoSummary);
            this.panel14.Location = new System.Drawing.Point(28, 23);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(140, 101);
            this.panel14.TabIndex = 598;
            // 
            // rdoDetail2
            // 
            this.rdoDetail2.AutoSize = true;
            this.rdoDetail2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoDetail2.Location = new System.Drawing.Point(22, 70);
            this.rdoDetail2.Name = "rdoDetail2";
            this.rdoDetail2.Size = new System.Drawing.Size(99, 22);
            this.rdoDetail2.TabIndex = 515;
            this.rdoDetail2.Text = "明細(含備註)";
            this.rdoDetail2.UseVisualStyleBackColor = true;
            // 
            // rdoDetail
            // 
            this.rdoDetail.AutoSize = true;
            this.rdoDetail.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoDetail.Location = new System.Drawing.Point(22, 39);
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.Size = new System.Drawing.Size(52, 22);
            this.rdoDetail.TabIndex = 514;
            this.rdoDetail.Text = "明細";
            this.rdoDetail.UseVisualStyleBackColor = true;
            // 
            // rdoSummary
            // 
            this.rdoSummary.AutoSize = true;
            this.rdoSummary.Checked = true;
            this.rdoSummary.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoSummary.Location = new System.Drawing.Point(22, 8);
            this.rdoSummary.Name = "rdoSummary";
            this.rdoSummary.Size = new System.Drawing.Size(52, 22);
            this.rdoSummary.TabIndex = 513;
            this.rdoSummary.TabStop = true;
            this.rdoSummary.Text = "統計";
            this.rdoSummary.UseVisualStyleBackColor = true;
            // 
            // btnPopupClose
            // 
            this.btnPopupClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPopupClose.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnPopupClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupClose.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnPopupClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPopupClose.Image")));
            this.btnPopupClose.Location = new System.Drawing.Point(293, 5);
            this.btnPopupClose.Name = "btnPopupClose";
            this.btnPopupClose.Size = new System.Drawing.Size(26, 26);
            this.btnPopupClose.TabIndex = 571;
            this.btnPopupClose.UseVisualStyleBackColor = false;
            this.btnPopupClose.Click += new System.EventHandler(this.btnPopupClose_Click);
            // 
            // btnExcelPopup
            // 
            this.btnExcelPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnExcelPopup.AutoSize = true;
            this.btnExcelPopup.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            this.btnExcelPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnExcelPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnExcelPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnExcelPopup.ForeColor = System.Drawing.Color.White;
            this.btnExcelPopup.IsBackStageButton = false;
            this.btnExcelPopup.KeepFocusRectangle = false;
            this.btnExcelPopup.Location = new System.Drawing.Point(174, 80);
            this.btnExcelPopup.MetroColor = System.Drawing.Color.ForestGreen;
            this.btnExcelPopup.Name = "btnExcelPopup";
            this.btnExcelPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnExcelPopup.Size = new System.Drawing.Size(100, 34);
            this.btnExcelPopup.TabIndex = 522;
            this.btnExcelPopup.Text = "Excel";
            this.btnExcelPopup.UseVisualStyle = true;
            this.btnExcelPopup.Click += new System.EventHandler(this.btnExcelPopup_Click);
            // 
            // btnPrintPopup
            // 
            this.btnPrintPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnPrintPopup.AutoSize = true;
            this.btnPrintPopup.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnPrintPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            this.btnPrintPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnPrintPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnPrintPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnPrintPopup.ForeColor = System.Drawing.Color.White;
            this.btnPrintPopup.IsBackStageButton = false;
            this.btnPrintPopup.KeepFocusRectangle = false;
            this.btnPrintPopup.Location = new System.Drawing.Point(174, 33);
            this.btnPrintPopup.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnPrintPopup.Name = "btnPrintPopup";
            this.btnPrintPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnPrintPopup.Size = new System.Drawing.Size(100, 34);
            this.btnPrintPopup.TabIndex = 521;
            this.btnPrintPopup.Text = "列印";
            this.btnPrintPopup.UseVisualStyle = true;
            this.btnPrintPopup.Click += new System.EventHandler(this.btnPrintPopup_Click);
            // 
            // grpPrintGrid
            // 
            this.grpPrintGrid.Controls.Add(this.ssnPrint);
            this.grpPrintGrid.Location = new System.Drawing.Point(167, 239);
            this.grpPrintGrid.Name = "grpPrintGrid";
            this.grpPrintGrid.Size = new System.Drawing.Size(710, 240);
            this.grpPrintGrid.TabIndex = 563;
            this.grpPrintGrid.TabStop = false;
            this.grpPrintGrid.Text = "grpPrintGrid";
            this.grpPrintGrid.Visible = false;
            // 
            // ssnPrint
            // 
            this.ssnPrint.AccessibleDescription = "ssnPrint, sdPrint, Row 0, Column 0, ";
            this.ssnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnPrint.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.ssnPrint.Location = new System.Drawing.Point(3, 21);
            this.ssnPrint.Name = "ssnPrint";
            this.ssnPrint.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.ssnPrint.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdPrint });
            this.ssnPrint.Size = new System.Drawing.Size(704, 216);
            this.ssnPrint.TabIndex = 22;
            // 
            // sdPrint
            // 
            this.sdPrint.Reset();
            this.sdPrint.SheetName = "sd";
            this.sdPrint.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdPrint.ColumnCount = 11;
            this.sdPrint.RowCount = 20;
            this.sdPrint.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdPrint.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdPrint.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdPrint.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdPrint.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdPrint.Columns.Get(0).Width = 72F;
            this.sdPrint.Columns.Get(1).Width = 72F;
            this.sdPrint.Columns.Get(2).Width = 72F;
            this.sdPrint.Columns.Get(3).Width = 72F;
            this.sdPrint.Columns.Get(4).Width = 72F;
            this.sdPrint.Columns.Get(5).Width = 72F;
            this.sdPrint.Columns.Get(6).Width = 72F;
            this.sdPrint.Columns.Get(7).Width = 72F;
            this.sdPrint.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.DefaultStyle.Parent = "DataAreaDefault";
            this.sdPrint.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdPrint.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdPrint.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.RowHeader.AutoTextIndex = 0;
            this.sdPrint.RowHeader.Columns.Default.Resizable = false;
            this.sdPrint.RowHeader.Columns.Get(0).Width = 29F;
            this.sdPrint.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdPrint.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdPrint.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // rptSO
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.grpPrintGrid);
            this.Controls.Add(this.grpPrintInfo);
            this.Controls.Add(this.pnlForm);
            this.MaximizeBox = false;
            this.Name = "rptSO";
            this.Text = "出貨單報表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rptSO_FormClosing);
            this.Load += new System.EventHandler(this.rptSO_Load);
            this.Shown += new System.EventHandler(this.rptSO_Shown);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            this.Controls.SetChildIndex(this.grpPrintInfo, 0);
            this.Controls.SetChildIndex(this.grpPrintGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.tabPageQry.ResumeLayout(false);
            this.grpQryResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRpt)).EndInit();
            this.TabControlRpt.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).EndInit();
            this.tabPageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdList)).EndInit();
            this.grpQryField.ResumeLayout(false);
            this.grpQryField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySOReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCustMix)).EndInit();
            this.grpPrintInfo.ResumeLayout(false);
            this.grpPrintInfo.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.grpPrintGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.Label lblQryCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCustMix;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label label30;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQrySOReceiver;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryItemMix;
        private System.Windows.Forms.Label label5;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlRpt;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private FarPoint.Win.Spread.FpSpread ssn;
        public FarPoint.Win.Spread.SheetView sd;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageList;
        private FarPoint.Win.Spread.FpSpread ssnList;
        private FarPoint.Win.Spread.SheetView sdList;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryInvoiceNo;
        private Syncfusion.Windows.Forms.ButtonAdv btnTheWeek;
        private Syncfusion.Windows.Forms.ButtonAdv btnLastMonth;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQrySOAddress;
        private Syncfusion.Windows.Forms.ButtonAdv btnMonth;
        private System.Windows.Forms.GroupBox grpPrintInfo;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rdoDetail;
        private System.Windows.Forms.RadioButton rdoSummary;
        private System.Windows.Forms.Button btnPopupClose;
        private Syncfusion.Windows.Forms.ButtonAdv btnExcelPopup;
        private Syncfusion.Windows.Forms.ButtonAdv btnPrintPopup;
        private System.Windows.Forms.GroupBox grpPrintGrid;
        private FarPoint.Win.Spread.FpSpread ssnPrint;
        public FarPoint.Win.Spread.SheetView sdPrint;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton rdoDetail2;
    }
}
