using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    public partial class frmPO : CRM.fmBaseData
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2, label9, label10, label12, label13, label22, label4, label20, label33, label38, label44, label46, label47, label49, label7, label15, label6, lblQryTag, label3, lblQryWODeadline, label32, label48, lblTag;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPO));
            pnlForm = new System.Windows.Forms.Panel();
            TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            grpQryResult = new System.Windows.Forms.GroupBox();
            ssnQry = new FarPoint.Win.Spread.FpSpread();
            sdQry = new FarPoint.Win.Spread.SheetView();
            grpQryField = new System.Windows.Forms.GroupBox();
            btnMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            btnLastMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            txtQryTagPO = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cboxQryTagPO1 = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox();
            btnTheWeek = new Syncfusion.Windows.Forms.ButtonAdv();
            txtQryInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            txtQryItemMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            label5 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            txtQryRefNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtQrySuppMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            lblQryCmp = new System.Windows.Forms.Label();
            btnSerialize = new System.Windows.Forms.Button();
            btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            txtSearch = new System.Windows.Forms.TextBox();
            tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            grpPrintGrid = new System.Windows.Forms.GroupBox();
            ssp = new FarPoint.Win.Spread.FpSpread();
            sp = new FarPoint.Win.Spread.SheetView();
            grpDetail = new System.Windows.Forms.GroupBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ssn = new FarPoint.Win.Spread.FpSpread();
            sd = new FarPoint.Win.Spread.SheetView();
            grpSummary = new System.Windows.Forms.GroupBox();
            lblUnTaxedAmt = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblSubAmt = new System.Windows.Forms.Label();
            lblTaxAmt = new System.Windows.Forms.Label();
            lblQty = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            chkTaxType3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            chkTaxType2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            chkTaxType1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            grpActualPay = new System.Windows.Forms.GroupBox();
            lblShipAmt = new System.Windows.Forms.Label();
            lblDiscAmt = new System.Windows.Forms.Label();
            txtDiscAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            txtShipAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            lblActualAmt = new System.Windows.Forms.Label();
            txtUnPaidAmt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            btnToday = new Syncfusion.Windows.Forms.ButtonAdv();
            txtPaidAmt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            txtPayDate = new System.Windows.Forms.MaskedTextBox();
            label41 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            grpMaster = new System.Windows.Forms.GroupBox();
            lblAgent = new System.Windows.Forms.Label();
            txtTagPO = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cboxTagPO1 = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox();
            txtInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            button1 = new System.Windows.Forms.Button();
            label28 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            txtRefNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtOrderDate = new System.Windows.Forms.MaskedTextBox();
            txtPayType = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtAgent = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtRemark = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            label1 = new System.Windows.Forms.Label();
            lblCmp = new System.Windows.Forms.Label();
            txtCmpSName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtSupp = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            btnId = new Syncfusion.Windows.Forms.ButtonAdv();
            txtCreated = new System.Windows.Forms.TextBox();
            groupInfo = new System.Windows.Forms.GroupBox();
            listBox1 = new System.Windows.Forms.ListBox();
            lbllastItem = new System.Windows.Forms.Label();
            txtResult = new System.Windows.Forms.TextBox();
            txtInput = new System.Windows.Forms.TextBox();
            txtItem = new System.Windows.Forms.TextBox();
            txtDiscAmount = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtCreatedInfo = new System.Windows.Forms.TextBox();
            txtUpdatedInfo = new System.Windows.Forms.TextBox();
            idTextBox = new System.Windows.Forms.TextBox();
            grpQrySummary = new System.Windows.Forms.GroupBox();
            grpPrintInfo = new System.Windows.Forms.GroupBox();
            chkNoPrintPrice = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            panel14 = new System.Windows.Forms.Panel();
            label56 = new System.Windows.Forms.Label();
            rdoFontSizeS = new System.Windows.Forms.RadioButton();
            rdoFontSizeB = new System.Windows.Forms.RadioButton();
            panel13 = new System.Windows.Forms.Panel();
            label55 = new System.Windows.Forms.Label();
            rdoA4 = new System.Windows.Forms.RadioButton();
            rdoFullPage = new System.Windows.Forms.RadioButton();
            rdoHalfPage = new System.Windows.Forms.RadioButton();
            chkHeaderFooter = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            btnPopupClose = new System.Windows.Forms.Button();
            btnExcelPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            btnPrintPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            txtRptTitle2 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtRptTitle3 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtRptTitle1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            openFileDlg = new System.Windows.Forms.OpenFileDialog();
            imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(components);
            superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip(this);
            rdoA4Double = new System.Windows.Forms.RadioButton();
            label2 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblQryTag = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lblQryWODeadline = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            lblTag = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(picSubject)).BeginInit();
            pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TabControlMain)).BeginInit();
            TabControlMain.SuspendLayout();
            tabPageQry.SuspendLayout();
            grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sdQry)).BeginInit();
            grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQryTagPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboxQryTagPO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryDateE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryItemMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryDateS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryRefNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtQrySuppMix)).BeginInit();
            tabPageData.SuspendLayout();
            grpPrintGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ssp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sp)).BeginInit();
            grpDetail.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sd)).BeginInit();
            grpSummary.SuspendLayout();
            panel11.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.SuspendLayout();
            grpActualPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDiscAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtShipAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUnPaidAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPaidAmt)).BeginInit();
            grpMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTagPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboxTagPO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRefNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCmpSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupp)).BeginInit();
            groupInfo.SuspendLayout();
            grpPrintInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkNoPrintPrice)).BeginInit();
            panel14.SuspendLayout();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkHeaderFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label2.Location = new System.Drawing.Point(238, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(211, 18);
            label2.TabIndex = 474;
            label2.Text = "(可輸代碼、名稱、簡稱、統一編號)";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Cursor = System.Windows.Forms.Cursors.Arrow;
            label9.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label9.Location = new System.Drawing.Point(7, 14);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(47, 18);
            label9.TabIndex = 477;
            label9.Text = "總數量";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Cursor = System.Windows.Forms.Cursors.Arrow;
            label10.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label10.Location = new System.Drawing.Point(19, 14);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 18);
            label10.TabIndex = 477;
            label10.Text = "營業稅";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.Cursor = System.Windows.Forms.Cursors.Arrow;
            label12.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label12.Location = new System.Drawing.Point(4, 14);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(55, 18);
            label12.TabIndex = 477;
            label12.Text = "稅額";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Cursor = System.Windows.Forms.Cursors.Arrow;
            label13.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label13.Location = new System.Drawing.Point(14, 14);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(34, 18);
            label13.TabIndex = 477;
            label13.Text = "小計";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Cursor = System.Windows.Forms.Cursors.Arrow;
            label22.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label22.Location = new System.Drawing.Point(13, 14);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(60, 18);
            label22.TabIndex = 477;
            label22.Text = "未稅金額";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Cursor = System.Windows.Forms.Cursors.Arrow;
            label4.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label4.Location = new System.Drawing.Point(27, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 18);
            label4.TabIndex = 548;
            label4.Text = "參考號碼";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Cursor = System.Windows.Forms.Cursors.Default;
            label20.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label20.Location = new System.Drawing.Point(238, 83);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(107, 18);
            label20.TabIndex = 553;
            label20.Text = "(可輸代碼、名稱)";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label33.Location = new System.Drawing.Point(537, 19);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(34, 18);
            label33.TabIndex = 558;
            label33.Text = "日期";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Cursor = System.Windows.Forms.Cursors.Default;
            label38.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label38.Location = new System.Drawing.Point(270, 20);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(64, 18);
            label38.TabIndex = 580;
            label38.Text = "應收金額";
            label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Cursor = System.Windows.Forms.Cursors.Default;
            label44.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label44.Location = new System.Drawing.Point(49, 55);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(41, 18);
            label44.TabIndex = 563;
            label44.Text = "抬頭2";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Cursor = System.Windows.Forms.Cursors.Default;
            label46.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label46.Location = new System.Drawing.Point(49, 90);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(41, 18);
            label46.TabIndex = 560;
            label46.Text = "抬頭3";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Cursor = System.Windows.Forms.Cursors.Default;
            label47.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label47.Location = new System.Drawing.Point(49, 20);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(41, 18);
            label47.TabIndex = 559;
            label47.Text = "抬頭1";
            label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Cursor = System.Windows.Forms.Cursors.Arrow;
            label49.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label49.Location = new System.Drawing.Point(511, 52);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(60, 18);
            label49.TabIndex = 561;
            label49.Text = "發票號碼";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label7.Location = new System.Drawing.Point(448, 20);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(60, 18);
            label7.TabIndex = 600;
            label7.Text = "收款日期";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Cursor = System.Windows.Forms.Cursors.Default;
            label15.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label15.Location = new System.Drawing.Point(664, 20);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(60, 18);
            label15.TabIndex = 602;
            label15.Text = "已收金額";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Cursor = System.Windows.Forms.Cursors.Default;
            label6.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label6.Location = new System.Drawing.Point(835, 20);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 18);
            label6.TabIndex = 611;
            label6.Text = "待收金額";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQryTag
            // 
            lblQryTag.AutoSize = true;
            lblQryTag.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryTag.ForeColor = System.Drawing.SystemColors.ControlText;
            lblQryTag.Location = new System.Drawing.Point(812, 51);
            lblQryTag.Name = "lblQryTag";
            lblQryTag.Size = new System.Drawing.Size(38, 18);
            lblQryTag.TabIndex = 568;
            lblQryTag.Text = "標 籤";
            lblQryTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = System.Windows.Forms.Cursors.Arrow;
            label3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label3.Location = new System.Drawing.Point(253, 62);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 18);
            label3.TabIndex = 538;
            label3.Text = "處理人員";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQryWODeadline
            // 
            lblQryWODeadline.AutoSize = true;
            lblQryWODeadline.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryWODeadline.Location = new System.Drawing.Point(519, 30);
            lblQryWODeadline.Name = "lblQryWODeadline";
            lblQryWODeadline.Size = new System.Drawing.Size(34, 18);
            lblQryWODeadline.TabIndex = 542;
            lblQryWODeadline.Text = "日期";
            lblQryWODeadline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Cursor = System.Windows.Forms.Cursors.Arrow;
            label32.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label32.Location = new System.Drawing.Point(685, 30);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(60, 18);
            label32.TabIndex = 546;
            label32.Text = "參考號碼";
            label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Cursor = System.Windows.Forms.Cursors.Arrow;
            label48.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label48.Location = new System.Drawing.Point(24, 62);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(60, 18);
            label48.TabIndex = 563;
            label48.Text = "發票號碼";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTag
            // 
            lblTag.AutoSize = true;
            lblTag.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblTag.Location = new System.Drawing.Point(519, 62);
            lblTag.Name = "lblTag";
            lblTag.Size = new System.Drawing.Size(34, 18);
            lblTag.TabIndex = 612;
            lblTag.Text = "標籤";
            lblTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlForm
            // 
            pnlForm.AutoSize = true;
            pnlForm.Controls.Add(TabControlMain);
            pnlForm.Controls.Add(grpQrySummary);
            pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlForm.Location = new System.Drawing.Point(0, 0);
            pnlForm.Name = "pnlForm";
            pnlForm.Size = new System.Drawing.Size(1203, 651);
            pnlForm.TabIndex = 5;
            // 
            // TabControlMain
            // 
            TabControlMain.ActiveTabColor = System.Drawing.Color.FromArgb(16, 166, 222);
            TabControlMain.ActiveTabForeColor = System.Drawing.Color.White;
            TabControlMain.BeforeTouchSize = new System.Drawing.Size(1203, 651);
            TabControlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TabControlMain.CloseButtonForeColor = System.Drawing.Color.Empty;
            TabControlMain.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            TabControlMain.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            TabControlMain.Controls.Add(tabPageQry);
            TabControlMain.Controls.Add(tabPageData);
            TabControlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControlMain.FixedSingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            TabControlMain.FocusOnTabClick = false;
            TabControlMain.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabControlMain.InactiveTabColor = System.Drawing.Color.FromArgb(251, 251, 251);
            TabControlMain.InActiveTabForeColor = System.Drawing.Color.Empty;
            TabControlMain.ItemSize = new System.Drawing.Size(66, 30);
            TabControlMain.LevelTextAndImage = true;
            TabControlMain.Location = new System.Drawing.Point(0, 0);
            TabControlMain.Name = "TabControlMain";
            TabControlMain.SeparatorColor = System.Drawing.Color.FromArgb(251, 251, 251);
            TabControlMain.ShowSeparator = false;
            TabControlMain.ShowToolTips = true;
            TabControlMain.Size = new System.Drawing.Size(1203, 651);
            TabControlMain.TabIndex = 12;
            TabControlMain.TabPanelBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            TabControlMain.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererMetro);
            TabControlMain.SelectedIndexChanged += new System.EventHandler(TabControlMain_SelectedIndexChanged);
            // 
            // tabPageQry
            // 
            tabPageQry.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            tabPageQry.Controls.Add(grpQryResult);
            tabPageQry.Controls.Add(grpQryField);
            tabPageQry.Image = null;
            tabPageQry.ImageSize = new System.Drawing.Size(16, 16);
            tabPageQry.Location = new System.Drawing.Point(1, 30);
            tabPageQry.Name = "tabPageQry";
            tabPageQry.ShowCloseButton = true;
            tabPageQry.Size = new System.Drawing.Size(1201, 620);
            tabPageQry.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            tabPageQry.TabIndex = 7;
            tabPageQry.Text = "\u3000查\u3000 詢\u3000";
            tabPageQry.ThemesEnabled = false;
            // 
            // grpQryResult
            // 
            grpQryResult.BackColor = System.Drawing.Color.White;
            grpQryResult.Controls.Add(ssnQry);
            grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            grpQryResult.Location = new System.Drawing.Point(0, 115);
            grpQryResult.Name = "grpQryResult";
            grpQryResult.Size = new System.Drawing.Size(1201, 505);
            grpQryResult.TabIndex = 0;
            grpQryResult.TabStop = false;
            grpQryResult.Text = "資料清單↗↙";
            // 
            // ssnQry
            // 
            ssnQry.AccessibleDescription = "ssnQry, sdQry, Row 0, Column 0, ";
            ssnQry.Dock = System.Windows.Forms.DockStyle.Fill;
            ssnQry.Location = new System.Drawing.Point(3, 21);
            ssnQry.Name = "ssnQry";
            ssnQry.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { sdQry });
            ssnQry.Size = new System.Drawing.Size(1195, 481);
            ssnQry.TabIndex = 8;
            ssnQry.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(ssn_DialogKey);
            ssnQry.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(ssnQry_SelectionChanged);
            ssnQry.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(ssnQry_EnterCell);
            ssnQry.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(ssnQry_CellDoubleClick);
            ssnQry.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(ssn_EditChange);
            ssnQry.KeyDown += new System.Windows.Forms.KeyEventHandler(ssn_KeyDown);
            ssnQry.KeyUp += new System.Windows.Forms.KeyEventHandler(ssn_KeyUp);
            // 
            // sdQry
            // 
            sdQry.Reset();
            sdQry.SheetName = "sdQry";
            sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            sdQry.ColumnCount = 3;
            sdQry.RowCount = 3;
            sdQry.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sdQry.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            sdQry.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            sdQry.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sdQry.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.ColumnHeader.Rows.Get(0).Height = 35F;
            sdQry.Columns.Get(0).Width = 89F;
            sdQry.Columns.Get(1).Width = 89F;
            sdQry.Columns.Get(2).Width = 89F;
            sdQry.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.DefaultStyle.Parent = "DataAreaDefault";
            sdQry.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            sdQry.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            sdQry.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.RowHeader.AutoTextIndex = 0;
            sdQry.RowHeader.Columns.Default.Resizable = false;
            sdQry.RowHeader.Columns.Get(0).Width = 45F;
            sdQry.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            sdQry.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sdQry.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sdQry.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            sdQry.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpQryField
            // 
            grpQryField.BackColor = System.Drawing.Color.White;
            grpQryField.Controls.Add(btnMonth);
            grpQryField.Controls.Add(btnLastMonth);
            grpQryField.Controls.Add(txtQryTagPO);
            grpQryField.Controls.Add(cboxQryTagPO1);
            grpQryField.Controls.Add(lblQryTag);
            grpQryField.Controls.Add(btnTheWeek);
            grpQryField.Controls.Add(label49);
            grpQryField.Controls.Add(txtQryInvoiceNo);
            grpQryField.Controls.Add(txtQryDateE);
            grpQryField.Controls.Add(txtQryItemMix);
            grpQryField.Controls.Add(txtQryDateS);
            grpQryField.Controls.Add(label5);
            grpQryField.Controls.Add(label30);
            grpQryField.Controls.Add(label20);
            grpQryField.Controls.Add(label33);
            grpQryField.Controls.Add(label4);
            grpQryField.Controls.Add(txtQryRefNo);
            grpQryField.Controls.Add(txtQrySuppMix);
            grpQryField.Controls.Add(lblQryCmp);
            grpQryField.Controls.Add(label2);
            grpQryField.Controls.Add(btnSerialize);
            grpQryField.Controls.Add(btnClear);
            grpQryField.Controls.Add(txtSearch);
            grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            grpQryField.Location = new System.Drawing.Point(0, 0);
            grpQryField.Name = "grpQryField";
            grpQryField.Size = new System.Drawing.Size(1201, 115);
            grpQryField.TabIndex = 10;
            grpQryField.TabStop = false;
            // 
            // btnMonth
            // 
            btnMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnMonth.AutoSize = true;
            btnMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            btnMonth.BeforeTouchSize = new System.Drawing.Size(73, 28);
            btnMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            btnMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnMonth.ForeColor = System.Drawing.Color.White;
            btnMonth.IsBackStageButton = false;
            btnMonth.KeepFocusRectangle = false;
            btnMonth.Location = new System.Drawing.Point(905, 14);
            btnMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            btnMonth.Name = "btnMonth";
            btnMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnMonth.Size = new System.Drawing.Size(73, 28);
            btnMonth.TabIndex = 578;
            btnMonth.Text = "本月";
            btnMonth.UseVisualStyle = true;
            btnMonth.Click += new System.EventHandler(btnMonth_Click);
            // 
            // btnLastMonth
            // 
            btnLastMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnLastMonth.AutoSize = true;
            btnLastMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            btnLastMonth.BeforeTouchSize = new System.Drawing.Size(73, 28);
            btnLastMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnLastMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            btnLastMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnLastMonth.ForeColor = System.Drawing.Color.White;
            btnLastMonth.IsBackStageButton = false;
            btnLastMonth.KeepFocusRectangle = false;
            btnLastMonth.Location = new System.Drawing.Point(984, 14);
            btnLastMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            btnLastMonth.Name = "btnLastMonth";
            btnLastMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnLastMonth.Size = new System.Drawing.Size(73, 28);
            btnLastMonth.TabIndex = 569;
            btnLastMonth.Text = "上個月";
            btnLastMonth.UseVisualStyle = true;
            btnLastMonth.Click += new System.EventHandler(btnLastMonth_Click);
            // 
            // txtQryTagPO
            // 
            txtQryTagPO.BackColor = System.Drawing.Color.White;
            txtQryTagPO.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryTagPO.BorderColor = System.Drawing.Color.Silver;
            txtQryTagPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryTagPO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtQryTagPO.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryTagPO.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryTagPO.Location = new System.Drawing.Point(858, 47);
            txtQryTagPO.MaxLength = 20;
            txtQryTagPO.Metrocolor = System.Drawing.Color.Silver;
            txtQryTagPO.Name = "txtQryTagPO";
            txtQryTagPO.Size = new System.Drawing.Size(107, 25);
            txtQryTagPO.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryTagPO.TabIndex = 8;
            txtQryTagPO.KeyDown += new System.Windows.Forms.KeyEventHandler(txtQryTag_KeyDown);
            // 
            // cboxQryTagPO1
            // 
            cboxQryTagPO1.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.None;
            cboxQryTagPO1.BeforeTouchSize = new System.Drawing.Size(144, 26);
            cboxQryTagPO1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            cboxQryTagPO1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            cboxQryTagPO1.Location = new System.Drawing.Point(971, 47);
            cboxQryTagPO1.MetroColor = System.Drawing.Color.Gray;
            cboxQryTagPO1.Name = "cboxQryTagPO1";
            cboxQryTagPO1.ShowCheckBox = true;
            cboxQryTagPO1.Size = new System.Drawing.Size(144, 26);
            cboxQryTagPO1.TabIndex = 9;
            cboxQryTagPO1.TabStop = false;
            cboxQryTagPO1.UseVisualStyle = true;
            cboxQryTagPO1.VisualItemBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // btnTheWeek
            // 
            btnTheWeek.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnTheWeek.AutoSize = true;
            btnTheWeek.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            btnTheWeek.BeforeTouchSize = new System.Drawing.Size(85, 28);
            btnTheWeek.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnTheWeek.ComboEditBackColor = System.Drawing.Color.Silver;
            btnTheWeek.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnTheWeek.ForeColor = System.Drawing.Color.White;
            btnTheWeek.IsBackStageButton = false;
            btnTheWeek.KeepFocusRectangle = false;
            btnTheWeek.Location = new System.Drawing.Point(814, 14);
            btnTheWeek.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            btnTheWeek.Name = "btnTheWeek";
            btnTheWeek.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnTheWeek.Size = new System.Drawing.Size(85, 28);
            btnTheWeek.TabIndex = 566;
            btnTheWeek.Text = "最近一週";
            btnTheWeek.UseVisualStyle = true;
            btnTheWeek.Click += new System.EventHandler(btnTheWeek_Click);
            // 
            // txtQryInvoiceNo
            // 
            txtQryInvoiceNo.BackColor = System.Drawing.Color.White;
            txtQryInvoiceNo.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryInvoiceNo.BorderColor = System.Drawing.Color.Silver;
            txtQryInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryInvoiceNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtQryInvoiceNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryInvoiceNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryInvoiceNo.Location = new System.Drawing.Point(580, 48);
            txtQryInvoiceNo.MaxLength = 20;
            txtQryInvoiceNo.Metrocolor = System.Drawing.Color.Silver;
            txtQryInvoiceNo.Name = "txtQryInvoiceNo";
            txtQryInvoiceNo.Size = new System.Drawing.Size(173, 25);
            txtQryInvoiceNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryInvoiceNo.TabIndex = 5;
            // 
            // txtQryDateE
            // 
            txtQryDateE.AccessibleDescription = "MaskedEdit TextBox";
            txtQryDateE.AccessibleName = "MaskedEditBox";
            txtQryDateE.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            txtQryDateE.BackColor = System.Drawing.Color.White;
            txtQryDateE.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryDateE.BorderColor = System.Drawing.Color.Silver;
            txtQryDateE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryDateE.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryDateE.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryDateE.Location = new System.Drawing.Point(701, 16);
            txtQryDateE.Mask = "####/##/##";
            txtQryDateE.MaxLength = 10;
            txtQryDateE.Metrocolor = System.Drawing.Color.Silver;
            txtQryDateE.Name = "txtQryDateE";
            txtQryDateE.OverflowIndicatorToolTipText = null;
            txtQryDateE.Size = new System.Drawing.Size(85, 25);
            txtQryDateE.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryDateE.TabIndex = 3;
            txtQryDateE.ThemesEnabled = false;
            // 
            // txtQryItemMix
            // 
            txtQryItemMix.BackColor = System.Drawing.Color.White;
            txtQryItemMix.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryItemMix.BorderColor = System.Drawing.Color.Silver;
            txtQryItemMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryItemMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtQryItemMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryItemMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryItemMix.Location = new System.Drawing.Point(96, 80);
            txtQryItemMix.MaxLength = 20;
            txtQryItemMix.Metrocolor = System.Drawing.Color.Silver;
            txtQryItemMix.Name = "txtQryItemMix";
            txtQryItemMix.Size = new System.Drawing.Size(136, 25);
            txtQryItemMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryItemMix.TabIndex = 7;
            // 
            // txtQryDateS
            // 
            txtQryDateS.AccessibleDescription = "MaskedEdit TextBox";
            txtQryDateS.AccessibleName = "MaskedEditBox";
            txtQryDateS.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            txtQryDateS.BackColor = System.Drawing.Color.White;
            txtQryDateS.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryDateS.BorderColor = System.Drawing.Color.Silver;
            txtQryDateS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryDateS.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryDateS.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryDateS.Location = new System.Drawing.Point(580, 16);
            txtQryDateS.Mask = "####/##/##";
            txtQryDateS.MaxLength = 10;
            txtQryDateS.Metrocolor = System.Drawing.Color.Silver;
            txtQryDateS.Name = "txtQryDateS";
            txtQryDateS.OverflowIndicatorToolTipText = null;
            txtQryDateS.Size = new System.Drawing.Size(85, 25);
            txtQryDateS.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryDateS.TabIndex = 2;
            txtQryDateS.ThemesEnabled = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label5.Location = new System.Drawing.Point(53, 83);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 18);
            label5.TabIndex = 554;
            label5.Text = "料號";
            label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(676, 21);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(13, 15);
            label30.TabIndex = 559;
            label30.Text = "~";
            // 
            // txtQryRefNo
            // 
            txtQryRefNo.BackColor = System.Drawing.Color.White;
            txtQryRefNo.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQryRefNo.BorderColor = System.Drawing.Color.Silver;
            txtQryRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQryRefNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQryRefNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQryRefNo.Location = new System.Drawing.Point(96, 48);
            txtQryRefNo.MaxLength = 20;
            txtQryRefNo.Metrocolor = System.Drawing.Color.Silver;
            txtQryRefNo.Name = "txtQryRefNo";
            txtQryRefNo.Size = new System.Drawing.Size(136, 25);
            txtQryRefNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQryRefNo.TabIndex = 4;
            // 
            // txtQrySuppMix
            // 
            txtQrySuppMix.BackColor = System.Drawing.Color.White;
            txtQrySuppMix.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtQrySuppMix.BorderColor = System.Drawing.Color.Silver;
            txtQrySuppMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtQrySuppMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtQrySuppMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtQrySuppMix.Location = new System.Drawing.Point(96, 16);
            txtQrySuppMix.MaxLength = 20;
            txtQrySuppMix.Metrocolor = System.Drawing.Color.Silver;
            txtQrySuppMix.Name = "txtQrySuppMix";
            txtQrySuppMix.Size = new System.Drawing.Size(135, 25);
            txtQrySuppMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtQrySuppMix.TabIndex = 1;
            // 
            // lblQryCmp
            // 
            lblQryCmp.AutoSize = true;
            lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryCmp.Location = new System.Drawing.Point(40, 19);
            lblQryCmp.Name = "lblQryCmp";
            lblQryCmp.Size = new System.Drawing.Size(47, 18);
            lblQryCmp.TabIndex = 480;
            lblQryCmp.Text = "供應商";
            lblQryCmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSerialize
            // 
            btnSerialize.Location = new System.Drawing.Point(987, 82);
            btnSerialize.Name = "btnSerialize";
            btnSerialize.Size = new System.Drawing.Size(75, 23);
            btnSerialize.TabIndex = 471;
            btnSerialize.Text = "序列化";
            btnSerialize.UseVisualStyleBackColor = true;
            btnSerialize.Visible = false;
            btnSerialize.Click += new System.EventHandler(btnSerialize_Click);
            // 
            // btnClear
            // 
            btnClear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnClear.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            btnClear.BeforeTouchSize = new System.Drawing.Size(27, 27);
            btnClear.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnClear.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            btnClear.IsBackStageButton = false;
            btnClear.Location = new System.Drawing.Point(1168, 11);
            btnClear.MetroColor = System.Drawing.Color.Transparent;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(27, 27);
            btnClear.TabIndex = 453;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSearch.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSearch.ForeColor = System.Drawing.Color.Navy;
            txtSearch.Location = new System.Drawing.Point(975, 81);
            txtSearch.MaxLength = 15;
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(12, 25);
            txtSearch.TabIndex = 290;
            txtSearch.TabStop = false;
            txtSearch.Visible = false;
            // 
            // tabPageData
            // 
            tabPageData.Controls.Add(grpPrintGrid);
            tabPageData.Controls.Add(grpDetail);
            tabPageData.Controls.Add(grpActualPay);
            tabPageData.Controls.Add(grpMaster);
            tabPageData.Image = null;
            tabPageData.ImageSize = new System.Drawing.Size(16, 16);
            tabPageData.Location = new System.Drawing.Point(1, 30);
            tabPageData.Name = "tabPageData";
            tabPageData.ShowCloseButton = true;
            tabPageData.Size = new System.Drawing.Size(1201, 620);
            tabPageData.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            tabPageData.TabIndex = 8;
            tabPageData.Text = "\u3000資\u3000 料\u3000";
            tabPageData.ThemesEnabled = false;
            // 
            // grpPrintGrid
            // 
            grpPrintGrid.Controls.Add(ssp);
            grpPrintGrid.Location = new System.Drawing.Point(547, 220);
            grpPrintGrid.Name = "grpPrintGrid";
            grpPrintGrid.Size = new System.Drawing.Size(405, 126);
            grpPrintGrid.TabIndex = 562;
            grpPrintGrid.TabStop = false;
            grpPrintGrid.Text = "grpPrintGrid";
            grpPrintGrid.Visible = false;
            // 
            // ssp
            // 
            ssp.AccessibleDescription = "ssp, sd, Row 0, Column 0, ";
            ssp.Dock = System.Windows.Forms.DockStyle.Fill;
            ssp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            ssp.Location = new System.Drawing.Point(3, 18);
            ssp.Name = "ssp";
            ssp.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            ssp.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { sp });
            ssp.Size = new System.Drawing.Size(399, 105);
            ssp.TabIndex = 22;
            // 
            // sp
            // 
            sp.Reset();
            sp.SheetName = "sd";
            sp.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            sp.ColumnCount = 11;
            sp.RowCount = 20;
            sp.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sp.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            sp.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            sp.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sp.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.ColumnHeader.Rows.Get(0).Height = 35F;
            sp.Columns.Get(0).Width = 72F;
            sp.Columns.Get(1).Width = 72F;
            sp.Columns.Get(2).Width = 72F;
            sp.Columns.Get(3).Width = 72F;
            sp.Columns.Get(4).Width = 72F;
            sp.Columns.Get(5).Width = 72F;
            sp.Columns.Get(6).Width = 72F;
            sp.Columns.Get(7).Width = 72F;
            sp.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.DefaultStyle.Parent = "DataAreaDefault";
            sp.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            sp.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            sp.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.RowHeader.AutoTextIndex = 0;
            sp.RowHeader.Columns.Default.Resizable = false;
            sp.RowHeader.Columns.Get(0).Width = 29F;
            sp.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            sp.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sp.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sp.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            sp.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sp.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpDetail
            // 
            grpDetail.BackColor = System.Drawing.Color.White;
            grpDetail.Controls.Add(groupBox1);
            grpDetail.Controls.Add(splitContainer1);
            grpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            grpDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            grpDetail.Font = new System.Drawing.Font("Arial Unicode MS", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            grpDetail.Location = new System.Drawing.Point(0, 154);
            grpDetail.Name = "grpDetail";
            grpDetail.Padding = new System.Windows.Forms.Padding(0);
            grpDetail.Size = new System.Drawing.Size(1201, 409);
            grpDetail.TabIndex = 102;
            grpDetail.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ssn);
            groupBox1.Controls.Add(grpSummary);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            groupBox1.Location = new System.Drawing.Point(0, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1201, 406);
            groupBox1.TabIndex = 22;
            groupBox1.TabStop = false;
            groupBox1.Text = "單據明細";
            // 
            // ssn
            // 
            ssn.AccessibleDescription = "ssn, sd, Row 0, Column 0, ";
            ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            ssn.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            ssn.Location = new System.Drawing.Point(3, 21);
            ssn.Name = "ssn";
            ssn.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { sd });
            ssn.Size = new System.Drawing.Size(1195, 334);
            ssn.TabIndex = 21;
            ssn.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(ssn_DialogKey);
            ssn.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(ssn_ClipboardPasted);
            ssn.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(ssn_SelectionChanged);
            ssn.Change += new FarPoint.Win.Spread.ChangeEventHandler(ssn_Change);
            ssn.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(ssn_EditChange);
            ssn.KeyDown += new System.Windows.Forms.KeyEventHandler(ssn_KeyDown);
            ssn.KeyUp += new System.Windows.Forms.KeyEventHandler(ssn_KeyUp);
            // 
            // sd
            // 
            sd.Reset();
            sd.SheetName = "sd";
            sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            sd.ColumnCount = 8;
            sd.RowCount = 3;
            sd.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sd.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            sd.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            sd.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            sd.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.ColumnHeader.Rows.Get(0).Height = 35F;
            sd.Columns.Get(0).Width = 72F;
            sd.Columns.Get(1).Width = 72F;
            sd.Columns.Get(2).Width = 72F;
            sd.Columns.Get(3).Width = 72F;
            sd.Columns.Get(4).Width = 72F;
            sd.Columns.Get(5).Width = 72F;
            sd.Columns.Get(6).Width = 72F;
            sd.Columns.Get(7).Width = 72F;
            sd.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.DefaultStyle.Parent = "DataAreaDefault";
            sd.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            sd.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            sd.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.RowHeader.AutoTextIndex = 0;
            sd.RowHeader.Columns.Default.Resizable = false;
            sd.RowHeader.Columns.Get(0).Width = 29F;
            sd.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            sd.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            sd.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            sd.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            sd.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpSummary
            // 
            grpSummary.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            grpSummary.Controls.Add(lblUnTaxedAmt);
            grpSummary.Controls.Add(label21);
            grpSummary.Controls.Add(panel11);
            grpSummary.Controls.Add(lblSubAmt);
            grpSummary.Controls.Add(lblTaxAmt);
            grpSummary.Controls.Add(lblQty);
            grpSummary.Controls.Add(label19);
            grpSummary.Controls.Add(label14);
            grpSummary.Controls.Add(label36);
            grpSummary.Controls.Add(panel6);
            grpSummary.Controls.Add(panel5);
            grpSummary.Controls.Add(panel4);
            grpSummary.Controls.Add(panel3);
            grpSummary.Controls.Add(chkTaxType3);
            grpSummary.Controls.Add(chkTaxType2);
            grpSummary.Controls.Add(chkTaxType1);
            grpSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpSummary.Font = new System.Drawing.Font("Arial Unicode MS", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            grpSummary.Location = new System.Drawing.Point(3, 355);
            grpSummary.Name = "grpSummary";
            grpSummary.Size = new System.Drawing.Size(1195, 48);
            grpSummary.TabIndex = 103;
            grpSummary.TabStop = false;
            // 
            // lblUnTaxedAmt
            // 
            lblUnTaxedAmt.BackColor = System.Drawing.Color.Transparent;
            lblUnTaxedAmt.Cursor = System.Windows.Forms.Cursors.Default;
            lblUnTaxedAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblUnTaxedAmt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblUnTaxedAmt.Location = new System.Drawing.Point(585, 12);
            lblUnTaxedAmt.Name = "lblUnTaxedAmt";
            lblUnTaxedAmt.Size = new System.Drawing.Size(80, 16);
            lblUnTaxedAmt.TabIndex = 592;
            lblUnTaxedAmt.Text = "0";
            lblUnTaxedAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label21.Cursor = System.Windows.Forms.Cursors.Default;
            label21.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.Location = new System.Drawing.Point(585, 35);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(80, 1);
            label21.TabIndex = 591;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel11.Controls.Add(label22);
            panel11.Location = new System.Drawing.Point(495, 2);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(85, 44);
            panel11.TabIndex = 590;
            // 
            // lblSubAmt
            // 
            lblSubAmt.BackColor = System.Drawing.Color.Transparent;
            lblSubAmt.Cursor = System.Windows.Forms.Cursors.Default;
            lblSubAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblSubAmt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblSubAmt.Location = new System.Drawing.Point(904, 12);
            lblSubAmt.Name = "lblSubAmt";
            lblSubAmt.Size = new System.Drawing.Size(80, 21);
            lblSubAmt.TabIndex = 589;
            lblSubAmt.Text = "0";
            lblSubAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTaxAmt
            // 
            lblTaxAmt.BackColor = System.Drawing.Color.Transparent;
            lblTaxAmt.Cursor = System.Windows.Forms.Cursors.Default;
            lblTaxAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblTaxAmt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblTaxAmt.Location = new System.Drawing.Point(752, 12);
            lblTaxAmt.Name = "lblTaxAmt";
            lblTaxAmt.Size = new System.Drawing.Size(60, 18);
            lblTaxAmt.TabIndex = 588;
            lblTaxAmt.Text = "0";
            lblTaxAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQty
            // 
            lblQty.BackColor = System.Drawing.Color.Transparent;
            lblQty.Cursor = System.Windows.Forms.Cursors.Default;
            lblQty.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblQty.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblQty.Location = new System.Drawing.Point(68, 12);
            lblQty.Name = "lblQty";
            lblQty.Size = new System.Drawing.Size(51, 18);
            lblQty.TabIndex = 586;
            lblQty.Text = "0";
            lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label19.Cursor = System.Windows.Forms.Cursors.Default;
            label19.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(904, 35);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(80, 1);
            label19.TabIndex = 585;
            // 
            // label14
            // 
            label14.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label14.Cursor = System.Windows.Forms.Cursors.Default;
            label14.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(752, 35);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(60, 1);
            label14.TabIndex = 584;
            // 
            // label36
            // 
            label36.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label36.Cursor = System.Windows.Forms.Cursors.Default;
            label36.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(68, 35);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(51, 1);
            label36.TabIndex = 582;
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel6.Controls.Add(label13);
            panel6.Location = new System.Drawing.Point(835, 2);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(63, 44);
            panel6.TabIndex = 478;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel5.Controls.Add(label12);
            panel5.Location = new System.Drawing.Point(685, 2);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(63, 44);
            panel5.TabIndex = 478;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel4.Controls.Add(label10);
            panel4.Location = new System.Drawing.Point(143, 2);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(85, 44);
            panel4.TabIndex = 478;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel3.Controls.Add(label9);
            panel3.Location = new System.Drawing.Point(2, 2);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(60, 44);
            panel3.TabIndex = 567;
            // 
            // chkTaxType3
            // 
            chkTaxType3.AutoSize = true;
            chkTaxType3.BeforeTouchSize = new System.Drawing.Size(49, 21);
            chkTaxType3.DrawFocusRectangle = false;
            chkTaxType3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            chkTaxType3.ForeColor = System.Drawing.Color.Black;
            chkTaxType3.Location = new System.Drawing.Point(385, 14);
            chkTaxType3.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkTaxType3.Name = "chkTaxType3";
            chkTaxType3.Size = new System.Drawing.Size(49, 21);
            chkTaxType3.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            chkTaxType3.TabIndex = 8;
            chkTaxType3.Tag = "Zero";
            chkTaxType3.Text = "零稅";
            chkTaxType3.ThemesEnabled = false;
            chkTaxType3.Click += new System.EventHandler(chkBox_Click);
            // 
            // chkTaxType2
            // 
            chkTaxType2.AutoSize = true;
            chkTaxType2.BeforeTouchSize = new System.Drawing.Size(49, 21);
            chkTaxType2.DrawFocusRectangle = false;
            chkTaxType2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            chkTaxType2.ForeColor = System.Drawing.Color.Black;
            chkTaxType2.Location = new System.Drawing.Point(315, 14);
            chkTaxType2.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkTaxType2.Name = "chkTaxType2";
            chkTaxType2.Size = new System.Drawing.Size(49, 21);
            chkTaxType2.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            chkTaxType2.TabIndex = 7;
            chkTaxType2.Tag = "Include";
            chkTaxType2.Text = "內含";
            chkTaxType2.ThemesEnabled = false;
            chkTaxType2.Click += new System.EventHandler(chkBox_Click);
            // 
            // chkTaxType1
            // 
            chkTaxType1.AutoSize = true;
            chkTaxType1.BeforeTouchSize = new System.Drawing.Size(49, 21);
            chkTaxType1.DrawFocusRectangle = false;
            chkTaxType1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            chkTaxType1.ForeColor = System.Drawing.Color.Black;
            chkTaxType1.Location = new System.Drawing.Point(245, 14);
            chkTaxType1.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkTaxType1.Name = "chkTaxType1";
            chkTaxType1.Size = new System.Drawing.Size(49, 21);
            chkTaxType1.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            chkTaxType1.TabIndex = 6;
            chkTaxType1.Tag = "Extra";
            chkTaxType1.Text = "外加";
            chkTaxType1.ThemesEnabled = false;
            chkTaxType1.Click += new System.EventHandler(chkBox_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new System.Drawing.Point(143, 24);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Size = new System.Drawing.Size(852, 412);
            splitContainer1.SplitterDistance = 232;
            splitContainer1.TabIndex = 22;
            // 
            // grpActualPay
            // 
            grpActualPay.BackColor = System.Drawing.Color.LightGray;
            grpActualPay.Controls.Add(lblShipAmt);
            grpActualPay.Controls.Add(lblDiscAmt);
            grpActualPay.Controls.Add(txtDiscAmt);
            grpActualPay.Controls.Add(txtShipAmt);
            grpActualPay.Controls.Add(lblActualAmt);
            grpActualPay.Controls.Add(txtUnPaidAmt);
            grpActualPay.Controls.Add(label6);
            grpActualPay.Controls.Add(btnToday);
            grpActualPay.Controls.Add(txtPaidAmt);
            grpActualPay.Controls.Add(label15);
            grpActualPay.Controls.Add(txtPayDate);
            grpActualPay.Controls.Add(label7);
            grpActualPay.Controls.Add(label41);
            grpActualPay.Controls.Add(label39);
            grpActualPay.Controls.Add(label38);
            grpActualPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpActualPay.Font = new System.Drawing.Font("Arial Unicode MS", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            grpActualPay.Location = new System.Drawing.Point(0, 563);
            grpActualPay.Name = "grpActualPay";
            grpActualPay.Size = new System.Drawing.Size(1201, 57);
            grpActualPay.TabIndex = 33;
            grpActualPay.TabStop = false;
            // 
            // lblShipAmt
            // 
            lblShipAmt.AutoSize = true;
            lblShipAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblShipAmt.Location = new System.Drawing.Point(144, 19);
            lblShipAmt.Name = "lblShipAmt";
            lblShipAmt.Size = new System.Drawing.Size(36, 18);
            lblShipAmt.TabIndex = 616;
            lblShipAmt.Text = "運費";
            lblShipAmt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDiscAmt
            // 
            lblDiscAmt.AutoSize = true;
            lblDiscAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblDiscAmt.Location = new System.Drawing.Point(14, 20);
            lblDiscAmt.Name = "lblDiscAmt";
            lblDiscAmt.Size = new System.Drawing.Size(36, 18);
            lblDiscAmt.TabIndex = 615;
            lblDiscAmt.Text = "折扣";
            lblDiscAmt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDiscAmt
            // 
            txtDiscAmt.BackGroundColor = System.Drawing.SystemColors.Window;
            txtDiscAmt.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtDiscAmt.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            txtDiscAmt.BorderColor = System.Drawing.Color.Silver;
            txtDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiscAmt.Culture = new System.Globalization.CultureInfo("bg-BG");
            txtDiscAmt.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtDiscAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold);
            txtDiscAmt.IntegerValue = ((long)(0));
            txtDiscAmt.Location = new System.Drawing.Point(55, 16);
            txtDiscAmt.MaxValue = ((long)(999999999));
            txtDiscAmt.Metrocolor = System.Drawing.Color.Silver;
            txtDiscAmt.MinValue = ((long)(0));
            txtDiscAmt.Name = "txtDiscAmt";
            txtDiscAmt.NegativeColor = System.Drawing.Color.Black;
            txtDiscAmt.NullString = "";
            txtDiscAmt.NumberGroupSizes = new int[] { 0 };
            txtDiscAmt.OverflowIndicatorToolTipText = "Text OverFlowing";
            txtDiscAmt.Size = new System.Drawing.Size(67, 24);
            txtDiscAmt.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            txtDiscAmt.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtDiscAmt.TabIndex = 401;
            txtDiscAmt.Text = "0";
            txtDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDiscAmt.Visible = false;
            txtDiscAmt.WordWrap = false;
            txtDiscAmt.TextChanged += new System.EventHandler(txtDiscAmt_TextChanged);
            // 
            // txtShipAmt
            // 
            txtShipAmt.BackGroundColor = System.Drawing.SystemColors.Window;
            txtShipAmt.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtShipAmt.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            txtShipAmt.BorderColor = System.Drawing.Color.Silver;
            txtShipAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtShipAmt.Culture = new System.Globalization.CultureInfo("bg-BG");
            txtShipAmt.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtShipAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold);
            txtShipAmt.IntegerValue = ((long)(0));
            txtShipAmt.Location = new System.Drawing.Point(185, 16);
            txtShipAmt.MaxValue = ((long)(999999999));
            txtShipAmt.Metrocolor = System.Drawing.Color.Silver;
            txtShipAmt.MinValue = ((long)(0));
            txtShipAmt.Name = "txtShipAmt";
            txtShipAmt.NegativeColor = System.Drawing.Color.Black;
            txtShipAmt.NullString = "";
            txtShipAmt.NumberGroupSizes = new int[] { 0 };
            txtShipAmt.OverflowIndicatorToolTipText = "Text OverFlowing";
            txtShipAmt.Size = new System.Drawing.Size(67, 24);
            txtShipAmt.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            txtShipAmt.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtShipAmt.TabIndex = 402;
            txtShipAmt.Text = "0";
            txtShipAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtShipAmt.Visible = false;
            txtShipAmt.WordWrap = false;
            txtShipAmt.TextChanged += new System.EventHandler(txtShipAmt_TextChanged);
            // 
            // lblActualAmt
            // 
            lblActualAmt.BackColor = System.Drawing.Color.Transparent;
            lblActualAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            lblActualAmt.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblActualAmt.Location = new System.Drawing.Point(340, 20);
            lblActualAmt.Name = "lblActualAmt";
            lblActualAmt.Size = new System.Drawing.Size(91, 21);
            lblActualAmt.TabIndex = 596;
            lblActualAmt.Text = "0";
            lblActualAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnPaidAmt
            // 
            txtUnPaidAmt.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            txtUnPaidAmt.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtUnPaidAmt.BorderColor = System.Drawing.Color.Silver;
            txtUnPaidAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtUnPaidAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUnPaidAmt.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtUnPaidAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold);
            txtUnPaidAmt.Location = new System.Drawing.Point(905, 17);
            txtUnPaidAmt.MaxLength = 10;
            txtUnPaidAmt.Metrocolor = System.Drawing.Color.Silver;
            txtUnPaidAmt.Name = "txtUnPaidAmt";
            txtUnPaidAmt.Size = new System.Drawing.Size(82, 24);
            txtUnPaidAmt.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtUnPaidAmt.TabIndex = 612;
            txtUnPaidAmt.TabStop = false;
            txtUnPaidAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnToday
            // 
            btnToday.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnToday.AutoSize = true;
            btnToday.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            btnToday.BeforeTouchSize = new System.Drawing.Size(44, 28);
            btnToday.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnToday.ComboEditBackColor = System.Drawing.Color.Silver;
            btnToday.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnToday.ForeColor = System.Drawing.Color.White;
            btnToday.IsBackStageButton = false;
            btnToday.KeepFocusRectangle = false;
            btnToday.Location = new System.Drawing.Point(611, 15);
            btnToday.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            btnToday.Name = "btnToday";
            btnToday.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnToday.Size = new System.Drawing.Size(44, 28);
            btnToday.TabIndex = 609;
            btnToday.Text = "本日";
            btnToday.UseVisualStyle = true;
            btnToday.Click += new System.EventHandler(btnToday_Click);
            // 
            // txtPaidAmt
            // 
            txtPaidAmt.BackGroundColor = System.Drawing.SystemColors.Window;
            txtPaidAmt.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtPaidAmt.Border3DStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            txtPaidAmt.BorderColor = System.Drawing.Color.Silver;
            txtPaidAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPaidAmt.Culture = new System.Globalization.CultureInfo("bg-BG");
            txtPaidAmt.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPaidAmt.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold);
            txtPaidAmt.IntegerValue = ((long)(0));
            txtPaidAmt.Location = new System.Drawing.Point(733, 17);
            txtPaidAmt.MaxValue = ((long)(999999999));
            txtPaidAmt.Metrocolor = System.Drawing.Color.Silver;
            txtPaidAmt.MinValue = ((long)(0));
            txtPaidAmt.Name = "txtPaidAmt";
            txtPaidAmt.NegativeColor = System.Drawing.Color.Black;
            txtPaidAmt.NullString = "";
            txtPaidAmt.NumberGroupSizes = new int[] { 0 };
            txtPaidAmt.OverflowIndicatorToolTipText = "Text OverFlowing";
            txtPaidAmt.Size = new System.Drawing.Size(83, 24);
            txtPaidAmt.SpecialCultureValue = Syncfusion.Windows.Forms.Tools.SpecialCultureValues.None;
            txtPaidAmt.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtPaidAmt.TabIndex = 404;
            txtPaidAmt.Text = "0";
            txtPaidAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPaidAmt.WordWrap = false;
            txtPaidAmt.TextChanged += new System.EventHandler(txtPayAmt_TextChanged);
            // 
            // txtPayDate
            // 
            txtPayDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPayDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtPayDate.Location = new System.Drawing.Point(517, 17);
            txtPayDate.Mask = "0000/00/00";
            txtPayDate.Name = "txtPayDate";
            txtPayDate.Size = new System.Drawing.Size(85, 25);
            txtPayDate.TabIndex = 403;
            txtPayDate.ValidatingType = typeof(System.DateTime);
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label41.Cursor = System.Windows.Forms.Cursors.Default;
            label41.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new System.Drawing.Point(338, 43);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(94, 1);
            label41.TabIndex = 598;
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            label39.Cursor = System.Windows.Forms.Cursors.Default;
            label39.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.Location = new System.Drawing.Point(338, 41);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(94, 1);
            label39.TabIndex = 597;
            // 
            // grpMaster
            // 
            grpMaster.BackColor = System.Drawing.Color.White;
            grpMaster.Controls.Add(lblAgent);
            grpMaster.Controls.Add(txtTagPO);
            grpMaster.Controls.Add(cboxTagPO1);
            grpMaster.Controls.Add(lblTag);
            grpMaster.Controls.Add(label48);
            grpMaster.Controls.Add(txtInvoiceNo);
            grpMaster.Controls.Add(button1);
            grpMaster.Controls.Add(label28);
            grpMaster.Controls.Add(label42);
            grpMaster.Controls.Add(label32);
            grpMaster.Controls.Add(txtRefNo);
            grpMaster.Controls.Add(txtOrderDate);
            grpMaster.Controls.Add(lblQryWODeadline);
            grpMaster.Controls.Add(txtPayType);
            grpMaster.Controls.Add(label3);
            grpMaster.Controls.Add(txtAgent);
            grpMaster.Controls.Add(txtRemark);
            grpMaster.Controls.Add(label1);
            grpMaster.Controls.Add(lblCmp);
            grpMaster.Controls.Add(txtCmpSName);
            grpMaster.Controls.Add(txtSupp);
            grpMaster.Controls.Add(btnId);
            grpMaster.Controls.Add(txtCreated);
            grpMaster.Controls.Add(groupInfo);
            grpMaster.Controls.Add(txtCreatedInfo);
            grpMaster.Controls.Add(txtUpdatedInfo);
            grpMaster.Controls.Add(idTextBox);
            grpMaster.Dock = System.Windows.Forms.DockStyle.Top;
            grpMaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            grpMaster.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpMaster.Location = new System.Drawing.Point(0, 0);
            grpMaster.Name = "grpMaster";
            grpMaster.Padding = new System.Windows.Forms.Padding(0);
            grpMaster.Size = new System.Drawing.Size(1201, 154);
            grpMaster.TabIndex = 101;
            grpMaster.TabStop = false;
            // 
            // lblAgent
            // 
            lblAgent.AutoSize = true;
            lblAgent.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAgent.ForeColor = System.Drawing.Color.Red;
            lblAgent.Location = new System.Drawing.Point(316, 64);
            lblAgent.Name = "lblAgent";
            lblAgent.Size = new System.Drawing.Size(13, 18);
            lblAgent.TabIndex = 614;
            lblAgent.Text = "*";
            // 
            // txtTagPO
            // 
            txtTagPO.BackColor = System.Drawing.Color.White;
            txtTagPO.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtTagPO.BorderColor = System.Drawing.Color.Silver;
            txtTagPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTagPO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTagPO.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtTagPO.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtTagPO.Location = new System.Drawing.Point(572, 60);
            txtTagPO.MaxLength = 20;
            txtTagPO.Metrocolor = System.Drawing.Color.Silver;
            txtTagPO.Name = "txtTagPO";
            txtTagPO.Size = new System.Drawing.Size(107, 25);
            txtTagPO.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtTagPO.TabIndex = 10;
            txtTagPO.KeyDown += new System.Windows.Forms.KeyEventHandler(txtTag_KeyDown);
            // 
            // cboxTagPO1
            // 
            cboxTagPO1.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.None;
            cboxTagPO1.BeforeTouchSize = new System.Drawing.Size(288, 26);
            cboxTagPO1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            cboxTagPO1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            cboxTagPO1.Location = new System.Drawing.Point(685, 60);
            cboxTagPO1.MetroColor = System.Drawing.Color.Gray;
            cboxTagPO1.Name = "cboxTagPO1";
            cboxTagPO1.ShowCheckBox = true;
            cboxTagPO1.Size = new System.Drawing.Size(288, 26);
            cboxTagPO1.TabIndex = 611;
            cboxTagPO1.UseVisualStyle = true;
            cboxTagPO1.VisualItemBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // txtInvoiceNo
            // 
            txtInvoiceNo.BackColor = System.Drawing.Color.White;
            txtInvoiceNo.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtInvoiceNo.BorderColor = System.Drawing.Color.Silver;
            txtInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInvoiceNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtInvoiceNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtInvoiceNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtInvoiceNo.Location = new System.Drawing.Point(100, 59);
            txtInvoiceNo.MaxLength = 20;
            txtInvoiceNo.Metrocolor = System.Drawing.Color.Silver;
            txtInvoiceNo.Name = "txtInvoiceNo";
            txtInvoiceNo.Size = new System.Drawing.Size(124, 25);
            txtInvoiceNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtInvoiceNo.TabIndex = 8;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(977, 125);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(66, 22);
            button1.TabIndex = 561;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.Color.Red;
            label28.Location = new System.Drawing.Point(557, 30);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(13, 18);
            label28.TabIndex = 553;
            label28.Text = "*";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label42.ForeColor = System.Drawing.Color.Red;
            label42.Location = new System.Drawing.Point(86, 30);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(13, 18);
            label42.TabIndex = 550;
            label42.Text = "*";
            // 
            // txtRefNo
            // 
            txtRefNo.BackColor = System.Drawing.Color.White;
            txtRefNo.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtRefNo.BorderColor = System.Drawing.Color.Silver;
            txtRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRefNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRefNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtRefNo.Location = new System.Drawing.Point(757, 27);
            txtRefNo.MaxLength = 20;
            txtRefNo.Metrocolor = System.Drawing.Color.Silver;
            txtRefNo.Name = "txtRefNo";
            txtRefNo.Size = new System.Drawing.Size(132, 25);
            txtRefNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtRefNo.TabIndex = 4;
            // 
            // txtOrderDate
            // 
            txtOrderDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOrderDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtOrderDate.Location = new System.Drawing.Point(573, 27);
            txtOrderDate.Mask = "0000/00/00";
            txtOrderDate.Name = "txtOrderDate";
            txtOrderDate.Size = new System.Drawing.Size(85, 25);
            txtOrderDate.TabIndex = 2;
            txtOrderDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtPayType
            // 
            txtPayType.BackColor = System.Drawing.Color.White;
            txtPayType.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtPayType.BorderColor = System.Drawing.Color.Silver;
            txtPayType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPayType.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPayType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtPayType.Location = new System.Drawing.Point(879, 116);
            txtPayType.MaxLength = 10;
            txtPayType.Metrocolor = System.Drawing.Color.Silver;
            txtPayType.Name = "txtPayType";
            txtPayType.Size = new System.Drawing.Size(14, 25);
            txtPayType.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtPayType.TabIndex = 540;
            txtPayType.Visible = false;
            // 
            // txtAgent
            // 
            txtAgent.BackColor = System.Drawing.Color.White;
            txtAgent.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtAgent.BorderColor = System.Drawing.Color.Silver;
            txtAgent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAgent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAgent.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtAgent.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtAgent.Location = new System.Drawing.Point(333, 59);
            txtAgent.MaxLength = 20;
            txtAgent.Metrocolor = System.Drawing.Color.Silver;
            txtAgent.Name = "txtAgent";
            txtAgent.Size = new System.Drawing.Size(125, 25);
            txtAgent.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtAgent.TabIndex = 9;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = System.Drawing.Color.White;
            txtRemark.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtRemark.BorderColor = System.Drawing.Color.Silver;
            txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRemark.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRemark.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtRemark.Location = new System.Drawing.Point(100, 92);
            txtRemark.MaxLength = 100;
            txtRemark.Metrocolor = System.Drawing.Color.Silver;
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRemark.Size = new System.Drawing.Size(579, 49);
            txtRemark.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtRemark.TabIndex = 11;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(50, 96);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 18);
            label1.TabIndex = 480;
            label1.Text = "備註";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCmp
            // 
            lblCmp.AutoSize = true;
            lblCmp.Location = new System.Drawing.Point(37, 29);
            lblCmp.Name = "lblCmp";
            lblCmp.Size = new System.Drawing.Size(47, 18);
            lblCmp.TabIndex = 479;
            lblCmp.Text = "供應商";
            lblCmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCmpSName
            // 
            txtCmpSName.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            txtCmpSName.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtCmpSName.BorderColor = System.Drawing.Color.Silver;
            txtCmpSName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCmpSName.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtCmpSName.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtCmpSName.Location = new System.Drawing.Point(230, 27);
            txtCmpSName.MaxLength = 20;
            txtCmpSName.Metrocolor = System.Drawing.Color.Silver;
            txtCmpSName.Name = "txtCmpSName";
            txtCmpSName.ReadOnly = true;
            txtCmpSName.Size = new System.Drawing.Size(228, 25);
            txtCmpSName.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtCmpSName.TabIndex = 474;
            txtCmpSName.TabStop = false;
            // 
            // txtSupp
            // 
            txtSupp.BackColor = System.Drawing.Color.White;
            txtSupp.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtSupp.BorderColor = System.Drawing.Color.Silver;
            txtSupp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSupp.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtSupp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtSupp.Location = new System.Drawing.Point(100, 27);
            txtSupp.MaxLength = 20;
            txtSupp.Metrocolor = System.Drawing.Color.Silver;
            txtSupp.Name = "txtSupp";
            txtSupp.Size = new System.Drawing.Size(125, 25);
            txtSupp.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtSupp.TabIndex = 1;
            txtSupp.Leave += new System.EventHandler(txtCmpCode_Leave);
            // 
            // btnId
            // 
            btnId.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Office2010;
            btnId.AutoSize = true;
            btnId.BackColor = System.Drawing.SystemColors.Control;
            btnId.BeforeTouchSize = new System.Drawing.Size(46, 25);
            btnId.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnId.ComboEditBackColor = System.Drawing.Color.Silver;
            btnId.Cursor = System.Windows.Forms.Cursors.Default;
            btnId.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnId.IsBackStageButton = false;
            btnId.KeepFocusRectangle = false;
            btnId.Location = new System.Drawing.Point(2, 1);
            btnId.Name = "btnId";
            btnId.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Black;
            btnId.Size = new System.Drawing.Size(46, 25);
            btnId.TabIndex = 465;
            btnId.TabStop = false;
            btnId.Text = "ID";
            btnId.UseVisualStyle = true;
            btnId.Click += new System.EventHandler(btnId_Click);
            btnId.MouseHover += new System.EventHandler(btnId_MouseHover);
            // 
            // txtCreated
            // 
            txtCreated.Location = new System.Drawing.Point(949, 116);
            txtCreated.Name = "txtCreated";
            txtCreated.Size = new System.Drawing.Size(8, 25);
            txtCreated.TabIndex = 409;
            txtCreated.TabStop = false;
            txtCreated.Visible = false;
            // 
            // groupInfo
            // 
            groupInfo.Controls.Add(listBox1);
            groupInfo.Controls.Add(lbllastItem);
            groupInfo.Controls.Add(txtResult);
            groupInfo.Controls.Add(txtInput);
            groupInfo.Controls.Add(txtItem);
            groupInfo.Controls.Add(txtDiscAmount);
            groupInfo.Controls.Add(label8);
            groupInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupInfo.Location = new System.Drawing.Point(992, 69);
            groupInfo.Name = "groupInfo";
            groupInfo.Size = new System.Drawing.Size(200, 45);
            groupInfo.TabIndex = 339;
            groupInfo.TabStop = false;
            groupInfo.Text = "Info";
            groupInfo.Visible = false;
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.ItemHeight = 18;
            listBox1.Location = new System.Drawing.Point(512, 39);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(90, 166);
            listBox1.TabIndex = 284;
            // 
            // lbllastItem
            // 
            lbllastItem.AutoSize = true;
            lbllastItem.Location = new System.Drawing.Point(20, 45);
            lbllastItem.Name = "lbllastItem";
            lbllastItem.Size = new System.Drawing.Size(22, 18);
            lbllastItem.TabIndex = 283;
            lbllastItem.Text = "??";
            // 
            // txtResult
            // 
            txtResult.Location = new System.Drawing.Point(67, 39);
            txtResult.Name = "txtResult";
            txtResult.Size = new System.Drawing.Size(60, 25);
            txtResult.TabIndex = 282;
            txtResult.TabStop = false;
            // 
            // txtInput
            // 
            txtInput.Location = new System.Drawing.Point(67, 79);
            txtInput.Name = "txtInput";
            txtInput.Size = new System.Drawing.Size(60, 25);
            txtInput.TabIndex = 281;
            txtInput.TabStop = false;
            // 
            // txtItem
            // 
            txtItem.Location = new System.Drawing.Point(67, 59);
            txtItem.Name = "txtItem";
            txtItem.Size = new System.Drawing.Size(60, 25);
            txtItem.TabIndex = 280;
            txtItem.TabStop = false;
            // 
            // txtDiscAmount
            // 
            txtDiscAmount.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDiscAmount.ForeColor = System.Drawing.Color.MidnightBlue;
            txtDiscAmount.Location = new System.Drawing.Point(67, 19);
            txtDiscAmount.Name = "txtDiscAmount";
            txtDiscAmount.ReadOnly = true;
            txtDiscAmount.Size = new System.Drawing.Size(60, 25);
            txtDiscAmount.TabIndex = 279;
            txtDiscAmount.TabStop = false;
            txtDiscAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.MidnightBlue;
            label8.Location = new System.Drawing.Point(5, 19);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(74, 18);
            label8.TabIndex = 278;
            label8.Text = "TTL Disc:";
            // 
            // txtCreatedInfo
            // 
            txtCreatedInfo.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            txtCreatedInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCreatedInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCreatedInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            txtCreatedInfo.Location = new System.Drawing.Point(916, 116);
            txtCreatedInfo.MaxLength = 150;
            txtCreatedInfo.Name = "txtCreatedInfo";
            txtCreatedInfo.Size = new System.Drawing.Size(10, 25);
            txtCreatedInfo.TabIndex = 4;
            txtCreatedInfo.TabStop = false;
            txtCreatedInfo.Visible = false;
            // 
            // txtUpdatedInfo
            // 
            txtUpdatedInfo.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            txtUpdatedInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUpdatedInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtUpdatedInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            txtUpdatedInfo.Location = new System.Drawing.Point(932, 116);
            txtUpdatedInfo.MaxLength = 150;
            txtUpdatedInfo.Name = "txtUpdatedInfo";
            txtUpdatedInfo.Size = new System.Drawing.Size(11, 25);
            txtUpdatedInfo.TabIndex = 5;
            txtUpdatedInfo.TabStop = false;
            txtUpdatedInfo.Visible = false;
            // 
            // idTextBox
            // 
            idTextBox.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            idTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            idTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            idTextBox.Location = new System.Drawing.Point(900, 116);
            idTextBox.Name = "idTextBox";
            idTextBox.ReadOnly = true;
            idTextBox.Size = new System.Drawing.Size(10, 25);
            idTextBox.TabIndex = 1;
            idTextBox.TabStop = false;
            idTextBox.Visible = false;
            // 
            // grpQrySummary
            // 
            grpQrySummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            grpQrySummary.Location = new System.Drawing.Point(0, 651);
            grpQrySummary.Name = "grpQrySummary";
            grpQrySummary.Size = new System.Drawing.Size(1203, 0);
            grpQrySummary.TabIndex = 4;
            grpQrySummary.TabStop = false;
            // 
            // grpPrintInfo
            // 
            grpPrintInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            grpPrintInfo.BackColor = System.Drawing.Color.Silver;
            grpPrintInfo.Controls.Add(chkNoPrintPrice);
            grpPrintInfo.Controls.Add(panel14);
            grpPrintInfo.Controls.Add(panel13);
            grpPrintInfo.Controls.Add(chkHeaderFooter);
            grpPrintInfo.Controls.Add(btnPopupClose);
            grpPrintInfo.Controls.Add(btnExcelPopup);
            grpPrintInfo.Controls.Add(btnPrintPopup);
            grpPrintInfo.Controls.Add(txtRptTitle2);
            grpPrintInfo.Controls.Add(label44);
            grpPrintInfo.Controls.Add(txtRptTitle3);
            grpPrintInfo.Controls.Add(txtRptTitle1);
            grpPrintInfo.Controls.Add(label46);
            grpPrintInfo.Controls.Add(label47);
            grpPrintInfo.Font = new System.Drawing.Font("Arial Unicode MS", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            grpPrintInfo.Location = new System.Drawing.Point(183, 267);
            grpPrintInfo.Name = "grpPrintInfo";
            grpPrintInfo.Size = new System.Drawing.Size(664, 270);
            grpPrintInfo.TabIndex = 6;
            grpPrintInfo.TabStop = false;
            // 
            // chkNoPrintPrice
            // 
            chkNoPrintPrice.AutoSize = true;
            chkNoPrintPrice.BeforeTouchSize = new System.Drawing.Size(75, 21);
            chkNoPrintPrice.DrawFocusRectangle = false;
            chkNoPrintPrice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            chkNoPrintPrice.ForeColor = System.Drawing.Color.Black;
            chkNoPrintPrice.Location = new System.Drawing.Point(272, 205);
            chkNoPrintPrice.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkNoPrintPrice.Name = "chkNoPrintPrice";
            chkNoPrintPrice.Size = new System.Drawing.Size(75, 21);
            chkNoPrintPrice.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            chkNoPrintPrice.TabIndex = 599;
            chkNoPrintPrice.Text = "不印價格";
            chkNoPrintPrice.ThemesEnabled = false;
            // 
            // panel14
            // 
            panel14.AutoSize = true;
            panel14.Controls.Add(label56);
            panel14.Controls.Add(rdoFontSizeS);
            panel14.Controls.Add(rdoFontSizeB);
            panel14.Location = new System.Drawing.Point(52, 159);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(471, 38);
            panel14.TabIndex = 598;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label56.Location = new System.Drawing.Point(7, 10);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(60, 18);
            label56.TabIndex = 516;
            label56.Text = "字體大小";
            // 
            // rdoFontSizeS
            // 
            rdoFontSizeS.AutoSize = true;
            rdoFontSizeS.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoFontSizeS.Location = new System.Drawing.Point(164, 9);
            rdoFontSizeS.Name = "rdoFontSizeS";
            rdoFontSizeS.Size = new System.Drawing.Size(65, 22);
            rdoFontSizeS.TabIndex = 514;
            rdoFontSizeS.Text = "小字體";
            rdoFontSizeS.UseVisualStyleBackColor = true;
            // 
            // rdoFontSizeB
            // 
            rdoFontSizeB.AutoSize = true;
            rdoFontSizeB.Checked = true;
            rdoFontSizeB.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoFontSizeB.Location = new System.Drawing.Point(78, 8);
            rdoFontSizeB.Name = "rdoFontSizeB";
            rdoFontSizeB.Size = new System.Drawing.Size(65, 22);
            rdoFontSizeB.TabIndex = 513;
            rdoFontSizeB.TabStop = true;
            rdoFontSizeB.Text = "大字體";
            rdoFontSizeB.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            panel13.AutoSize = true;
            panel13.Controls.Add(rdoA4Double);
            panel13.Controls.Add(label55);
            panel13.Controls.Add(rdoA4);
            panel13.Controls.Add(rdoFullPage);
            panel13.Controls.Add(rdoHalfPage);
            panel13.Location = new System.Drawing.Point(52, 120);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(471, 38);
            panel13.TabIndex = 597;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            label55.Location = new System.Drawing.Point(7, 10);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(60, 18);
            label55.TabIndex = 515;
            label55.Text = "紙張格式";
            // 
            // rdoA4
            // 
            rdoA4.AutoSize = true;
            rdoA4.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoA4.Location = new System.Drawing.Point(78, 7);
            rdoA4.Name = "rdoA4";
            rdoA4.Size = new System.Drawing.Size(42, 22);
            rdoA4.TabIndex = 512;
            rdoA4.Text = "A4";
            rdoA4.UseVisualStyleBackColor = true;
            // 
            // rdoFullPage
            // 
            rdoFullPage.AutoSize = true;
            rdoFullPage.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoFullPage.Location = new System.Drawing.Point(264, 8);
            rdoFullPage.Name = "rdoFullPage";
            rdoFullPage.Size = new System.Drawing.Size(91, 22);
            rdoFullPage.TabIndex = 514;
            rdoFullPage.Text = "連續報表紙";
            rdoFullPage.UseVisualStyleBackColor = true;
            // 
            // rdoHalfPage
            // 
            rdoHalfPage.AutoSize = true;
            rdoHalfPage.Checked = true;
            rdoHalfPage.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoHalfPage.Location = new System.Drawing.Point(380, 8);
            rdoHalfPage.Name = "rdoHalfPage";
            rdoHalfPage.Size = new System.Drawing.Size(65, 22);
            rdoHalfPage.TabIndex = 515;
            rdoHalfPage.TabStop = true;
            rdoHalfPage.Text = "中一刀";
            rdoHalfPage.UseVisualStyleBackColor = true;
            // 
            // chkHeaderFooter
            // 
            chkHeaderFooter.AutoSize = true;
            chkHeaderFooter.BeforeTouchSize = new System.Drawing.Size(140, 21);
            chkHeaderFooter.Checked = true;
            chkHeaderFooter.CheckState = System.Windows.Forms.CheckState.Checked;
            chkHeaderFooter.DrawFocusRectangle = false;
            chkHeaderFooter.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            chkHeaderFooter.ForeColor = System.Drawing.Color.Black;
            chkHeaderFooter.Location = new System.Drawing.Point(93, 205);
            chkHeaderFooter.MetroColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkHeaderFooter.Name = "chkHeaderFooter";
            chkHeaderFooter.Size = new System.Drawing.Size(140, 21);
            chkHeaderFooter.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            chkHeaderFooter.TabIndex = 596;
            chkHeaderFooter.Text = "每頁列印表頭及總合";
            chkHeaderFooter.ThemesEnabled = false;
            // 
            // btnPopupClose
            // 
            btnPopupClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnPopupClose.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            btnPopupClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPopupClose.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            btnPopupClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPopupClose.Image")));
            btnPopupClose.Location = new System.Drawing.Point(632, 5);
            btnPopupClose.Name = "btnPopupClose";
            btnPopupClose.Size = new System.Drawing.Size(26, 26);
            btnPopupClose.TabIndex = 571;
            btnPopupClose.UseVisualStyleBackColor = false;
            btnPopupClose.Click += new System.EventHandler(btnPopupClose_Click);
            // 
            // btnExcelPopup
            // 
            btnExcelPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnExcelPopup.AutoSize = true;
            btnExcelPopup.BackColor = System.Drawing.Color.ForestGreen;
            btnExcelPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            btnExcelPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnExcelPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            btnExcelPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnExcelPopup.ForeColor = System.Drawing.Color.White;
            btnExcelPopup.IsBackStageButton = false;
            btnExcelPopup.KeepFocusRectangle = false;
            btnExcelPopup.Location = new System.Drawing.Point(544, 176);
            btnExcelPopup.MetroColor = System.Drawing.Color.ForestGreen;
            btnExcelPopup.Name = "btnExcelPopup";
            btnExcelPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnExcelPopup.Size = new System.Drawing.Size(100, 34);
            btnExcelPopup.TabIndex = 522;
            btnExcelPopup.Text = "Excel";
            btnExcelPopup.UseVisualStyle = true;
            btnExcelPopup.Click += new System.EventHandler(btnExcelPopup_Click);
            // 
            // btnPrintPopup
            // 
            btnPrintPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            btnPrintPopup.AutoSize = true;
            btnPrintPopup.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            btnPrintPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            btnPrintPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            btnPrintPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            btnPrintPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            btnPrintPopup.ForeColor = System.Drawing.Color.White;
            btnPrintPopup.IsBackStageButton = false;
            btnPrintPopup.KeepFocusRectangle = false;
            btnPrintPopup.Location = new System.Drawing.Point(544, 135);
            btnPrintPopup.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            btnPrintPopup.Name = "btnPrintPopup";
            btnPrintPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            btnPrintPopup.Size = new System.Drawing.Size(100, 34);
            btnPrintPopup.TabIndex = 521;
            btnPrintPopup.Text = "列印";
            btnPrintPopup.UseVisualStyle = true;
            btnPrintPopup.Click += new System.EventHandler(btnPrintPopup_Click);
            // 
            // txtRptTitle2
            // 
            txtRptTitle2.BackColor = System.Drawing.Color.White;
            txtRptTitle2.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtRptTitle2.BorderColor = System.Drawing.Color.Silver;
            txtRptTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRptTitle2.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRptTitle2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtRptTitle2.Location = new System.Drawing.Point(96, 51);
            txtRptTitle2.MaxLength = 100;
            txtRptTitle2.Metrocolor = System.Drawing.Color.Silver;
            txtRptTitle2.Name = "txtRptTitle2";
            txtRptTitle2.Size = new System.Drawing.Size(379, 25);
            txtRptTitle2.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtRptTitle2.TabIndex = 501;
            // 
            // txtRptTitle3
            // 
            txtRptTitle3.BackColor = System.Drawing.Color.White;
            txtRptTitle3.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtRptTitle3.BorderColor = System.Drawing.Color.Silver;
            txtRptTitle3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRptTitle3.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRptTitle3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtRptTitle3.Location = new System.Drawing.Point(96, 86);
            txtRptTitle3.MaxLength = 100;
            txtRptTitle3.Metrocolor = System.Drawing.Color.Silver;
            txtRptTitle3.Name = "txtRptTitle3";
            txtRptTitle3.Size = new System.Drawing.Size(379, 25);
            txtRptTitle3.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtRptTitle3.TabIndex = 502;
            // 
            // txtRptTitle1
            // 
            txtRptTitle1.BackColor = System.Drawing.Color.White;
            txtRptTitle1.BeforeTouchSize = new System.Drawing.Size(579, 49);
            txtRptTitle1.BorderColor = System.Drawing.Color.Silver;
            txtRptTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRptTitle1.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRptTitle1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            txtRptTitle1.Location = new System.Drawing.Point(96, 16);
            txtRptTitle1.MaxLength = 100;
            txtRptTitle1.Metrocolor = System.Drawing.Color.Silver;
            txtRptTitle1.Name = "txtRptTitle1";
            txtRptTitle1.Size = new System.Drawing.Size(379, 25);
            txtRptTitle1.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            txtRptTitle1.TabIndex = 500;
            // 
            // openFileDlg
            // 
            openFileDlg.Title = "選取商品圖片檔案";
            // 
            // imageListAdv1
            // 
            imageListAdv1.Images.AddRange(new System.Drawing.Image[] {
                ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images"))),
                ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images1"))),
                ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images2")))});
            // 
            // superToolTip1
            // 
            superToolTip1.InitialDelay = 500;
            superToolTip1.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
            superToolTip1.ToolTipDuration = 7;
            // 
            // rdoA4Double
            // 
            rdoA4Double.AutoSize = true;
            rdoA4Double.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            rdoA4Double.Location = new System.Drawing.Point(144, 8);
            rdoA4Double.Name = "rdoA4Double";
            rdoA4Double.Size = new System.Drawing.Size(102, 22);
            rdoA4Double.TabIndex = 513;
            rdoA4Double.Text = "A4(一式兩份)";
            rdoA4Double.UseVisualStyleBackColor = true;
            // 
            // frmPO
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(grpPrintInfo);
            this.Controls.Add(pnlForm);
            MaximizeBox = false;
            this.Name = "frmPO";
            this.Text = "進貨單";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPO_FormClosing);
            Load += new System.EventHandler(frmPO_Load);
            Shown += new System.EventHandler(frmPO_Shown);
            this.Controls.SetChildIndex(pnlForm, 0);
            this.Controls.SetChildIndex(grpPrintInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(picSubject)).EndInit();
            pnlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TabControlMain)).EndInit();
            TabControlMain.ResumeLayout(false);
            tabPageQry.ResumeLayout(false);
            grpQryResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ssnQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sdQry)).EndInit();
            grpQryField.ResumeLayout(false);
            grpQryField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtQryTagPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboxQryTagPO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryDateE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryItemMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryDateS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQryRefNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtQrySuppMix)).EndInit();
            tabPageData.ResumeLayout(false);
            grpPrintGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ssp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sp)).EndInit();
            grpDetail.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sd)).EndInit();
            grpSummary.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkTaxType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            grpActualPay.ResumeLayout(false);
            grpActualPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtDiscAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtShipAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtUnPaidAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPaidAmt)).EndInit();
            grpMaster.ResumeLayout(false);
            grpMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtTagPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboxTagPO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRefNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtPayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCmpSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupp)).EndInit();
            groupInfo.ResumeLayout(false);
            groupInfo.PerformLayout();
            grpPrintInfo.ResumeLayout(false);
            grpPrintInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkNoPrintPrice)).EndInit();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkHeaderFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRptTitle1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
