namespace CRM
{
    partial class fmBaseData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmBaseData));
            this.BtnNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAddNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSaveChange = new System.Windows.Forms.ToolStripButton();
            this.btnQry = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnFunction = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancelEdit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridInsert = new System.Windows.Forms.ToolStripButton();
            this.btnGridDelete = new System.Windows.Forms.ToolStripButton();
            this.btnESC = new System.Windows.Forms.ToolStripButton();
            this.GridInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnPrior = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            this.pnlBaseTop = new System.Windows.Forms.Panel();
            this.pnlBaseSubject = new System.Windows.Forms.Panel();
            this.picSubject = new System.Windows.Forms.PictureBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BtnNavigator)).BeginInit();
            this.BtnNavigator.SuspendLayout();
            this.pnlBaseTop.SuspendLayout();
            this.pnlBaseSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnNavigator
            // 
            this.BtnNavigator.AddNewItem = null;
            this.BtnNavigator.AutoSize = false;
            this.BtnNavigator.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.BtnNavigator.CountItem = null;
            this.BtnNavigator.DeleteItem = null;
            this.BtnNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnNavigator.Font = new System.Drawing.Font("Arial Unicode MS", 12F);
            this.BtnNavigator.GripMargin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.BtnNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNew,
            this.btnEdit,
            this.btnSaveChange,
            this.btnQry,
            this.btnSearch,
            this.toolStripSeparator3,
            this.btnCopy,
            this.btnFunction,
            this.btnExcel,
            this.btnPrint,
            this.toolStripSeparator2,
            this.btnCancelEdit,
            this.btnClose,
            this.ToolStripSeparator1,
            this.btnGridInsert,
            this.btnGridDelete,
            this.btnESC,
            this.GridInfo,
            this.btnLast,
            this.btnNext,
            this.btnPrior,
            this.btnFirst});
            this.BtnNavigator.Location = new System.Drawing.Point(0, 651);
            this.BtnNavigator.MoveFirstItem = null;
            this.BtnNavigator.MoveLastItem = null;
            this.BtnNavigator.MoveNextItem = null;
            this.BtnNavigator.MovePreviousItem = null;
            this.BtnNavigator.Name = "BtnNavigator";
            this.BtnNavigator.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.BtnNavigator.PositionItem = null;
            this.BtnNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BtnNavigator.Size = new System.Drawing.Size(997, 42);
            this.BtnNavigator.TabIndex = 3;
            this.BtnNavigator.Text = "BindingNavigator1";
            // 
            // btnAddNew
            // 
            this.btnAddNew.AutoSize = false;
            this.btnAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAddNew.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddNew.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnAddNew.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.Image")));
            this.btnAddNew.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnAddNew.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(46, 40);
            this.btnAddNew.Text = "F1:Add";
            this.btnAddNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = false;
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(46, 40);
            this.btnEdit.Tag = "";
            this.btnEdit.Text = "F2:Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSaveChange
            // 
            this.btnSaveChange.AutoSize = false;
            this.btnSaveChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveChange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveChange.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnSaveChange.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveChange.Image")));
            this.btnSaveChange.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnSaveChange.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnSaveChange.Name = "btnSaveChange";
            this.btnSaveChange.Size = new System.Drawing.Size(46, 40);
            this.btnSaveChange.Text = "F3:Save";
            this.btnSaveChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveChange.Click += new System.EventHandler(this.btnSaveChange_Click);
            // 
            // btnQry
            // 
            this.btnQry.AutoSize = false;
            this.btnQry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnQry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnQry.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnQry.Image = ((System.Drawing.Image)(resources.GetObject("btnQry.Image")));
            this.btnQry.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnQry.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(46, 40);
            this.btnQry.Text = "F4:Qry";
            this.btnQry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = false;
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(46, 40);
            this.btnSearch.Text = "F4:Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = false;
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCopy.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnCopy.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(46, 40);
            this.btnCopy.Text = "F5:COPY";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnFunction
            // 
            this.btnFunction.AutoSize = false;
            this.btnFunction.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFunction.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnFunction.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnFunction.Image = ((System.Drawing.Image)(resources.GetObject("btnFunction.Image")));
            this.btnFunction.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnFunction.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new System.Drawing.Size(46, 40);
            this.btnFunction.Text = "F6:Function";
            this.btnFunction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.AutoSize = false;
            this.btnExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnExcel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcel.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnExcel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(46, 40);
            this.btnExcel.Text = "F7:Excel";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = false;
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(46, 40);
            this.btnPrint.Text = "F8:Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btnCancelEdit
            // 
            this.btnCancelEdit.AutoSize = false;
            this.btnCancelEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancelEdit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancelEdit.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnCancelEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelEdit.Image")));
            this.btnCancelEdit.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnCancelEdit.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Size = new System.Drawing.Size(46, 40);
            this.btnCancelEdit.Text = "F9:Cancel";
            this.btnCancelEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(46, 40);
            this.btnClose.Text = "F10:Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // btnGridInsert
            // 
            this.btnGridInsert.AutoSize = false;
            this.btnGridInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridInsert.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGridInsert.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnGridInsert.Image = ((System.Drawing.Image)(resources.GetObject("btnGridInsert.Image")));
            this.btnGridInsert.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnGridInsert.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnGridInsert.Name = "btnGridInsert";
            this.btnGridInsert.Size = new System.Drawing.Size(65, 40);
            this.btnGridInsert.Text = "F11:Ins R";
            this.btnGridInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGridInsert.Click += new System.EventHandler(this.btnGridInsert_Click);
            // 
            // btnGridDelete
            // 
            this.btnGridDelete.AutoSize = false;
            this.btnGridDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGridDelete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnGridDelete.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnGridDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnGridDelete.Image")));
            this.btnGridDelete.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnGridDelete.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnGridDelete.Name = "btnGridDelete";
            this.btnGridDelete.Size = new System.Drawing.Size(65, 40);
            this.btnGridDelete.Text = "F12:Del R";
            this.btnGridDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGridDelete.Click += new System.EventHandler(this.btnGridDelete_Click);
            // 
            // btnESC
            // 
            this.btnESC.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnESC.AutoSize = false;
            this.btnESC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnESC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnESC.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnESC.Image = ((System.Drawing.Image)(resources.GetObject("btnESC.Image")));
            this.btnESC.ImageTransparentColor = System.Drawing.Color.Olive;
            this.btnESC.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnESC.Name = "btnESC";
            this.btnESC.Size = new System.Drawing.Size(0, 0);
            this.btnESC.Text = "ESC";
            this.btnESC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // GridInfo
            // 
            this.GridInfo.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.GridInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.GridInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.GridInfo.ForeColor = System.Drawing.Color.Red;
            this.GridInfo.Name = "GridInfo";
            this.GridInfo.Size = new System.Drawing.Size(51, 37);
            this.GridInfo.Spring = true;
            this.GridInfo.Text = "GridInfo";
            this.GridInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.AutoSize = false;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 35);
            this.btnLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLast.ToolTipText = "最後一筆 Last";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.AutoSize = false;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 35);
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNext.ToolTipText = "下一筆 Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrior
            // 
            this.btnPrior.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnPrior.AutoSize = false;
            this.btnPrior.Image = ((System.Drawing.Image)(resources.GetObject("btnPrior.Image")));
            this.btnPrior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrior.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnPrior.Name = "btnPrior";
            this.btnPrior.Size = new System.Drawing.Size(35, 35);
            this.btnPrior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrior.ToolTipText = "前一筆 Prior";
            this.btnPrior.Click += new System.EventHandler(this.btnPrior_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFirst.AutoSize = false;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 35);
            this.btnFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFirst.ToolTipText = "第一筆 First";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // superToolTip1
            // 
            this.superToolTip1.InitialDelay = 500;
            this.superToolTip1.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.superToolTip1.ToolTipDuration = 7;
            // 
            // pnlBaseTop
            // 
            this.pnlBaseTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBaseTop.Controls.Add(this.pnlBaseSubject);
            this.pnlBaseTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseTop.Name = "pnlBaseTop";
            this.pnlBaseTop.Size = new System.Drawing.Size(997, 0);
            this.pnlBaseTop.TabIndex = 4;
            this.pnlBaseTop.Visible = false;
            // 
            // pnlBaseSubject
            // 
            this.pnlBaseSubject.BackColor = System.Drawing.Color.FromArgb(0, 110, 188);
            this.pnlBaseSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBaseSubject.Controls.Add(this.picSubject);
            this.pnlBaseSubject.Controls.Add(this.lblSubject);
            this.pnlBaseSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaseSubject.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseSubject.Name = "pnlBaseSubject";
            this.pnlBaseSubject.Size = new System.Drawing.Size(997, 0);
            this.pnlBaseSubject.TabIndex = 2;
            this.pnlBaseSubject.Visible = false;
            // 
            // picSubject
            // 
            this.picSubject.Image = ((System.Drawing.Image)(resources.GetObject("picSubject.Image")));
            this.picSubject.Location = new System.Drawing.Point(24, 3);
            this.picSubject.Name = "picSubject";
            this.picSubject.Size = new System.Drawing.Size(33, 33);
            this.picSubject.TabIndex = 1;
            this.picSubject.TabStop = false;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Arial Unicode MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(74, 7);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(77, 24);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Subject";
            // 
            // imageListAdv1
            // 
            this.imageListAdv1.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images2"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images3"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images4")))});
            // 
            // fmBaseData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(997, 693);
            this.Controls.Add(this.pnlBaseTop);
            this.Controls.Add(this.BtnNavigator);
            this.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "fmBaseData";
            this.Text = "BaseData";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fmBaseData_FormClosing);
            this.Load += new System.EventHandler(this.fmBaseData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BtnNavigator)).EndInit();
            this.BtnNavigator.ResumeLayout(false);
            this.BtnNavigator.PerformLayout();
            this.pnlBaseTop.ResumeLayout(false);
            this.pnlBaseSubject.ResumeLayout(false);
            this.pnlBaseSubject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.BindingNavigator BtnNavigator;
        internal System.Windows.Forms.ToolStripButton btnFirst;
        internal System.Windows.Forms.ToolStripButton btnPrior;
        internal System.Windows.Forms.ToolStripButton btnNext;
        internal System.Windows.Forms.ToolStripButton btnLast;
        internal System.Windows.Forms.ToolStripButton btnAddNew;
        internal System.Windows.Forms.ToolStripButton btnEdit;
        internal System.Windows.Forms.ToolStripButton btnSaveChange;
        internal System.Windows.Forms.ToolStripButton btnQry;
        internal System.Windows.Forms.ToolStripButton btnCancelEdit;
        internal System.Windows.Forms.ToolStripButton btnPrint;
        internal System.Windows.Forms.ToolStripButton btnClose;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btnGridDelete;
        internal System.Windows.Forms.ToolStripButton btnGridInsert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel pnlBaseTop;
        public System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Panel pnlBaseSubject;
        internal System.Windows.Forms.ToolStripButton btnExcel;
        internal System.Windows.Forms.ToolStripButton btnFunction;
        public System.Windows.Forms.PictureBox picSubject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton btnESC;
        internal System.Windows.Forms.ToolStripButton btnSearch;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1;
        internal System.Windows.Forms.ToolStripButton btnCopy;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        internal System.Windows.Forms.ToolStripStatusLabel GridInfo;
    }
}
