namespace CRM
{
    partial class frmEnvelop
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
            System.Windows.Forms.Label lblQryCmp;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvelop));
            this.pnlForm = new System.Windows.Forms.Panel();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpFile = new System.Windows.Forms.GroupBox();
            this.ssnDetailClone = new FarPoint.Win.Spread.FpSpread();
            this.sdDetailClone = new FarPoint.Win.Spread.SheetView();
            this.ssnFileOrg = new FarPoint.Win.Spread.FpSpread();
            this.sdFileOrg = new FarPoint.Win.Spread.SheetView();
            this.grpQryResult = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ssnQry = new FarPoint.Win.Spread.FpSpread();
            this.sdQry = new FarPoint.Win.Spread.SheetView();
            this.ssnDetail = new FarPoint.Win.Spread.FpSpread();
            this.sdDetail = new FarPoint.Win.Spread.SheetView();
            this.grpQryField = new System.Windows.Forms.GroupBox();
            this.txtQryEnvelopTyped = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryCmpMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryEnvelopType = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdoAddressInvoice = new System.Windows.Forms.RadioButton();
            this.rdoAddress = new System.Windows.Forms.RadioButton();
            this.rdoAddressShipping = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoSent = new System.Windows.Forms.RadioButton();
            this.rdoReply = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoRegister = new System.Windows.Forms.RadioButton();
            this.rdoRegular = new System.Windows.Forms.RadioButton();
            this.rdoPrompt = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.txtQryCondition = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.grpQrySummary = new System.Windows.Forms.GroupBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            lblQryCmp = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageQry.SuspendLayout();
            this.grpFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnDetailClone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdDetailClone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnFileOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdFileOrg)).BeginInit();
            this.grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdDetail)).BeginInit();
            this.grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryEnvelopTyped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmpMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryEnvelopType)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQryCmp
            // 
            lblQryCmp.AutoSize = true;
            lblQryCmp.Cursor = System.Windows.Forms.Cursors.Default;
            lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryCmp.Location = new System.Drawing.Point(60, 18);
            lblQryCmp.Name = "lblQryCmp";
            lblQryCmp.Size = new System.Drawing.Size(107, 18);
            lblQryCmp.TabIndex = 545;
            lblQryCmp.Text = "客戶/供應商/通路";
            lblQryCmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = System.Windows.Forms.Cursors.Default;
            label1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label1.Location = new System.Drawing.Point(339, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 18);
            label1.TabIndex = 546;
            label1.Text = "信封";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.TabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            // 
            // tabPageQry
            // 
            this.tabPageQry.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.tabPageQry.Controls.Add(this.grpFile);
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
            // grpFile
            // 
            this.grpFile.Controls.Add(this.ssnDetailClone);
            this.grpFile.Controls.Add(this.ssnFileOrg);
            this.grpFile.Location = new System.Drawing.Point(133, 194);
            this.grpFile.Name = "grpFile";
            this.grpFile.Size = new System.Drawing.Size(775, 399);
            this.grpFile.TabIndex = 540;
            this.grpFile.TabStop = false;
            this.grpFile.Text = "File ";
            this.grpFile.Visible = false;
            // 
            // ssnDetailClone
            // 
            this.ssnDetailClone.AccessibleDescription = "ssnDetailClone, sdDetailClone, Row 0, Column 0, ";
            this.ssnDetailClone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnDetailClone.Location = new System.Drawing.Point(3, 219);
            this.ssnDetailClone.Name = "ssnDetailClone";
            this.ssnDetailClone.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssnDetailClone.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdDetailClone });
            this.ssnDetailClone.Size = new System.Drawing.Size(769, 177);
            this.ssnDetailClone.TabIndex = 541;
            // 
            // sdDetailClone
            // 
            this.sdDetailClone.Reset();
            this.sdDetailClone.SheetName = "sdQry";
            this.sdDetailClone.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdDetailClone.ColumnCount = 3;
            this.sdDetailClone.RowCount = 3;
            this.sdDetailClone.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdDetailClone.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdDetailClone.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdDetailClone.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdDetailClone.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdDetailClone.Columns.Get(0).Width = 89F;
            this.sdDetailClone.Columns.Get(1).Width = 89F;
            this.sdDetailClone.Columns.Get(2).Width = 89F;
            this.sdDetailClone.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.DefaultStyle.Parent = "DataAreaDefault";
            this.sdDetailClone.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdDetailClone.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdDetailClone.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.RowHeader.AutoTextIndex = 0;
            this.sdDetailClone.RowHeader.Columns.Default.Resizable = false;
            this.sdDetailClone.RowHeader.Columns.Get(0).Width = 45F;
            this.sdDetailClone.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdDetailClone.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetailClone.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetailClone.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdDetailClone.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetailClone.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ssnFileOrg
            // 
            this.ssnFileOrg.AccessibleDescription = "ssnFileOrg, sdFileOrg, Row 0, Column 0, ";
            this.ssnFileOrg.Dock = System.Windows.Forms.DockStyle.Top;
            this.ssnFileOrg.Location = new System.Drawing.Point(3, 18);
            this.ssnFileOrg.Name = "ssnFileOrg";
            this.ssnFileOrg.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssnFileOrg.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdFileOrg });
            this.ssnFileOrg.Size = new System.Drawing.Size(769, 201);
            this.ssnFileOrg.TabIndex = 540;
            // 
            // sdFileOrg
            // 
            this.sdFileOrg.Reset();
            this.sdFileOrg.SheetName = "sdQry";
            this.sdFileOrg.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdFileOrg.ColumnCount = 3;
            this.sdFileOrg.RowCount = 3;
            this.sdFileOrg.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdFileOrg.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdFileOrg.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdFileOrg.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdFileOrg.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdFileOrg.Columns.Get(0).Width = 89F;
            this.sdFileOrg.Columns.Get(1).Width = 89F;
            this.sdFileOrg.Columns.Get(2).Width = 89F;
            this.sdFileOrg.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.DefaultStyle.Parent = "DataAreaDefault";
            this.sdFileOrg.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdFileOrg.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdFileOrg.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.RowHeader.AutoTextIndex = 0;
            this.sdFileOrg.RowHeader.Columns.Default.Resizable = false;
            this.sdFileOrg.RowHeader.Columns.Get(0).Width = 45F;
            this.sdFileOrg.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdFileOrg.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdFileOrg.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdFileOrg.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdFileOrg.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdFileOrg.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpQryResult
            // 
            this.grpQryResult.BackColor = System.Drawing.Color.White;
            this.grpQryResult.Controls.Add(this.splitContainer1);
            this.grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.grpQryResult.Location = new System.Drawing.Point(0, 120);
            this.grpQryResult.Name = "grpQryResult";
            this.grpQryResult.Size = new System.Drawing.Size(1201, 500);
            this.grpQryResult.TabIndex = 0;
            this.grpQryResult.TabStop = false;
            this.grpQryResult.Text = "資料清單↗↙";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 21);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.ssnQry);
            this.splitContainer1.Panel2.Controls.Add(this.ssnDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1195, 476);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 9;
            // 
            // ssnQry
            // 
            this.ssnQry.AccessibleDescription = "ssnQry, sdQry, Row 0, Column 0, ";
            this.ssnQry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnQry.Location = new System.Drawing.Point(0, 0);
            this.ssnQry.Name = "ssnQry";
            this.ssnQry.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdQry });
            this.ssnQry.Size = new System.Drawing.Size(337, 476);
            this.ssnQry.TabIndex = 8;
            this.ssnQry.EditModeOn += new System.EventHandler(this.sss_EditModeOn);
            this.ssnQry.EditModeOff += new System.EventHandler(this.sss_EditModeOff);
            this.ssnQry.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
            this.ssnQry.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.ssnQry_LeaveCell);
            this.ssnQry.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.ssnQry_EnterCell);
            this.ssnQry.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.ssnQry_CellClick);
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
            // ssnDetail
            // 
            this.ssnDetail.AccessibleDescription = "ssnDetail, sdDetail, Row 0, Column 0, ";
            this.ssnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnDetail.Location = new System.Drawing.Point(0, 0);
            this.ssnDetail.Name = "ssnDetail";
            this.ssnDetail.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssnDetail.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdDetail });
            this.ssnDetail.Size = new System.Drawing.Size(856, 476);
            this.ssnDetail.TabIndex = 9;
            // 
            // sdDetail
            // 
            this.sdDetail.Reset();
            this.sdDetail.SheetName = "sdQry";
            this.sdDetail.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdDetail.ColumnCount = 3;
            this.sdDetail.RowCount = 3;
            this.sdDetail.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdDetail.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdDetail.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdDetail.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdDetail.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdDetail.Columns.Get(0).Width = 89F;
            this.sdDetail.Columns.Get(1).Width = 89F;
            this.sdDetail.Columns.Get(2).Width = 89F;
            this.sdDetail.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.DefaultStyle.Parent = "DataAreaDefault";
            this.sdDetail.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdDetail.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdDetail.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.RowHeader.AutoTextIndex = 0;
            this.sdDetail.RowHeader.Columns.Default.Resizable = false;
            this.sdDetail.RowHeader.Columns.Get(0).Width = 45F;
            this.sdDetail.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdDetail.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdDetail.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdDetail.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdDetail.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdDetail.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpQryField
            // 
            this.grpQryField.BackColor = System.Drawing.Color.White;
            this.grpQryField.Controls.Add(label1);
            this.grpQryField.Controls.Add(this.txtQryEnvelopTyped);
            this.grpQryField.Controls.Add(this.txtQryCmpMix);
            this.grpQryField.Controls.Add(this.txtQryEnvelopType);
            this.grpQryField.Controls.Add(lblQryCmp);
            this.grpQryField.Controls.Add(this.groupBox4);
            this.grpQryField.Controls.Add(this.groupBox3);
            this.grpQryField.Controls.Add(this.groupBox2);
            this.grpQryField.Controls.Add(this.button1);
            this.grpQryField.Controls.Add(this.txtQryCondition);
            this.grpQryField.Controls.Add(this.btnSerialize);
            this.grpQryField.Controls.Add(this.btnClear);
            this.grpQryField.Controls.Add(this.txtSearch);
            this.grpQryField.Controls.Add(this.label22);
            this.grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQryField.Location = new System.Drawing.Point(0, 0);
            this.grpQryField.Name = "grpQryField";
            this.grpQryField.Size = new System.Drawing.Size(1201, 120);
            this.grpQryField.TabIndex = 10;
            this.grpQryField.TabStop = false;
            // 
            // txtQryEnvelopTyped
            // 
            this.txtQryEnvelopTyped.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtQryEnvelopTyped.BeforeTouchSize = new System.Drawing.Size(12, 25);
            this.txtQryEnvelopTyped.BorderColor = System.Drawing.Color.Silver;
            this.txtQryEnvelopTyped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryEnvelopTyped.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryEnvelopTyped.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryEnvelopTyped.Location = new System.Drawing.Point(465, 15);
            this.txtQryEnvelopTyped.MaxLength = 10;
            this.txtQryEnvelopTyped.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryEnvelopTyped.Name = "txtQryEnvelopTyped";
            this.txtQryEnvelopTyped.ReadOnly = true;
            this.txtQryEnvelopTyped.Size = new System.Drawing.Size(192, 25);
            this.txtQryEnvelopTyped.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2016White;
            this.txtQryEnvelopTyped.TabIndex = 475;
            this.txtQryEnvelopTyped.TabStop = false;
            // 
            // txtQryCmpMix
            // 
            this.txtQryCmpMix.BackColor = System.Drawing.Color.White;
            this.txtQryCmpMix.BeforeTouchSize = new System.Drawing.Size(12, 25);
            this.txtQryCmpMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCmpMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCmpMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCmpMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCmpMix.Location = new System.Drawing.Point(176, 15);
            this.txtQryCmpMix.MaxLength = 20;
            this.txtQryCmpMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCmpMix.Name = "txtQryCmpMix";
            this.txtQryCmpMix.Size = new System.Drawing.Size(99, 25);
            this.txtQryCmpMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2016White;
            this.txtQryCmpMix.TabIndex = 1;
            // 
            // txtQryEnvelopType
            // 
            this.txtQryEnvelopType.BackColor = System.Drawing.Color.White;
            this.txtQryEnvelopType.BeforeTouchSize = new System.Drawing.Size(12, 25);
            this.txtQryEnvelopType.BorderColor = System.Drawing.Color.Silver;
            this.txtQryEnvelopType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryEnvelopType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryEnvelopType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryEnvelopType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryEnvelopType.Location = new System.Drawing.Point(381, 15);
            this.txtQryEnvelopType.MaxLength = 10;
            this.txtQryEnvelopType.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryEnvelopType.Name = "txtQryEnvelopType";
            this.txtQryEnvelopType.Size = new System.Drawing.Size(78, 25);
            this.txtQryEnvelopType.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2016White;
            this.txtQryEnvelopType.TabIndex = 2;
            this.txtQryEnvelopType.Leave += new System.EventHandler(this.txtQryEnvelopType_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rdoAddressInvoice);
            this.groupBox4.Controls.Add(this.rdoAddress);
            this.groupBox4.Controls.Add(this.rdoAddressShipping);
            this.groupBox4.Location = new System.Drawing.Point(694, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(110, 89);
            this.groupBox4.TabIndex = 543;
            this.groupBox4.TabStop = false;
            // 
            // rdoAddressInvoice
            // 
            this.rdoAddressInvoice.AutoSize = true;
            this.rdoAddressInvoice.Checked = true;
            this.rdoAddressInvoice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoAddressInvoice.Location = new System.Drawing.Point(6, 58);
            this.rdoAddressInvoice.Name = "rdoAddressInvoice";
            this.rdoAddressInvoice.Size = new System.Drawing.Size(78, 22);
            this.rdoAddressInvoice.TabIndex = 4;
            this.rdoAddressInvoice.TabStop = true;
            this.rdoAddressInvoice.Tag = "addressinvoice";
            this.rdoAddressInvoice.Text = "發票地址";
            this.rdoAddressInvoice.UseVisualStyleBackColor = true;
            this.rdoAddressInvoice.CheckedChanged += new System.EventHandler(this.rdoAddressInvoice_CheckedChanged);
            // 
            // rdoAddress
            // 
            this.rdoAddress.AutoSize = true;
            this.rdoAddress.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoAddress.Location = new System.Drawing.Point(6, 12);
            this.rdoAddress.Name = "rdoAddress";
            this.rdoAddress.Size = new System.Drawing.Size(78, 22);
            this.rdoAddress.TabIndex = 2;
            this.rdoAddress.Tag = "address";
            this.rdoAddress.Text = "公司地址";
            this.rdoAddress.UseVisualStyleBackColor = true;
            this.rdoAddress.CheckedChanged += new System.EventHandler(this.rdoAddress_CheckedChanged);
            // 
            // rdoAddressShipping
            // 
            this.rdoAddressShipping.AutoSize = true;
            this.rdoAddressShipping.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoAddressShipping.Location = new System.Drawing.Point(6, 35);
            this.rdoAddressShipping.Name = "rdoAddressShipping";
            this.rdoAddressShipping.Size = new System.Drawing.Size(78, 22);
            this.rdoAddressShipping.TabIndex = 3;
            this.rdoAddressShipping.Tag = "addressshipping";
            this.rdoAddressShipping.Text = "送貨地址";
            this.rdoAddressShipping.UseVisualStyleBackColor = true;
            this.rdoAddressShipping.CheckedChanged += new System.EventHandler(this.rdoAddressShipping_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoSent);
            this.groupBox3.Controls.Add(this.rdoReply);
            this.groupBox3.Location = new System.Drawing.Point(946, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(108, 89);
            this.groupBox3.TabIndex = 542;
            this.groupBox3.TabStop = false;
            // 
            // rdoSent
            // 
            this.rdoSent.AutoSize = true;
            this.rdoSent.Checked = true;
            this.rdoSent.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoSent.Location = new System.Drawing.Point(6, 12);
            this.rdoSent.Name = "rdoSent";
            this.rdoSent.Size = new System.Drawing.Size(52, 22);
            this.rdoSent.TabIndex = 14;
            this.rdoSent.TabStop = true;
            this.rdoSent.Text = "信封";
            this.rdoSent.UseVisualStyleBackColor = true;
            this.rdoSent.CheckedChanged += new System.EventHandler(this.rdoSent_CheckedChanged);
            // 
            // rdoReply
            // 
            this.rdoReply.AutoSize = true;
            this.rdoReply.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoReply.Location = new System.Drawing.Point(6, 34);
            this.rdoReply.Name = "rdoReply";
            this.rdoReply.Size = new System.Drawing.Size(78, 22);
            this.rdoReply.TabIndex = 15;
            this.rdoReply.Text = "回郵信封";
            this.rdoReply.UseVisualStyleBackColor = true;
            this.rdoReply.CheckedChanged += new System.EventHandler(this.rdoReply_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoRegister);
            this.groupBox2.Controls.Add(this.rdoRegular);
            this.groupBox2.Controls.Add(this.rdoPrompt);
            this.groupBox2.Location = new System.Drawing.Point(816, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(115, 89);
            this.groupBox2.TabIndex = 541;
            this.groupBox2.TabStop = false;
            // 
            // rdoRegister
            // 
            this.rdoRegister.AutoSize = true;
            this.rdoRegister.Checked = true;
            this.rdoRegister.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoRegister.Location = new System.Drawing.Point(6, 12);
            this.rdoRegister.Name = "rdoRegister";
            this.rdoRegister.Size = new System.Drawing.Size(52, 22);
            this.rdoRegister.TabIndex = 11;
            this.rdoRegister.TabStop = true;
            this.rdoRegister.Text = "掛號";
            this.rdoRegister.UseVisualStyleBackColor = true;
            this.rdoRegister.CheckedChanged += new System.EventHandler(this.rdoRegister_CheckedChanged);
            // 
            // rdoRegular
            // 
            this.rdoRegular.AutoSize = true;
            this.rdoRegular.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoRegular.Location = new System.Drawing.Point(6, 56);
            this.rdoRegular.Name = "rdoRegular";
            this.rdoRegular.Size = new System.Drawing.Size(52, 22);
            this.rdoRegular.TabIndex = 13;
            this.rdoRegular.Text = "空白";
            this.rdoRegular.UseVisualStyleBackColor = true;
            this.rdoRegular.CheckedChanged += new System.EventHandler(this.rdoRegular_CheckedChanged);
            // 
            // rdoPrompt
            // 
            this.rdoPrompt.AutoSize = true;
            this.rdoPrompt.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoPrompt.Location = new System.Drawing.Point(6, 34);
            this.rdoPrompt.Name = "rdoPrompt";
            this.rdoPrompt.Size = new System.Drawing.Size(78, 22);
            this.rdoPrompt.TabIndex = 12;
            this.rdoPrompt.Text = "限時掛號";
            this.rdoPrompt.UseVisualStyleBackColor = true;
            this.rdoPrompt.CheckedChanged += new System.EventHandler(this.rdoPrompt_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1070, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 23);
            this.button1.TabIndex = 539;
            this.button1.Text = "ShowFileOrg";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtQryCondition
            // 
            this.txtQryCondition.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtQryCondition.BeforeTouchSize = new System.Drawing.Size(12, 25);
            this.txtQryCondition.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCondition.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCondition.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCondition.Location = new System.Drawing.Point(1118, 46);
            this.txtQryCondition.MaxLength = 10;
            this.txtQryCondition.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCondition.Name = "txtQryCondition";
            this.txtQryCondition.ReadOnly = true;
            this.txtQryCondition.Size = new System.Drawing.Size(12, 25);
            this.txtQryCondition.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Office2016White;
            this.txtQryCondition.TabIndex = 523;
            this.txtQryCondition.TabStop = false;
            this.txtQryCondition.Visible = false;
            // 
            // btnSerialize
            // 
            this.btnSerialize.Location = new System.Drawing.Point(1070, 17);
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
            this.btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2016White;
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
            this.txtSearch.Location = new System.Drawing.Point(1132, 46);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(12, 25);
            this.txtSearch.TabIndex = 290;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(64, 44);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(345, 64);
            this.label22.TabIndex = 528;
            this.label22.Text = "1。寄件者資料，請至「公司資料」設定。\n2。右方信封表格內之寄件者與收件者可double-click即時輸入。\n3。列印時，信封請置中放妥。\n4。特殊需求，請匯出至Excel自行調整。";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // frmEnvelop
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.pnlForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEnvelop";
            this.Text = "列印信封";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnvelop_FormClosing);
            this.Load += new System.EventHandler(this.frmEnvelop_Load);
            this.Shown += new System.EventHandler(this.frmEnvelop_Shown);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.tabPageQry.ResumeLayout(false);
            this.grpFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnDetailClone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdDetailClone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnFileOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdFileOrg)).EndInit();
            this.grpQryResult.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdDetail)).EndInit();
            this.grpQryField.ResumeLayout(false);
            this.grpQryField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryEnvelopTyped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmpMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryEnvelopType)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).EndInit();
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
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCondition;
        private FarPoint.Win.Spread.FpSpread ssnDetail;
        private FarPoint.Win.Spread.SheetView sdDetail;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.RadioButton rdoRegister;
        private System.Windows.Forms.RadioButton rdoRegular;
        private System.Windows.Forms.RadioButton rdoPrompt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox grpFile;
        private FarPoint.Win.Spread.FpSpread ssnFileOrg;
        private FarPoint.Win.Spread.SheetView sdFileOrg;
        private FarPoint.Win.Spread.FpSpread ssnDetailClone;
        private FarPoint.Win.Spread.SheetView sdDetailClone;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdoReply;
        private System.Windows.Forms.RadioButton rdoSent;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdoAddress;
        private System.Windows.Forms.RadioButton rdoAddressShipping;
        private System.Windows.Forms.RadioButton rdoAddressInvoice;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCmpMix;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryEnvelopTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryEnvelopType;
    }
}
