namespace CRM
{
    partial class frmBillingRpt
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSysInfo = new System.Windows.Forms.GroupBox();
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
            this.grpSysInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSysInfo.Name = "grpSysInfo";
            this.grpSysInfo.TabIndex = 0;
            this.grpSysInfo.TabStop = false;
            this.grpSysInfo.Text = "對帳單";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(10, 25);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 30);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(110, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 30);
            this.button3.TabIndex = 2;
            this.button3.Text = "button3";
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
            this.ssnPrint.TabIndex = 3;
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
