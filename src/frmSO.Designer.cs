using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    partial class frmSO
    {
        /// <summary>
        /// 銷貨單畫面: 查詢頁籤、資料頁籤(表頭、明細、收款)，列印設定、庫存警示、歷史售價
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDlg = new OpenFileDialog();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            this.superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker { WorkerSupportsCancellation = true };

            this.pnlForm = new Panel { Name = "pnlForm", Dock = DockStyle.Fill, TabIndex = 5 };
            this.grpQrySummary = new GroupBox { Name = "grpQrySummary", Dock = DockStyle.Bottom, Height = 0 };
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv { Name = "TabControlMain", Dock = DockStyle.Fill, TabIndex = 12 };
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv { Name = "tabPageQry", Text = "\u3000查\u3000 詢\u3000", TabIndex = 7 };
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv { Name = "tabPageData", Text = "\u3000資\u3000 料\u3000", TabIndex = 8 };

            // 查詢頁籤
            this.grpQryField = new GroupBox { Name = "grpQryField", Dock = DockStyle.Top, Height = 115, BackColor = Color.White };
            this.lblQryCmp = new Label { Name = "lblQryCmp", Text = "客戶", AutoSize = true, Location = new Point(53, 19) };
            this.txtQryCustMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQryCustMix", Location = new Point(96, 16), Size = new Size(136, 25), TabIndex = 0 };
            this.txtQryRefNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQryRefNo", Location = new Point(96, 48), Size = new Size(136, 25), TabIndex = 1 };
            this.label5 = new Label { Name = "label5", Text = "料號", AutoSize = true, Location = new Point(53, 83) };
            this.txtQryItemMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQryItemMix", Location = new Point(96, 80), Size = new Size(136, 25), TabIndex = 2 };
            this.txtQrySOMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQrySOMix", Location = new Point(330, 80), Size = new Size(170, 25), TabIndex = 3 };
            this.txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox { Name = "txtQryDateS", Location = new Point(580, 16), Size = new Size(85, 25), Mask = "####/##/##", TabIndex = 4 };
            this.label30 = new Label { Name = "label30", Text = "~", AutoSize = true, Location = new Point(676, 21) };
            this.txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox { Name = "txtQryDateE", Location = new Point(701, 16), Size = new Size(85, 25), Mask = "####/##/##", TabIndex = 5 };
            this.txtQryInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQryInvoiceNo", Location = new Point(580, 48), Size = new Size(173, 25), TabIndex = 6 };
            this.txtQryTagSO = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtQryTagSO", Location = new Point(860, 48), Size = new Size(100, 25), TabIndex = 7 };
            this.cboxQryTagSO1 = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox { Name = "cboxQryTagSO1", Location = new Point(965, 48), Size = new Size(220, 26), TabIndex = 8 };
            this.btnTheWeek = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnTheWeek", Text = "最近一週", Location = new Point(814, 14), Size = new Size(85, 28), TabStop = false };
            this.btnMonth = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnMonth", Text = "本月", Location = new Point(905, 14), Size = new Size(73, 28), TabStop = false };
            this.btnLastMonth = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnLastMonth", Text = "上個月", Location = new Point(984, 14), Size = new Size(73, 28), TabStop = false };
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnClear", Text = "X", Location = new Point(1158, 11), Size = new Size(27, 27), TabStop = false };
            this.btnSerialize = new Button { Name = "btnSerialize", Text = "序列化", Location = new Point(987, 82), Size = new Size(75, 23), Visible = false };
            this.txtSearch = new TextBox { Name = "txtSearch", Location = new Point(975, 81), Size = new Size(12, 25), MaxLength = 15, TabStop = false, Visible = false };
            this.grpQryResult = new GroupBox { Name = "grpQryResult", Text = "資料清單↗↙", Dock = DockStyle.Fill, BackColor = Color.White };
            this.ssnQry = new FarPoint.Win.Spread.FpSpread { Name = "ssnQry", Dock = DockStyle.Fill, TabIndex = 8 };
            this.sdQry = new FarPoint.Win.Spread.SheetView();

            // 資料頁籤: 表頭
            this.grpMaster = new GroupBox { Name = "grpMaster", Dock = DockStyle.Top, Height = 154, TabIndex = 0 };
            this.btnId = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnId", Text = "ID", Location = new Point(2, 1), Size = new Size(46, 25), TabStop = false };
            this.lblCmp = new Label { Name = "lblCmp", Text = "客戶", AutoSize = true, Location = new Point(50, 30) };
            this.label42 = new Label { Name = "label42", Text = "*", AutoSize = true, ForeColor = Color.Red, Location = new Point(86, 30) };
            this.txtCust = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtCust", Location = new Point(100, 27), Size = new Size(124, 25), MaxLength = 20, TabIndex = 1 };
            this.txtCmpSName = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtCmpSName", Location = new Point(230, 27), Size = new Size(228, 25), MaxLength = 20, ReadOnly = true, TabStop = false };
            this.label28 = new Label { Name = "label28", Text = "*", AutoSize = true, ForeColor = Color.Red, Location = new Point(557, 30) };
            this.txtOrderDate = new MaskedTextBox { Name = "txtOrderDate", Mask = "0000/00/00", ValidatingType = typeof(System.DateTime), Location = new Point(573, 27), Size = new Size(85, 25), TabIndex = 2 };
            this.txtRefNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtRefNo", Location = new Point(757, 27), Size = new Size(132, 25), TabIndex = 3 };
            this.txtInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtInvoiceNo", Location = new Point(100, 59), Size = new Size(124, 25), TabIndex = 4 };
            this.lblAgent = new Label { Name = "lblAgent", Text = "*", AutoSize = true, ForeColor = Color.Red, Location = new Point(316, 62) };
            this.txtAgent = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtAgent", Location = new Point(333, 59), Size = new Size(125, 25), TabIndex = 5 };
            this.label50 = new Label { Name = "label50", Text = "類型", AutoSize = true, Location = new Point(533, 62) };
            this.txtSOType = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtSOType", Location = new Point(573, 59), Size = new Size(85, 25), TabIndex = 6 };
            this.txtTagSO = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtTagSO", Location = new Point(757, 59), Size = new Size(60, 25), MaxLength = 20, TabIndex = 7 };
            this.cboxTagSO1 = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox { Name = "cboxTagSO1", Location = new Point(822, 59), Size = new Size(160, 26), TabStop = false };
            this.label11 = new Label { Name = "label11", Text = "收貨人", AutoSize = true, Location = new Point(40, 94) };
            this.txtSOReceiver = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtSOReceiver", Location = new Point(100, 91), Size = new Size(124, 25), TabIndex = 8 };
            this.label16 = new Label { Name = "label16", Text = "電話", AutoSize = true, Location = new Point(293, 94) };
            this.txtSOPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtSOPhone", Location = new Point(333, 91), Size = new Size(125, 25), TabIndex = 9 };
            this.txtSOAddress = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtSOAddress", Location = new Point(573, 91), Size = new Size(409, 25), TabIndex = 10 };
            this.label1 = new Label { Name = "label1", Text = "備註", AutoSize = true, Location = new Point(53, 126) };
            this.txtRemark = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtRemark", Location = new Point(100, 123), Size = new Size(882, 25), TabIndex = 11 };
            this.btnHistory = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnHistory", Text = "歷史售價", Location = new Point(1100, 20), Size = new Size(90, 28), TabStop = false };
            this.button1 = new Button { Name = "button1", Text = "button1", Location = new Point(1100, 125), Size = new Size(66, 22), Visible = false };
            this.txtPayType = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtPayType", Location = new Point(1000, 125), Size = new Size(14, 25), Visible = false };
            this.txtCreated = new TextBox { Name = "txtCreated", Location = new Point(1016, 125), Size = new Size(8, 25), Visible = false };
            this.txtCreatedInfo = new TextBox { Name = "txtCreatedInfo", Location = new Point(1026, 125), Size = new Size(10, 25), Visible = false };
            this.txtUpdatedInfo = new TextBox { Name = "txtUpdatedInfo", Location = new Point(1038, 125), Size = new Size(11, 25), Visible = false };
            this.idTextBox = new TextBox { Name = "idTextBox", Location = new Point(1051, 125), Size = new Size(10, 25), Visible = false };
            this.groupInfo = new GroupBox { Name = "groupInfo", Text = "Info", Location = new Point(992, 69), Size = new Size(200, 45), Visible = false };
            this.label8 = new Label { Name = "label8", Text = "TTL Disc:", AutoSize = true, Location = new Point(5, 19) };
            this.txtDiscAmount = new TextBox { Name = "txtDiscAmount", Location = new Point(67, 19), Size = new Size(60, 25) };
            this.lbllastItem = new Label { Name = "lbllastItem", Text = "??", AutoSize = true, Location = new Point(20, 45) };
            this.txtResult = new TextBox { Name = "txtResult", Location = new Point(67, 39), Size = new Size(60, 25) };
            this.txtItem = new TextBox { Name = "txtItem", Location = new Point(67, 59), Size = new Size(60, 25) };
            this.txtInput = new TextBox { Name = "txtInput", Location = new Point(67, 79), Size = new Size(60, 25) };
            this.listBox1 = new ListBox { Name = "listBox1", Location = new Point(130, 19), Size = new Size(60, 20) };

            // 資料頁籤: 明細
            this.grpDetail = new GroupBox { Name = "grpDetail", Dock = DockStyle.Fill, TabIndex = 1 };
            this.splitContainer1 = new SplitContainer { Name = "splitContainer1", Location = new Point(143, 24), Size = new Size(852, 300), Visible = false };
            this.groupBox1 = new GroupBox { Name = "groupBox1", Text = "單據明細", Dock = DockStyle.Fill };
            this.ssn = new FarPoint.Win.Spread.FpSpread { Name = "ssn", Dock = DockStyle.Fill, TabIndex = 0 };
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.grpSummary = new GroupBox { Name = "grpSummary", Dock = DockStyle.Bottom, Height = 48 };
            this.panel3 = new Panel { Name = "panel3", Location = new Point(2, 8), Size = new Size(60, 36) };
            this.lblQty = new Label { Name = "lblQty", Text = "0", Location = new Point(68, 12), Size = new Size(51, 18), TextAlign = ContentAlignment.MiddleRight };
            this.label36 = new Label { Name = "label36", BackColor = Color.Black, Location = new Point(68, 35), Size = new Size(51, 1) };
            this.panel4 = new Panel { Name = "panel4", Location = new Point(143, 8), Size = new Size(85, 36) };
            this.chkTaxType1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv { Name = "chkTaxType1", Text = "外加", Tag = "Extra", Location = new Point(245, 14), Size = new Size(60, 21) };
            this.chkTaxType2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv { Name = "chkTaxType2", Text = "內含", Tag = "Include", Location = new Point(315, 14), Size = new Size(60, 21) };
            this.chkTaxType3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv { Name = "chkTaxType3", Text = "零稅", Tag = "Zero", Location = new Point(385, 14), Size = new Size(60, 21) };
            this.panel11 = new Panel { Name = "panel11", Location = new Point(495, 8), Size = new Size(85, 36) };
            this.lblUnTaxedAmt = new Label { Name = "lblUnTaxedAmt", Text = "0", Location = new Point(585, 12), Size = new Size(80, 18), TextAlign = ContentAlignment.MiddleRight };
            this.label21 = new Label { Name = "label21", BackColor = Color.Black, Location = new Point(585, 35), Size = new Size(80, 1) };
            this.panel5 = new Panel { Name = "panel5", Location = new Point(685, 8), Size = new Size(63, 36) };
            this.lblTaxAmt = new Label { Name = "lblTaxAmt", Text = "0", Location = new Point(752, 12), Size = new Size(60, 18), TextAlign = ContentAlignment.MiddleRight };
            this.label14 = new Label { Name = "label14", BackColor = Color.Black, Location = new Point(752, 35), Size = new Size(60, 1) };
            this.panel6 = new Panel { Name = "panel6", Location = new Point(835, 8), Size = new Size(63, 36) };
            this.lblSubAmt = new Label { Name = "lblSubAmt", Text = "0", Location = new Point(904, 12), Size = new Size(80, 18), TextAlign = ContentAlignment.MiddleRight };
            this.label19 = new Label { Name = "label19", BackColor = Color.Black, Location = new Point(904, 35), Size = new Size(80, 1) };

            // 資料頁籤: 收款
            this.grpActualPay = new GroupBox { Name = "grpActualPay", Dock = DockStyle.Bottom, Height = 57, TabIndex = 2 };
            this.lblDiscAmt = new Label { Name = "lblDiscAmt", Text = "折扣", AutoSize = true, Location = new Point(14, 20) };
            this.txtDiscAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox { Name = "txtDiscAmt", Text = "0", Location = new Point(55, 16), Size = new Size(67, 24), TextAlign = HorizontalAlignment.Right, TabIndex = 0 };
            this.lblShipAmt = new Label { Name = "lblShipAmt", Text = "運費", AutoSize = true, Location = new Point(144, 19) };
            this.txtShipAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox { Name = "txtShipAmt", Text = "0", Location = new Point(185, 16), Size = new Size(67, 24), TextAlign = HorizontalAlignment.Right, TabIndex = 1 };
            this.lblActualAmt = new Label { Name = "lblActualAmt", Text = "0", Location = new Point(340, 20), Size = new Size(91, 21), TextAlign = ContentAlignment.MiddleRight };
            this.label39 = new Label { Name = "label39", BackColor = Color.Black, Location = new Point(338, 41), Size = new Size(94, 1) };
            this.label41 = new Label { Name = "label41", BackColor = Color.Black, Location = new Point(338, 43), Size = new Size(94, 1) };
            this.txtPayDate = new MaskedTextBox { Name = "txtPayDate", Mask = "0000/00/00", ValidatingType = typeof(System.DateTime), Location = new Point(517, 17), Size = new Size(85, 25), TabIndex = 2 };
            this.btnToday = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnToday", Text = "本日", Location = new Point(611, 15), Size = new Size(44, 28), TabStop = false };
            this.txtPaidAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox { Name = "txtPaidAmt", Text = "0", Location = new Point(733, 17), Size = new Size(83, 24), TextAlign = HorizontalAlignment.Right, TabIndex = 3 };
            this.txtUnPaidAmt = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtUnPaidAmt", Location = new Point(905, 17), Size = new Size(82, 24), TextAlign = HorizontalAlignment.Right, ReadOnly = true, TabStop = false };

            // 資料頁籤: 列印用表格、歷史售價
            this.grpPrintGrid = new GroupBox { Name = "grpPrintGrid", Text = "grpPrintGrid", Location = new Point(547, 220), Size = new Size(405, 126), Visible = false };
            this.ssp = new FarPoint.Win.Spread.FpSpread { Name = "ssp", Dock = DockStyle.Fill };
            this.sp = new FarPoint.Win.Spread.SheetView();
            this.grpHistory = new GroupBox { Name = "grpHistory", Text = "歷史售價", Location = new Point(935, 154), Size = new Size(260, 300), Visible = false };
            this.pnlHisItemNo = new Panel { Name = "pnlHisItemNo", Dock = DockStyle.Top, Height = 24 };
            this.lblHisItemNo = new Label { Name = "lblHisItemNo", Dock = DockStyle.Fill, Font = new Font("Arial Unicode MS", 9.75F), TextAlign = ContentAlignment.MiddleLeft };
            this.ssnHistory = new FarPoint.Win.Spread.FpSpread { Name = "ssnHistory", Dock = DockStyle.Fill, TabStop = false };
            this.sdHistory = new FarPoint.Win.Spread.SheetView();

            // 列印設定(浮動視窗)
            this.grpPrintInfo = new GroupBox { Name = "grpPrintInfo", Location = new Point(183, 267), Size = new Size(664, 270), BackColor = Color.White, Visible = false };
            this.txtRptTitle1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtRptTitle1", Location = new Point(96, 16), Size = new Size(379, 25), TabIndex = 0 };
            this.txtRptTitle2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtRptTitle2", Location = new Point(96, 51), Size = new Size(379, 25), TabIndex = 1 };
            this.txtRptTitle3 = new Syncfusion.Windows.Forms.Tools.TextBoxExt { Name = "txtRptTitle3", Location = new Point(96, 86), Size = new Size(379, 25), TabIndex = 2 };
            this.panel13 = new Panel { Name = "panel13", Location = new Point(52, 120), Size = new Size(471, 38) };
            this.label55 = new Label { Name = "label55", Text = "紙張格式", AutoSize = true, Location = new Point(7, 10) };
            this.rdoA4 = new RadioButton { Name = "rdoA4", Text = "A4", AutoSize = true, Location = new Point(78, 8) };
            this.rdoA4Double = new RadioButton { Name = "rdoA4Double", Text = "A4(一式兩份)", AutoSize = true, Location = new Point(144, 8) };
            this.rdoFullPage = new RadioButton { Name = "rdoFullPage", Text = "連續報表紙", AutoSize = true, Location = new Point(264, 8) };
            this.rdoHalfPage = new RadioButton { Name = "rdoHalfPage", Text = "中一刀", AutoSize = true, Location = new Point(380, 8) };
            this.panel14 = new Panel { Name = "panel14", Location = new Point(52, 159), Size = new Size(471, 38) };
            this.label56 = new Label { Name = "label56", Text = "字體大小", AutoSize = true, Location = new Point(7, 10) };
            this.rdoFontSizeB = new RadioButton { Name = "rdoFontSizeB", Text = "大字體", AutoSize = true, Location = new Point(78, 8) };
            this.rdoFontSizeS = new RadioButton { Name = "rdoFontSizeS", Text = "小字體", AutoSize = true, Location = new Point(164, 8) };
            this.chkHeaderFooter = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv { Name = "chkHeaderFooter", Text = "每頁列印表頭及總合", Location = new Point(93, 205), Size = new Size(170, 21) };
            this.chkNoPrintPrice = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv { Name = "chkNoPrintPrice", Text = "不印價格", Location = new Point(272, 205), Size = new Size(90, 21) };
            this.btnPrintPopup = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnPrintPopup", Text = "列印", Location = new Point(544, 135), Size = new Size(100, 34) };
            this.btnExcelPopup = new Syncfusion.Windows.Forms.ButtonAdv { Name = "btnExcelPopup", Text = "Excel", Location = new Point(544, 176), Size = new Size(100, 34) };
            this.btnPopupClose = new Button { Name = "btnPopupClose", Text = "X", Location = new Point(632, 5), Size = new Size(26, 26) };

            // 庫存警示(浮動視窗)
            this.grpStockAlert = new GroupBox { Name = "grpStockAlert", Text = "庫存警示", Size = new Size(560, 260), BackColor = Color.White, Visible = false };
            this.ssnStockAlert = new FarPoint.Win.Spread.FpSpread { Name = "ssnStockAlert", Dock = DockStyle.Fill, TabStop = false };
            this.sdStockAlert = new FarPoint.Win.Spread.SheetView();
            this.btnStockAlertClose = new Button { Name = "btnStockAlertClose", Text = "關閉", Dock = DockStyle.Bottom, Height = 30 };

            this.SuspendLayout();
            // 表格
            this.ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdQry });
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sd });
            this.ssp.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sp });
            this.ssnHistory.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdHistory });
            this.ssnStockAlert.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdStockAlert });

            // 容器(先加 Fill，再加上下停靠的)
            this.grpQryField.Controls.AddRange(new Control[] { this.lblQryCmp, this.txtQryCustMix, this.txtQryRefNo, this.label5, this.txtQryItemMix,
                this.txtQrySOMix, this.txtQryDateS, this.label30, this.txtQryDateE, this.txtQryInvoiceNo, this.txtQryTagSO, this.cboxQryTagSO1,
                this.btnTheWeek, this.btnMonth, this.btnLastMonth, this.btnClear, this.btnSerialize, this.txtSearch });
            AddCaption(this.grpQryField, "參考號碼", 27, 51);
            AddCaption(this.grpQryField, "收貨/備註", 258, 83);
            AddCaption(this.grpQryField, "日期", 540, 19);
            AddCaption(this.grpQryField, "發票號碼", 511, 51);
            AddCaption(this.grpQryField, "標 籤", 812, 51);
            this.grpQryResult.Controls.Add(this.ssnQry);
            this.tabPageQry.Controls.Add(this.grpQryResult);
            this.tabPageQry.Controls.Add(this.grpQryField);

            this.groupInfo.Controls.AddRange(new Control[] { this.label8, this.txtDiscAmount, this.lbllastItem, this.txtResult, this.txtItem, this.txtInput, this.listBox1 });
            this.grpMaster.Controls.AddRange(new Control[] { this.btnId, this.lblCmp, this.label42, this.txtCust, this.txtCmpSName, this.label28,
                this.txtOrderDate, this.txtRefNo, this.txtInvoiceNo, this.lblAgent, this.txtAgent, this.label50, this.txtSOType, this.txtTagSO,
                this.cboxTagSO1, this.label11, this.txtSOReceiver, this.label16, this.txtSOPhone, this.txtSOAddress, this.label1, this.txtRemark,
                this.btnHistory, this.button1, this.txtPayType, this.txtCreated, this.txtCreatedInfo, this.txtUpdatedInfo, this.idTextBox, this.groupInfo });
            AddCaption(this.grpMaster, "日期", 519, 30);
            AddCaption(this.grpMaster, "參考號碼", 685, 30);
            AddCaption(this.grpMaster, "發票號碼", 24, 62);
            AddCaption(this.grpMaster, "處理人員", 253, 62);
            AddCaption(this.grpMaster, "標籤", 715, 62);
            AddCaption(this.grpMaster, "送貨地址", 505, 94);

            AddCaption(this.panel3, "總數量", 7, 6);
            AddCaption(this.panel4, "營業稅", 19, 6);
            AddCaption(this.panel11, "未稅金額", 13, 6);
            AddCaption(this.panel5, "稅額", 14, 6);
            AddCaption(this.panel6, "小計", 14, 6);
            this.grpSummary.Controls.AddRange(new Control[] { this.panel3, this.lblQty, this.label36, this.panel4, this.chkTaxType1, this.chkTaxType2,
                this.chkTaxType3, this.panel11, this.lblUnTaxedAmt, this.label21, this.panel5, this.lblTaxAmt, this.label14, this.panel6, this.lblSubAmt, this.label19 });
            this.groupBox1.Controls.Add(this.ssn);
            this.groupBox1.Controls.Add(this.grpSummary);
            this.grpDetail.Controls.Add(this.groupBox1);
            this.grpDetail.Controls.Add(this.splitContainer1);

            this.grpActualPay.Controls.AddRange(new Control[] { this.lblDiscAmt, this.txtDiscAmt, this.lblShipAmt, this.txtShipAmt, this.lblActualAmt,
                this.label39, this.label41, this.txtPayDate, this.btnToday, this.txtPaidAmt, this.txtUnPaidAmt });
            AddCaption(this.grpActualPay, "應收金額", 270, 20);
            AddCaption(this.grpActualPay, "收款日期", 448, 20);
            AddCaption(this.grpActualPay, "已收金額", 664, 20);
            AddCaption(this.grpActualPay, "待收金額", 835, 20);

            this.grpPrintGrid.Controls.Add(this.ssp);
            this.pnlHisItemNo.Controls.Add(this.lblHisItemNo);
            this.grpHistory.Controls.Add(this.ssnHistory);
            this.grpHistory.Controls.Add(this.pnlHisItemNo);
            this.tabPageData.Controls.AddRange(new Control[] { this.grpHistory, this.grpPrintGrid, this.grpDetail, this.grpActualPay, this.grpMaster });

            this.TabControlMain.Controls.Add(this.tabPageQry);
            this.TabControlMain.Controls.Add(this.tabPageData);
            this.pnlForm.Controls.Add(this.TabControlMain);
            this.pnlForm.Controls.Add(this.grpQrySummary);

            this.panel13.Controls.AddRange(new Control[] { this.label55, this.rdoA4, this.rdoA4Double, this.rdoFullPage, this.rdoHalfPage });
            this.panel14.Controls.AddRange(new Control[] { this.label56, this.rdoFontSizeB, this.rdoFontSizeS });
            this.grpPrintInfo.Controls.AddRange(new Control[] { this.txtRptTitle1, this.txtRptTitle2, this.txtRptTitle3, this.panel13, this.panel14,
                this.chkHeaderFooter, this.chkNoPrintPrice, this.btnPrintPopup, this.btnExcelPopup, this.btnPopupClose });
            AddCaption(this.grpPrintInfo, "抬頭1", 49, 20);
            AddCaption(this.grpPrintInfo, "抬頭2", 49, 55);
            AddCaption(this.grpPrintInfo, "抬頭3", 49, 90);

            this.grpStockAlert.Controls.Add(this.ssnStockAlert);
            this.grpStockAlert.Controls.Add(this.btnStockAlertClose);

            // 事件
            this.TabControlMain.SelectedIndexChanged += this.TabControlMain_SelectedIndexChanged;
            this.ssnQry.EnterCell += this.ssnQry_EnterCell;
            this.ssnQry.CellDoubleClick += this.ssnQry_CellDoubleClick;
            this.ssnQry.SelectionChanged += this.ssnQry_SelectionChanged;
            this.ssn.DialogKey += this.ssn_DialogKey;
            this.ssn.EditChange += this.ssn_EditChange;
            this.ssn.PreviewKeyDown += this.ssn_PreviewKeyDown;
            this.ssn.KeyDown += this.ssn_KeyDown;
            this.ssn.KeyUp += this.ssn_KeyUp;
            this.ssn.LeaveCell += this.ssn_LeaveCell;
            this.ssn.SelectionChanged += this.ssn_SelectionChanged;
            this.ssn.ClipboardPasted += this.ssn_ClipboardPasted;
            this.ssn.Change += this.ssn_Change;
            this.ssnHistory.CellDoubleClick += this.ssnHistory_CellDoubleClick;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.btnHistory.Click += this.btnHistory_Click;
            this.lblHisItemNo.DoubleClick += this.lblHisItemNo_DoubleClick;
            this.btnTheWeek.Click += this.btnTheWeek_Click;
            this.btnMonth.Click += this.btnMonth_Click;
            this.btnLastMonth.Click += this.btnLastMonth_Click;
            this.btnToday.Click += this.btnToday_Click;
            this.button1.Click += this.button1_Click;
            this.btnPopupClose.Click += this.btnPopupClose_Click;
            this.btnPrintPopup.Click += this.btnPrintPopup_Click;
            this.btnExcelPopup.Click += this.btnExcelPopup_Click;
            this.btnStockAlertClose.Click += this.btnStockAlertClose_Click;
            this.btnId.Click += this.btnId_Click;
            this.btnId.MouseHover += this.btnId_MouseHover;
            this.btnSerialize.Click += this.btnSerialize_Click;
            this.txtQryTagSO.KeyDown += this.txtQryTag_KeyDown;
            this.txtTagSO.KeyDown += this.txtTag_KeyDown;
            this.txtCust.Leave += this.txtCmpCode_Leave;
            this.chkTaxType1.Click += this.chkBox_Click;
            this.chkTaxType2.Click += this.chkBox_Click;
            this.chkTaxType3.Click += this.chkBox_Click;
            this.txtDiscAmt.TextChanged += this.txtDiscAmt_TextChanged;
            this.txtShipAmt.TextChanged += this.txtShipAmt_TextChanged;
            this.txtPaidAmt.TextChanged += this.txtPayAmt_TextChanged;

            // frmSO
            this.ClientSize = new Size(1203, 693);
            this.Controls.Add(this.grpStockAlert);
            this.Controls.Add(this.grpPrintInfo);
            this.Controls.Add(this.pnlForm);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            this.Controls.SetChildIndex(this.grpPrintInfo, 0);
            this.Controls.SetChildIndex(this.grpStockAlert, 0);
            this.MaximizeBox = false;
            this.Name = "frmSO";
            this.Text = "銷貨單";
            this.FormClosing += this.frmSO_FormClosing;
            this.Load += this.frmSO_Load;
            this.Shown += this.frmSO_Shown;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 欄位標題
        /// </summary>
        private static void AddCaption(Control parent, string text, int x, int y)
        {
            parent.Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(x, y) });
        }
    }
}
