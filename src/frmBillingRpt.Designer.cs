namespace CRM
{
    partial class frmBillingRpt
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSysInfo = new System.Windows.Forms.GroupBox();
            this.lblCmp = new System.Windows.Forms.Label();
            this.txtCmp = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.ssnPrint = new FarPoint.Win.Spread.FpSpread();
            this.sdPrint = new FarPoint.Win.Spread.SheetView();
            this.grpSysInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSysInfo
            // 
            this.grpSysInfo.Controls.Add(this.ssnPrint);
            this.grpSysInfo.Controls.Add(this.button3);
            this.grpSysInfo.Controls.Add(this.button2);
            this.grpSysInfo.Controls.Add(this.txtQryDateE);
            this.grpSysInfo.Controls.Add(this.label1);
            this.grpSysInfo.Controls.Add(this.txtQryDateS);
            this.grpSysInfo.Controls.Add(this.lblDate);
            this.grpSysInfo.Controls.Add(this.txtCmpName);
            this.grpSysInfo.Controls.Add(this.txtCmp);
            this.grpSysInfo.Controls.Add(this.lblCmp);
            this.grpSysInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSysInfo.Name = "grpSysInfo";
            this.grpSysInfo.TabIndex = 0;
            this.grpSysInfo.TabStop = false;
            this.grpSysInfo.Text = "對帳單";
            // 
            // lblCmp
            // 
            this.lblCmp.AutoSize = true;
            this.lblCmp.Location = new System.Drawing.Point(10, 30);
            this.lblCmp.Name = "lblCmp";
            this.lblCmp.Text = "客戶/供應商";
            // 
            // txtCmp: 公司代碼, Enter 開查詢視窗
            // 
            this.txtCmp.Location = new System.Drawing.Point(95, 26);
            this.txtCmp.MaxLength = 20;
            this.txtCmp.Name = "txtCmp";
            this.txtCmp.Size = new System.Drawing.Size(100, 25);
            this.txtCmp.TabIndex = 1;
            this.txtCmp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
            this.txtCmp.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
            this.txtCmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDB_KeyDown);
            this.txtCmp.Leave += new System.EventHandler(this.txtCmp_Leave);
            // 
            // txtCmpName
            // 
            this.txtCmpName.Location = new System.Drawing.Point(200, 26);
            this.txtCmpName.Name = "txtCmpName";
            this.txtCmpName.ReadOnly = true;
            this.txtCmpName.Size = new System.Drawing.Size(200, 25);
            this.txtCmpName.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(415, 30);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "日期";
            // 
            // txtQryDateS
            // 
            this.txtQryDateS.Location = new System.Drawing.Point(455, 26);
            this.txtQryDateS.Mask = "####/##/##";
            this.txtQryDateS.Name = "txtQryDateS";
            this.txtQryDateS.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateS.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(545, 30);
            this.label1.Name = "label1";
            this.label1.Text = "~";
            // 
            // txtQryDateE
            // 
            this.txtQryDateE.Location = new System.Drawing.Point(565, 26);
            this.txtQryDateE.Mask = "####/##/##";
            this.txtQryDateE.Name = "txtQryDateE";
            this.txtQryDateE.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateE.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(670, 23);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 30);
            this.button2.TabIndex = 4;
            this.button2.Text = "應收對帳單";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(780, 23);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 30);
            this.button3.TabIndex = 5;
            this.button3.Text = "應付對帳單";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // ssnPrint: 對帳單列印樣板(每頁 45 列: 表頭 6 列, 明細 35 列, 表尾 2 列; 10 欄)
            // 
            this.ssnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ssnPrint.Location = new System.Drawing.Point(10, 65);
            this.ssnPrint.Name = "ssnPrint";
            this.ssnPrint.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdPrint });
            this.ssnPrint.Size = new System.Drawing.Size(960, 520);
            this.ssnPrint.TabIndex = 6;
            // 
            // sdPrint
            // 
            this.sdPrint.SheetName = "sdPrint";
            this.sdPrint.ColumnCount = 10;
            this.sdPrint.RowCount = 45;
            this.sdPrint.Columns.Get(0).Width = 30F;
            this.sdPrint.Columns.Get(1).Width = 90F;
            this.sdPrint.Columns.Get(2).Width = 55F;
            this.sdPrint.Columns.Get(3).Width = 95F;
            this.sdPrint.Columns.Get(4).Width = 85F;
            this.sdPrint.Columns.Get(5).Width = 65F;
            this.sdPrint.Columns.Get(6).Width = 65F;
            this.sdPrint.Columns.Get(7).Width = 115F;
            this.sdPrint.Columns.Get(8).Width = 125F;
            this.sdPrint.Columns.Get(9).Width = 85F;
            this.sdPrint.Columns[4, 9].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Right;
            this.sdPrint.Cells[1, 0].ColumnSpan = 10;
            this.sdPrint.Cells[1, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.sdPrint.Cells[2, 0].ColumnSpan = 10;
            this.sdPrint.Cells[2, 0].HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.sdPrint.Cells[3, 0].ColumnSpan = 7;
            this.sdPrint.Cells[4, 0].ColumnSpan = 7;
            this.sdPrint.Cells[5, 0].ColumnSpan = 7;
            this.sdPrint.Cells[3, 7].ColumnSpan = 3;
            this.sdPrint.Cells[4, 7].ColumnSpan = 3;
            this.sdPrint.Cells[5, 7].ColumnSpan = 3;
            // 
            // frmBillingRpt
            // 
            this.ClientSize = new System.Drawing.Size(997, 693);
            this.Controls.Add(this.grpSysInfo);
            this.Name = "frmBillingRpt";
            this.Text = "對帳單";
            this.Controls.SetChildIndex(this.grpSysInfo, 0);
            this.grpSysInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
