namespace CRM
{
    partial class frmItems
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label lblNewLine;
            System.Windows.Forms.Label lblFirstBizDate;
            System.Windows.Forms.Label lblLastBizDate;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label21;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItems));
            this.pnlForm = new System.Windows.Forms.Panel();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpQryResult = new System.Windows.Forms.GroupBox();
            this.ssnQry = new FarPoint.Win.Spread.FpSpread();
            this.sdQry = new FarPoint.Win.Spread.SheetView();
            this.grpQryField = new System.Windows.Forms.GroupBox();
            this.txtQryQty = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.btnWeek = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtQryCondition = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnToday = new Syncfusion.Windows.Forms.ButtonAdv();
            this.chkQtyMinus = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtQryItemMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblQryCmp = new System.Windows.Forms.Label();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpMaster = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtImgFile1 = new System.Windows.Forms.TextBox();
            this.btnRemoveImage1 = new System.Windows.Forms.Button();
            this.btnImgFile1 = new System.Windows.Forms.Button();
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.lblCopyData = new System.Windows.Forms.Label();
            this.txtStockQty = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.chkIsStock = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkIsStop = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.label15 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBarcode = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtSellp2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCreated = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtLastBizDate = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.lblTitle03 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblTitle01 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUnit = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtSellp1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCostp = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtItemd1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtItemTyped = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtItemType = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRemark = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCmp = new System.Windows.Forms.Label();
            this.txtItemd = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtItemNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnId = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtCreatedInfo = new System.Windows.Forms.TextBox();
            this.txtUpdatedInfo = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.grpQrySummary = new System.Windows.Forms.GroupBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            label2 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lblNewLine = new System.Windows.Forms.Label();
            lblFirstBizDate = new System.Windows.Forms.Label();
            lblLastBizDate = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageQry.SuspendLayout();
            this.grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).BeginInit();
            this.grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQtyMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).BeginInit();
            this.tabPageData.SuspendLayout();
            this.grpMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastBizDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemTyped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label2.Location = new System.Drawing.Point(395, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(198, 18);
            label2.TabIndex = 474;
            label2.Text = "(可輸入料號、品名、規格、條碼)";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Cursor = System.Windows.Forms.Cursors.Default;
            label11.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label11.Location = new System.Drawing.Point(87, 403);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(34, 18);
            label11.TabIndex = 557;
            label11.Text = "成本";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Cursor = System.Windows.Forms.Cursors.Default;
            label9.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label9.Location = new System.Drawing.Point(87, 441);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(34, 18);
            label9.TabIndex = 559;
            label9.Text = "批價";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNewLine
            // 
            lblNewLine.AutoSize = true;
            lblNewLine.Cursor = System.Windows.Forms.Cursors.Default;
            lblNewLine.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblNewLine.Location = new System.Drawing.Point(314, 536);
            lblNewLine.Name = "lblNewLine";
            lblNewLine.Size = new System.Drawing.Size(129, 18);
            lblNewLine.TabIndex = 566;
            lblNewLine.Text = " [* 換行: Shift+Enter]";
            lblNewLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirstBizDate
            // 
            lblFirstBizDate.AutoSize = true;
            lblFirstBizDate.Cursor = System.Windows.Forms.Cursors.Default;
            lblFirstBizDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblFirstBizDate.Location = new System.Drawing.Point(704, 394);
            lblFirstBizDate.Name = "lblFirstBizDate";
            lblFirstBizDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblFirstBizDate.Size = new System.Drawing.Size(60, 18);
            lblFirstBizDate.TabIndex = 571;
            lblFirstBizDate.Text = "建檔日期";
            lblFirstBizDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastBizDate
            // 
            lblLastBizDate.AutoSize = true;
            lblLastBizDate.Cursor = System.Windows.Forms.Cursors.Default;
            lblLastBizDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblLastBizDate.Location = new System.Drawing.Point(678, 424);
            lblLastBizDate.Name = "lblLastBizDate";
            lblLastBizDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblLastBizDate.Size = new System.Drawing.Size(86, 18);
            lblLastBizDate.TabIndex = 567;
            lblLastBizDate.Text = "最新交易日期";
            lblLastBizDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = System.Windows.Forms.Cursors.Default;
            label3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label3.Location = new System.Drawing.Point(87, 478);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 18);
            label3.TabIndex = 574;
            label3.Text = "售價";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Cursor = System.Windows.Forms.Cursors.Default;
            label8.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label8.Location = new System.Drawing.Point(281, 281);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(47, 18);
            label8.TabIndex = 585;
            label8.Text = "庫存數";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Cursor = System.Windows.Forms.Cursors.Default;
            label21.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label21.Location = new System.Drawing.Point(883, 71);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(34, 18);
            label21.TabIndex = 596;
            label21.Text = "照片";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.TabControlMain.Controls.Add(this.tabPageData);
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
            this.TabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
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
            this.grpQryResult.Controls.Add(this.ssnQry);
            this.grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.grpQryResult.Location = new System.Drawing.Point(0, 84);
            this.grpQryResult.Name = "grpQryResult";
            this.grpQryResult.Size = new System.Drawing.Size(1201, 536);
            this.grpQryResult.TabIndex = 0;
            this.grpQryResult.TabStop = false;
            this.grpQryResult.Text = "資料清單↗↙";
            // 
            // ssnQry
            // 
            this.ssnQry.AccessibleDescription = "ssnQry, sdQry, Row 0, Column 0, ";
            this.ssnQry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnQry.Location = new System.Drawing.Point(3, 21);
            this.ssnQry.Name = "ssnQry";
            this.ssnQry.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sdQry});
            this.ssnQry.Size = new System.Drawing.Size(1195, 512);
            this.ssnQry.TabIndex = 8;
            this.ssnQry.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
            this.ssnQry.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnQry_SelectionChanged);
            this.ssnQry.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.ssnQry_EnterCell);
            this.ssnQry.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.ssnQry_CellDoubleClick);
            this.ssnQry.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.ssn_EditChange);
            this.ssnQry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyDown);
            this.ssnQry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyUp);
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
            this.sdQry.RowHeader.Columns.Get(0).Width = 45F;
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
            // grpQryField
            // 
            this.grpQryField.BackColor = System.Drawing.Color.White;
            this.grpQryField.Controls.Add(this.txtQryQty);
            this.grpQryField.Controls.Add(this.btnWeek);
            this.grpQryField.Controls.Add(this.txtQryCondition);
            this.grpQryField.Controls.Add(this.btnToday);
            this.grpQryField.Controls.Add(this.chkQtyMinus);
            this.grpQryField.Controls.Add(this.txtQryItemMix);
            this.grpQryField.Controls.Add(this.lblQryCmp);
            this.grpQryField.Controls.Add(label2);
            this.grpQryField.Controls.Add(this.btnSerialize);
            this.grpQryField.Controls.Add(this.btnClear);
            this.grpQryField.Controls.Add(this.txtSearch);
            this.grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQryField.Location = new System.Drawing.Point(0, 0);
            this.grpQryField.Name = "grpQryField";
            this.grpQryField.Size = new System.Drawing.Size(1201, 84);
            this.grpQryField.TabIndex = 10;
            this.grpQryField.TabStop = false;
            // 
            // txtQryQty
            // 
            this.txtQryQty.BackGroundColor = System.Drawing.SystemColors.Window;
            this.txtQryQty.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtQryQty.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.txtQryQty.BorderColor = System.Drawing.Color.Silver;
            this.txtQryQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryQty.Culture = new System.Globalization.CultureInfo("bg-BG");
            this.txtQryQty.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryQty.IntegerValue = 0L;
            this.txtQryQty.Location = new System.Drawing.Point(790, 16);
            this.txtQryQty.MaxValue = 9999999L;
            this.txtQryQty.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryQty.MinValue = 0L;
            this.txtQryQty.Name = "txtQryQty";
            this.txtQryQty.NegativeColor = System.Drawing.Color.Black;
            this.txtQryQty.NullString = "";
            this.txtQryQty.NumberGroupSizes = new int[] { 0 };
            this.txtQryQty.OverflowIndicatorToolTipText = "Text OverFlowing";
            this.txtQryQty.Size = new System.Drawing.Size(47, 22);
            this.txtQryQty.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.txtQryQty.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryQty.TabIndex = 588;
            this.txtQryQty.Text = "0";
            this.txtQryQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQryQty.WordWrap = false;
            // 
            // btnWeek
            // 
            this.btnWeek.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWeek.AutoSize = true;
            this.btnWeek.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnWeek.BeforeTouchSize = new System.Drawing.Size(96, 28);
            this.btnWeek.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnWeek.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnWeek.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnWeek.ForeColor = System.Drawing.Color.White;
            this.btnWeek.IsBackStageButton = false;
            this.btnWeek.KeepFocusRectangle = false;
            this.btnWeek.Location = new System.Drawing.Point(266, 47);
            this.btnWeek.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnWeek.Size = new System.Drawing.Size(96, 28);
            this.btnWeek.TabIndex = 587;
            this.btnWeek.Text = "最近一週新增";
            this.btnWeek.UseVisualStyle = true;
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
            // 
            // txtQryCondition
            // 
            this.txtQryCondition.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtQryCondition.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtQryCondition.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCondition.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCondition.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCondition.Location = new System.Drawing.Point(1026, 47);
            this.txtQryCondition.MaxLength = 10;
            this.txtQryCondition.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCondition.Name = "txtQryCondition";
            this.txtQryCondition.ReadOnly = true;
            this.txtQryCondition.Size = new System.Drawing.Size(12, 25);
            this.txtQryCondition.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryCondition.TabIndex = 586;
            this.txtQryCondition.TabStop = false;
            this.txtQryCondition.Visible = false;
            // 
            // btnToday
            // 
            this.btnToday.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnToday.AutoSize = true;
            this.btnToday.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnToday.BeforeTouchSize = new System.Drawing.Size(94, 28);
            this.btnToday.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnToday.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnToday.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnToday.ForeColor = System.Drawing.Color.White;
            this.btnToday.IsBackStageButton = false;
            this.btnToday.KeepFocusRectangle = false;
            this.btnToday.Location = new System.Drawing.Point(166, 47);
            this.btnToday.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnToday.Name = "btnToday";
            this.btnToday.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnToday.Size = new System.Drawing.Size(94, 28);
            this.btnToday.TabIndex = 585;
            this.btnToday.Text = "本日新增";
            this.btnToday.UseVisualStyle = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // chkQtyMinus
            // 
            this.chkQtyMinus.AutoSize = true;
            this.chkQtyMinus.BeforeTouchSize = new System.Drawing.Size(88, 21);
            this.chkQtyMinus.DrawFocusRectangle = false;
            this.chkQtyMinus.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.chkQtyMinus.ForeColor = System.Drawing.Color.Black;
            this.chkQtyMinus.Location = new System.Drawing.Point(679, 17);
            this.chkQtyMinus.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkQtyMinus.Name = "chkQtyMinus";
            this.chkQtyMinus.Size = new System.Drawing.Size(88, 21);
            this.chkQtyMinus.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkQtyMinus.TabIndex = 584;
            this.chkQtyMinus.Tag = "isStock";
            this.chkQtyMinus.Text = "庫存數小於";
            this.chkQtyMinus.ThemesEnabled = false;
            this.chkQtyMinus.CheckedChanged += new System.EventHandler(this.chkQtyMinus_CheckedChanged);
            // 
            // txtQryItemMix
            // 
            this.txtQryItemMix.BackColor = System.Drawing.Color.White;
            this.txtQryItemMix.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtQryItemMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryItemMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryItemMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryItemMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryItemMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryItemMix.Location = new System.Drawing.Point(166, 16);
            this.txtQryItemMix.MaxLength = 20;
            this.txtQryItemMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryItemMix.Name = "txtQryItemMix";
            this.txtQryItemMix.Size = new System.Drawing.Size(223, 25);
            this.txtQryItemMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryItemMix.TabIndex = 1;
            // 
            // lblQryCmp
            // 
            this.lblQryCmp.AutoSize = true;
            this.lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblQryCmp.Location = new System.Drawing.Point(59, 19);
            this.lblQryCmp.Name = "lblQryCmp";
            this.lblQryCmp.Size = new System.Drawing.Size(98, 18);
            this.lblQryCmp.TabIndex = 480;
            this.lblQryCmp.Text = "商品 / 費用項目";
            this.lblQryCmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSerialize
            // 
            this.btnSerialize.Location = new System.Drawing.Point(1044, 47);
            this.btnSerialize.Name = "btnSerialize";
            this.btnSerialize.Size = new System.Drawing.Size(75, 23);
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
            this.txtSearch.Location = new System.Drawing.Point(1125, 47);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(12, 25);
            this.txtSearch.TabIndex = 290;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.grpMaster);
            this.tabPageData.Image = null;
            this.tabPageData.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageData.Location = new System.Drawing.Point(1, 30);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.ShowCloseButton = true;
            this.tabPageData.Size = new System.Drawing.Size(1201, 620);
            this.tabPageData.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            this.tabPageData.TabIndex = 8;
            this.tabPageData.Text = "\u3000資\u3000 料\u3000";
            this.tabPageData.ThemesEnabled = false;
            // 
            // grpMaster
            // 
            this.grpMaster.BackColor = System.Drawing.Color.White;
            this.grpMaster.Controls.Add(this.label22);
            this.grpMaster.Controls.Add(label21);
            this.grpMaster.Controls.Add(this.txtImgFile1);
            this.grpMaster.Controls.Add(this.btnRemoveImage1);
            this.grpMaster.Controls.Add(this.btnImgFile1);
            this.grpMaster.Controls.Add(this.picBox1);
            this.grpMaster.Controls.Add(this.lblCopyData);
            this.grpMaster.Controls.Add(this.txtStockQty);
            this.grpMaster.Controls.Add(label8);
            this.grpMaster.Controls.Add(this.chkIsStock);
            this.grpMaster.Controls.Add(this.chkIsStop);
            this.grpMaster.Controls.Add(this.label15);
            this.grpMaster.Controls.Add(this.label42);
            this.grpMaster.Controls.Add(this.label14);
            this.grpMaster.Controls.Add(this.txtBarcode);
            this.grpMaster.Controls.Add(this.txtSellp2);
            this.grpMaster.Controls.Add(label3);
            this.grpMaster.Controls.Add(this.txtCreated);
            this.grpMaster.Controls.Add(lblFirstBizDate);
            this.grpMaster.Controls.Add(this.txtLastBizDate);
            this.grpMaster.Controls.Add(this.lblLine3);
            this.grpMaster.Controls.Add(this.lblTitle03);
            this.grpMaster.Controls.Add(lblLastBizDate);
            this.grpMaster.Controls.Add(lblNewLine);
            this.grpMaster.Controls.Add(this.label12);
            this.grpMaster.Controls.Add(this.label13);
            this.grpMaster.Controls.Add(this.lblLine1);
            this.grpMaster.Controls.Add(this.lblTitle01);
            this.grpMaster.Controls.Add(this.label10);
            this.grpMaster.Controls.Add(this.txtUnit);
            this.grpMaster.Controls.Add(this.txtSellp1);
            this.grpMaster.Controls.Add(label9);
            this.grpMaster.Controls.Add(this.txtCostp);
            this.grpMaster.Controls.Add(label11);
            this.grpMaster.Controls.Add(this.label7);
            this.grpMaster.Controls.Add(this.txtItemd1);
            this.grpMaster.Controls.Add(this.label6);
            this.grpMaster.Controls.Add(this.label4);
            this.grpMaster.Controls.Add(this.txtItemTyped);
            this.grpMaster.Controls.Add(this.txtItemType);
            this.grpMaster.Controls.Add(this.txtRemark);
            this.grpMaster.Controls.Add(this.label1);
            this.grpMaster.Controls.Add(this.lblCmp);
            this.grpMaster.Controls.Add(this.txtItemd);
            this.grpMaster.Controls.Add(this.txtItemNo);
            this.grpMaster.Controls.Add(this.btnId);
            this.grpMaster.Controls.Add(this.txtCreatedInfo);
            this.grpMaster.Controls.Add(this.txtUpdatedInfo);
            this.grpMaster.Controls.Add(this.idTextBox);
            this.grpMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpMaster.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMaster.Location = new System.Drawing.Point(0, 0);
            this.grpMaster.Name = "grpMaster";
            this.grpMaster.Padding = new System.Windows.Forms.Padding(0);
            this.grpMaster.Size = new System.Drawing.Size(1201, 620);
            this.grpMaster.TabIndex = 101;
            this.grpMaster.TabStop = false;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.label22.Cursor = System.Windows.Forms.Cursors.Default;
            this.label22.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(310, 383);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 1);
            this.label22.TabIndex = 597;
            // 
            // txtImgFile1
            // 
            this.txtImgFile1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.txtImgFile1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImgFile1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtImgFile1.Location = new System.Drawing.Point(866, 541);
            this.txtImgFile1.MaxLength = 100;
            this.txtImgFile1.Name = "txtImgFile1";
            this.txtImgFile1.Size = new System.Drawing.Size(10, 25);
            this.txtImgFile1.TabIndex = 595;
            this.txtImgFile1.Visible = false;
            // 
            // btnRemoveImage1
            // 
            this.btnRemoveImage1.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnRemoveImage1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveImage1.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnRemoveImage1.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveImage1.Image")));
            this.btnRemoveImage1.Location = new System.Drawing.Point(884, 94);
            this.btnRemoveImage1.Name = "btnRemoveImage1";
            this.btnRemoveImage1.Size = new System.Drawing.Size(26, 26);
            this.btnRemoveImage1.TabIndex = 592;
            this.btnRemoveImage1.UseVisualStyleBackColor = false;
            this.btnRemoveImage1.Click += new System.EventHandler(this.btnRemoveImage1_Click);
            // 
            // btnImgFile1
            // 
            this.btnImgFile1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnImgFile1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnImgFile1.Location = new System.Drawing.Point(885, 122);
            this.btnImgFile1.Name = "btnImgFile1";
            this.btnImgFile1.Size = new System.Drawing.Size(24, 24);
            this.btnImgFile1.TabIndex = 591;
            this.btnImgFile1.Text = "...";
            this.btnImgFile1.UseVisualStyleBackColor = false;
            this.btnImgFile1.Click += new System.EventHandler(this.btnImgFile_Click);
            // 
            // picBox1
            // 
            this.picBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBox1.InitialImage = null;
            this.picBox1.Location = new System.Drawing.Point(594, 71);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(282, 211);
            this.picBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox1.TabIndex = 590;
            this.picBox1.TabStop = false;
            this.picBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // lblCopyData
            // 
            this.lblCopyData.AutoSize = true;
            this.lblCopyData.ForeColor = System.Drawing.Color.Red;
            this.lblCopyData.Location = new System.Drawing.Point(356, 74);
            this.lblCopyData.Name = "lblCopyData";
            this.lblCopyData.Size = new System.Drawing.Size(150, 18);
            this.lblCopyData.TabIndex = 589;
            this.lblCopyData.Text = "[複製中] 請先修改料號。";
            // 
            // txtStockQty
            // 
            this.txtStockQty.BackGroundColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtStockQty.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtStockQty.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.txtStockQty.BorderColor = System.Drawing.Color.Silver;
            this.txtStockQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStockQty.Culture = new System.Globalization.CultureInfo("bg-BG");
            this.txtStockQty.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStockQty.IntegerValue = 0L;
            this.txtStockQty.Location = new System.Drawing.Point(337, 278);
            this.txtStockQty.MaxValue = 9999999L;
            this.txtStockQty.Metrocolor = System.Drawing.Color.Silver;
            this.txtStockQty.MinValue = -999999L;
            this.txtStockQty.Name = "txtStockQty";
            this.txtStockQty.NegativeColor = System.Drawing.Color.Black;
            this.txtStockQty.NullString = "";
            this.txtStockQty.NumberGroupSizes = new int[] { 0 };
            this.txtStockQty.OverflowIndicatorToolTipText = "Text OverFlowing";
            this.txtStockQty.Size = new System.Drawing.Size(81, 25);
            this.txtStockQty.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.txtStockQty.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtStockQty.TabIndex = 584;
            this.txtStockQty.Text = "0";
            this.txtStockQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockQty.WordWrap = false;
            // 
            // chkIsStock
            // 
            this.chkIsStock.AutoSize = true;
            this.chkIsStock.BeforeTouchSize = new System.Drawing.Size(88, 21);
            this.chkIsStock.DrawFocusRectangle = false;
            this.chkIsStock.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.chkIsStock.ForeColor = System.Drawing.Color.Black;
            this.chkIsStock.Location = new System.Drawing.Point(130, 280);
            this.chkIsStock.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkIsStock.Name = "chkIsStock";
            this.chkIsStock.Size = new System.Drawing.Size(88, 21);
            this.chkIsStock.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkIsStock.TabIndex = 583;
            this.chkIsStock.Tag = "isStock";
            this.chkIsStock.Text = "須庫存管理";
            this.chkIsStock.ThemesEnabled = false;
            // 
            // chkIsStop
            // 
            this.chkIsStop.AutoSize = true;
            this.chkIsStop.BeforeTouchSize = new System.Drawing.Size(126, 21);
            this.chkIsStop.DrawFocusRectangle = false;
            this.chkIsStop.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.chkIsStop.ForeColor = System.Drawing.Color.Black;
            this.chkIsStop.Location = new System.Drawing.Point(130, 314);
            this.chkIsStop.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkIsStop.Name = "chkIsStop";
            this.chkIsStop.Size = new System.Drawing.Size(126, 21);
            this.chkIsStop.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkIsStop.TabIndex = 7;
            this.chkIsStop.Tag = "isStop";
            this.chkIsStop.Text = "停用此商品 / 費用";
            this.chkIsStop.ThemesEnabled = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(114, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 18);
            this.label15.TabIndex = 578;
            this.label15.Text = "*";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(115, 74);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 18);
            this.label42.TabIndex = 577;
            this.label42.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(79, 177);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 18);
            this.label14.TabIndex = 576;
            this.label14.Text = "條碼";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarcode
            // 
            this.txtBarcode.BackColor = System.Drawing.Color.White;
            this.txtBarcode.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtBarcode.BorderColor = System.Drawing.Color.Silver;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBarcode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBarcode.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtBarcode.Location = new System.Drawing.Point(130, 171);
            this.txtBarcode.MaxLength = 30;
            this.txtBarcode.Metrocolor = System.Drawing.Color.Silver;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(288, 25);
            this.txtBarcode.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtBarcode.TabIndex = 4;
            // 
            // txtSellp2
            // 
            this.txtSellp2.BackGroundColor = System.Drawing.SystemColors.Window;
            this.txtSellp2.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtSellp2.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.txtSellp2.BorderColor = System.Drawing.Color.Silver;
            this.txtSellp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSellp2.Culture = new System.Globalization.CultureInfo("bg-BG");
            this.txtSellp2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSellp2.DoubleValue = 0D;
            this.txtSellp2.Location = new System.Drawing.Point(130, 475);
            this.txtSellp2.MaxValue = 9999999D;
            this.txtSellp2.Metrocolor = System.Drawing.Color.Silver;
            this.txtSellp2.MinValue = 0D;
            this.txtSellp2.Name = "txtSellp2";
            this.txtSellp2.NegativeColor = System.Drawing.Color.Black;
            this.txtSellp2.NullString = "";
            this.txtSellp2.NumberDecimalSeparator = ".";
            this.txtSellp2.NumberGroupSizes = new int[] { 0 };
            this.txtSellp2.OverflowIndicatorToolTipText = "Text OverFlowing";
            this.txtSellp2.Size = new System.Drawing.Size(91, 25);
            this.txtSellp2.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.txtSellp2.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtSellp2.TabIndex = 23;
            this.txtSellp2.Text = "0.00";
            this.txtSellp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellp2.WordWrap = false;
            // 
            // txtCreated
            // 
            this.txtCreated.AccessibleDescription = "MaskedEdit TextBox";
            this.txtCreated.AccessibleName = "MaskedEditBox";
            this.txtCreated.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtCreated.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtCreated.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtCreated.BorderColor = System.Drawing.Color.Silver;
            this.txtCreated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreated.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCreated.Location = new System.Drawing.Point(776, 391);
            this.txtCreated.Metrocolor = System.Drawing.Color.Silver;
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.OverflowIndicatorToolTipText = null;
            this.txtCreated.ReadOnly = true;
            this.txtCreated.Size = new System.Drawing.Size(109, 25);
            this.txtCreated.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtCreated.TabIndex = 572;
            this.txtCreated.TabStop = false;
            this.txtCreated.ThemesEnabled = false;
            // 
            // txtLastBizDate
            // 
            this.txtLastBizDate.AccessibleDescription = "MaskedEdit TextBox";
            this.txtLastBizDate.AccessibleName = "MaskedEditBox";
            this.txtLastBizDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtLastBizDate.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtLastBizDate.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtLastBizDate.BorderColor = System.Drawing.Color.Silver;
            this.txtLastBizDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastBizDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLastBizDate.Location = new System.Drawing.Point(776, 421);
            this.txtLastBizDate.Metrocolor = System.Drawing.Color.Silver;
            this.txtLastBizDate.Name = "txtLastBizDate";
            this.txtLastBizDate.OverflowIndicatorToolTipText = null;
            this.txtLastBizDate.ReadOnly = true;
            this.txtLastBizDate.Size = new System.Drawing.Size(109, 25);
            this.txtLastBizDate.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtLastBizDate.TabIndex = 570;
            this.txtLastBizDate.TabStop = false;
            this.txtLastBizDate.ThemesEnabled = false;
            // 
            // lblLine3
            // 
            this.lblLine3.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.lblLine3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLine3.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLine3.Location = new System.Drawing.Point(671, 383);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size(100, 1);
            this.lblLine3.TabIndex = 569;
            // 
            // lblTitle03
            // 
            this.lblTitle03.AutoSize = true;
            this.lblTitle03.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle03.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblTitle03.ForeColor = System.Drawing.Color.Black;
            this.lblTitle03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle03.Location = new System.Drawing.Point(671, 355);
            this.lblTitle03.Name = "lblTitle03";
            this.lblTitle03.Size = new System.Drawing.Size(34, 18);
            this.lblTitle03.TabIndex = 568;
            this.lblTitle03.Text = "其他";
            this.lblTitle03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(29, 383);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 1);
            this.label12.TabIndex = 565;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.label13.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(29, 355);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 18);
            this.label13.TabIndex = 564;
            this.label13.Text = "價格";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.lblLine1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLine1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLine1.Location = new System.Drawing.Point(29, 60);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(100, 1);
            this.lblLine1.TabIndex = 563;
            // 
            // lblTitle01
            // 
            this.lblTitle01.AutoSize = true;
            this.lblTitle01.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle01.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblTitle01.ForeColor = System.Drawing.Color.Black;
            this.lblTitle01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle01.Location = new System.Drawing.Point(29, 32);
            this.lblTitle01.Name = "lblTitle01";
            this.lblTitle01.Size = new System.Drawing.Size(60, 18);
            this.lblTitle01.TabIndex = 562;
            this.lblTitle01.Text = "基本資料";
            this.lblTitle01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(79, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 18);
            this.label10.TabIndex = 561;
            this.label10.Text = "單位";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.White;
            this.txtUnit.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtUnit.BorderColor = System.Drawing.Color.Silver;
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUnit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUnit.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtUnit.Location = new System.Drawing.Point(130, 203);
            this.txtUnit.MaxLength = 10;
            this.txtUnit.Metrocolor = System.Drawing.Color.Silver;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(78, 25);
            this.txtUnit.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtUnit.TabIndex = 5;
            // 
            // txtSellp1
            // 
            this.txtSellp1.BackGroundColor = System.Drawing.SystemColors.Window;
            this.txtSellp1.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtSellp1.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.txtSellp1.BorderColor = System.Drawing.Color.Silver;
            this.txtSellp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSellp1.Culture = new System.Globalization.CultureInfo("bg-BG");
            this.txtSellp1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSellp1.DoubleValue = 0D;
            this.txtSellp1.Location = new System.Drawing.Point(130, 438);
            this.txtSellp1.MaxValue = 9999999D;
            this.txtSellp1.Metrocolor = System.Drawing.Color.Silver;
            this.txtSellp1.MinValue = 0D;
            this.txtSellp1.Name = "txtSellp1";
            this.txtSellp1.NegativeColor = System.Drawing.Color.Black;
            this.txtSellp1.NullString = "";
            this.txtSellp1.NumberDecimalSeparator = ".";
            this.txtSellp1.NumberGroupSizes = new int[] { 0 };
            this.txtSellp1.OverflowIndicatorToolTipText = "Text OverFlowing";
            this.txtSellp1.Size = new System.Drawing.Size(91, 25);
            this.txtSellp1.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.txtSellp1.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtSellp1.TabIndex = 22;
            this.txtSellp1.Text = "0.00";
            this.txtSellp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellp1.WordWrap = false;
            // 
            // txtCostp
            // 
            this.txtCostp.BackGroundColor = System.Drawing.SystemColors.Window;
            this.txtCostp.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtCostp.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.txtCostp.BorderColor = System.Drawing.Color.Silver;
            this.txtCostp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCostp.Culture = new System.Globalization.CultureInfo("bg-BG");
            this.txtCostp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCostp.DoubleValue = 0D;
            this.txtCostp.Location = new System.Drawing.Point(130, 400);
            this.txtCostp.MaxValue = 9999999D;
            this.txtCostp.Metrocolor = System.Drawing.Color.Silver;
            this.txtCostp.MinValue = 0D;
            this.txtCostp.Name = "txtCostp";
            this.txtCostp.NegativeColor = System.Drawing.Color.Black;
            this.txtCostp.NullString = "";
            this.txtCostp.NumberDecimalSeparator = ".";
            this.txtCostp.NumberGroupSizes = new int[] { 0 };
            this.txtCostp.OverflowIndicatorToolTipText = "Text OverFlowing";
            this.txtCostp.Size = new System.Drawing.Size(91, 25);
            this.txtCostp.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            this.txtCostp.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtCostp.TabIndex = 21;
            this.txtCostp.Text = "0.00";
            this.txtCostp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCostp.WordWrap = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 18);
            this.label7.TabIndex = 552;
            this.label7.Text = "規格";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtItemd1
            // 
            this.txtItemd1.BackColor = System.Drawing.Color.White;
            this.txtItemd1.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtItemd1.BorderColor = System.Drawing.Color.Silver;
            this.txtItemd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemd1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtItemd1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtItemd1.Location = new System.Drawing.Point(130, 137);
            this.txtItemd1.MaxLength = 50;
            this.txtItemd1.Metrocolor = System.Drawing.Color.Silver;
            this.txtItemd1.Name = "txtItemd1";
            this.txtItemd1.Size = new System.Drawing.Size(369, 25);
            this.txtItemd1.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtItemd1.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(79, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 18);
            this.label6.TabIndex = 550;
            this.label6.Text = "品名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label4.Location = new System.Drawing.Point(41, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 18);
            this.label4.TabIndex = 549;
            this.label4.Text = "商品 / 費用";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtItemTyped
            // 
            this.txtItemTyped.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtItemTyped.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtItemTyped.BorderColor = System.Drawing.Color.Silver;
            this.txtItemTyped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemTyped.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtItemTyped.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtItemTyped.Location = new System.Drawing.Point(213, 236);
            this.txtItemTyped.MaxLength = 20;
            this.txtItemTyped.Metrocolor = System.Drawing.Color.Silver;
            this.txtItemTyped.Name = "txtItemTyped";
            this.txtItemTyped.ReadOnly = true;
            this.txtItemTyped.Size = new System.Drawing.Size(205, 25);
            this.txtItemTyped.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtItemTyped.TabIndex = 548;
            this.txtItemTyped.TabStop = false;
            // 
            // txtItemType
            // 
            this.txtItemType.BackColor = System.Drawing.Color.White;
            this.txtItemType.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtItemType.BorderColor = System.Drawing.Color.Silver;
            this.txtItemType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtItemType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtItemType.Location = new System.Drawing.Point(130, 236);
            this.txtItemType.MaxLength = 10;
            this.txtItemType.Metrocolor = System.Drawing.Color.Silver;
            this.txtItemType.Name = "txtItemType";
            this.txtItemType.Size = new System.Drawing.Size(77, 25);
            this.txtItemType.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtItemType.TabIndex = 6;
            this.txtItemType.Leave += new System.EventHandler(this.txtItemType_Leave);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtRemark.BorderColor = System.Drawing.Color.Silver;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemark.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtRemark.Location = new System.Drawing.Point(312, 391);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Metrocolor = System.Drawing.Color.Silver;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(281, 140);
            this.txtRemark.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtRemark.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(310, 355);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 18);
            this.label1.TabIndex = 480;
            this.label1.Text = "備註";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCmp
            // 
            this.lblCmp.AutoSize = true;
            this.lblCmp.Location = new System.Drawing.Point(79, 75);
            this.lblCmp.Name = "lblCmp";
            this.lblCmp.Size = new System.Drawing.Size(34, 18);
            this.lblCmp.TabIndex = 479;
            this.lblCmp.Text = "料號";
            this.lblCmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtItemd
            // 
            this.txtItemd.BackColor = System.Drawing.Color.White;
            this.txtItemd.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtItemd.BorderColor = System.Drawing.Color.Silver;
            this.txtItemd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtItemd.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtItemd.Location = new System.Drawing.Point(130, 104);
            this.txtItemd.MaxLength = 50;
            this.txtItemd.Metrocolor = System.Drawing.Color.Silver;
            this.txtItemd.Name = "txtItemd";
            this.txtItemd.Size = new System.Drawing.Size(369, 25);
            this.txtItemd.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtItemd.TabIndex = 2;
            // 
            // txtItemNo
            // 
            this.txtItemNo.BackColor = System.Drawing.Color.White;
            this.txtItemNo.BeforeTouchSize = new System.Drawing.Size(281, 140);
            this.txtItemNo.BorderColor = System.Drawing.Color.Silver;
            this.txtItemNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtItemNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtItemNo.Location = new System.Drawing.Point(130, 71);
            this.txtItemNo.MaxLength = 30;
            this.txtItemNo.Metrocolor = System.Drawing.Color.Silver;
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.Size = new System.Drawing.Size(220, 25);
            this.txtItemNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtItemNo.TabIndex = 1;
            // 
            // btnId
            // 
            this.btnId.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2007;
            this.btnId.AutoSize = true;
            this.btnId.BackColor = System.Drawing.SystemColors.Control;
            this.btnId.BeforeTouchSize = new System.Drawing.Size(46, 25);
            this.btnId.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnId.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnId.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnId.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnId.IsBackStageButton = false;
            this.btnId.KeepFocusRectangle = false;
            this.btnId.Location = new System.Drawing.Point(2, 1);
            this.btnId.Name = "btnId";
            this.btnId.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Black;
            this.btnId.Size = new System.Drawing.Size(46, 25);
            this.btnId.TabIndex = 465;
            this.btnId.TabStop = false;
            this.btnId.Text = "ID";
            this.btnId.UseVisualStyle = true;
            this.btnId.Click += new System.EventHandler(this.btnId_Click);
            this.btnId.MouseHover += new System.EventHandler(this.btnId_MouseHover);
            // 
            // txtCreatedInfo
            // 
            this.txtCreatedInfo.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.txtCreatedInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreatedInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreatedInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedInfo.Location = new System.Drawing.Point(885, 541);
            this.txtCreatedInfo.MaxLength = 150;
            this.txtCreatedInfo.Name = "txtCreatedInfo";
            this.txtCreatedInfo.Size = new System.Drawing.Size(10, 25);
            this.txtCreatedInfo.TabIndex = 4;
            this.txtCreatedInfo.TabStop = false;
            this.txtCreatedInfo.Visible = false;
            // 
            // txtUpdatedInfo
            // 
            this.txtUpdatedInfo.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.txtUpdatedInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUpdatedInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpdatedInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtUpdatedInfo.Location = new System.Drawing.Point(951, 542);
            this.txtUpdatedInfo.MaxLength = 150;
            this.txtUpdatedInfo.Name = "txtUpdatedInfo";
            this.txtUpdatedInfo.Size = new System.Drawing.Size(11, 25);
            this.txtUpdatedInfo.TabIndex = 5;
            this.txtUpdatedInfo.TabStop = false;
            this.txtUpdatedInfo.Visible = false;
            // 
            // idTextBox
            // 
            this.idTextBox.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.idTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.idTextBox.Location = new System.Drawing.Point(919, 542);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.ReadOnly = true;
            this.idTextBox.Size = new System.Drawing.Size(10, 25);
            this.idTextBox.TabIndex = 1;
            this.idTextBox.TabStop = false;
            this.idTextBox.Visible = false;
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
            // frmItems
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.pnlForm);
            this.MaximizeBox = false;
            this.Name = "frmItems";
            this.Text = "商品 / 費用項目";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItems_FormClosing);
            this.Load += new System.EventHandler(this.frmItems_Load);
            this.Shown += new System.EventHandler(this.frmItems_Shown);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.tabPageQry.ResumeLayout(false);
            this.grpQryResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).EndInit();
            this.grpQryField.ResumeLayout(false);
            this.grpQryField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQtyMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).EndInit();
            this.tabPageData.ResumeLayout(false);
            this.grpMaster.ResumeLayout(false);
            this.grpMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastBizDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSellp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemTyped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private System.Windows.Forms.GroupBox grpMaster;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        private Syncfusion.Windows.Forms.ButtonAdv btnId;
        private System.Windows.Forms.TextBox txtCreatedInfo;
        private System.Windows.Forms.TextBox txtUpdatedInfo;
        private System.Windows.Forms.TextBox idTextBox;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        public Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtItemd;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtItemNo;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.Label lblCmp;
        private System.Windows.Forms.Label lblQryCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryItemMix;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private System.Windows.Forms.Label label4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtItemTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtItemType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtItemd1;
        private System.Windows.Forms.Label label10;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtUnit;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSellp1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCostp;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblTitle01;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtCreated;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtLastBizDate;
        private System.Windows.Forms.Label lblLine3;
        private System.Windows.Forms.Label lblTitle03;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSellp2;
        private System.Windows.Forms.Label label14;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtBarcode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label42;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIsStop;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkIsStock;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtStockQty;
        private System.Windows.Forms.Label lblCopyData;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkQtyMinus;
        private System.Windows.Forms.Button btnRemoveImage1;
        private System.Windows.Forms.Button btnImgFile1;
        private System.Windows.Forms.PictureBox picBox1;
        private System.Windows.Forms.TextBox txtImgFile1;
        private System.Windows.Forms.Label label22;
        private Syncfusion.Windows.Forms.ButtonAdv btnToday;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCondition;
        private Syncfusion.Windows.Forms.ButtonAdv btnWeek;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtQryQty;
    }
}
