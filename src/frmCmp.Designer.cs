using System;
using System.Drawing;
using System.Windows.Forms;
namespace CRM
{
    public partial class frmCmp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblCmpName;
            System.Windows.Forms.Label lblCmpCode;
            System.Windows.Forms.Label lblQryCmp;
            System.Windows.Forms.Label lblNewLine;
            System.Windows.Forms.Label lblCmpSName;
            System.Windows.Forms.Label lblVatNo;
            System.Windows.Forms.Label lblContact;
            System.Windows.Forms.Label lblPhone;
            System.Windows.Forms.Label lblAcctPhone;
            System.Windows.Forms.Label lblAcctContact;
            System.Windows.Forms.Label lblLastBizDate;
            System.Windows.Forms.Label lblCmpType;
            System.Windows.Forms.Label lblRemark;
            System.Windows.Forms.Label lblAddress;
            System.Windows.Forms.Label lblTerms;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label lblFirstBizDate;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label lblQryTag;
            System.Windows.Forms.Label lblTag;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCmp));
            this.pnlForm = new System.Windows.Forms.Panel();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpQryResult = new System.Windows.Forms.GroupBox();
            this.ssnQry = new FarPoint.Win.Spread.FpSpread();
            this.sdQry = new FarPoint.Win.Spread.SheetView();
            this.grpQryField = new System.Windows.Forms.GroupBox();
            this.btnToday = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtQryTagCmp = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.cboxQryTagCmp1 = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox();
            this.txtQryCmptyped = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryCmpMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtQryCondition = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.btnNoBiz6Mth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnBiz6Mth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnBiz3Mth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnBiz1Mth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnNew = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.ssn = new FarPoint.Win.Spread.FpSpread();
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.grpMaster = new System.Windows.Forms.GroupBox();
            this.txtTagCmp = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.cboxTagCmp = new Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox();
            this.txtChkoutDay = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPhoneShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPhoneInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtReceiverShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtEmail = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkAddressShippingSameWithCmp = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtZipCodeShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddressShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkSameWithCmp = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtReceiverInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtZipCodeInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddressInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCreated = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtPayTyped = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPayType = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtFax = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtFirstBizDate = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtTermsd = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtTerms = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtZipCode = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddress = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRemark = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtLastBizDate = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtAcctPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtSaleContactPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAcctContact = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtSaleContact = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpTyped = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpType = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtVatNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpSName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpCode = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.lblTitle03 = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblTitle02 = new System.Windows.Forms.Label();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblTitle01 = new System.Windows.Forms.Label();
            this.btnId = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblMess = new System.Windows.Forms.Label();
            this.groupInfo = new System.Windows.Forms.GroupBox();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtCreatedInfo = new System.Windows.Forms.TextBox();
            this.txtUpdatedInfo = new System.Windows.Forms.TextBox();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.grpQrySummary = new System.Windows.Forms.GroupBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            lblCmpName = new System.Windows.Forms.Label();
            lblCmpCode = new System.Windows.Forms.Label();
            lblQryCmp = new System.Windows.Forms.Label();
            lblNewLine = new System.Windows.Forms.Label();
            lblCmpSName = new System.Windows.Forms.Label();
            lblVatNo = new System.Windows.Forms.Label();
            lblContact = new System.Windows.Forms.Label();
            lblPhone = new System.Windows.Forms.Label();
            lblAcctPhone = new System.Windows.Forms.Label();
            lblAcctContact = new System.Windows.Forms.Label();
            lblLastBizDate = new System.Windows.Forms.Label();
            lblCmpType = new System.Windows.Forms.Label();
            lblRemark = new System.Windows.Forms.Label();
            lblAddress = new System.Windows.Forms.Label();
            lblTerms = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblFirstBizDate = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            lblQryTag = new System.Windows.Forms.Label();
            lblTag = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageQry.SuspendLayout();
            this.grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).BeginInit();
            this.grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryTagCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxQryTagCmp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmptyped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmpMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).BeginInit();
            this.tabPageData.SuspendLayout();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).BeginInit();
            this.grpMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTagCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChkoutDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddressShippingSameWithCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCodeShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameWithCmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCodeInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayTyped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstBizDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastBizDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpTyped)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpSName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpCode)).BeginInit();
            this.groupInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCmpName
            // 
            lblCmpName.AutoSize = true;
            lblCmpName.Cursor = System.Windows.Forms.Cursors.Default;
            lblCmpName.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblCmpName.Location = new System.Drawing.Point(70, 103);
            lblCmpName.Name = "lblCmpName";
            lblCmpName.Size = new System.Drawing.Size(34, 18);
            lblCmpName.TabIndex = 386;
            lblCmpName.Text = "名稱";
            lblCmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCmpCode
            // 
            lblCmpCode.AutoSize = true;
            lblCmpCode.Cursor = System.Windows.Forms.Cursors.Default;
            lblCmpCode.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblCmpCode.Location = new System.Drawing.Point(70, 73);
            lblCmpCode.Name = "lblCmpCode";
            lblCmpCode.Size = new System.Drawing.Size(34, 18);
            lblCmpCode.TabIndex = 357;
            lblCmpCode.Text = "代碼";
            lblCmpCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQryCmp
            // 
            lblQryCmp.AutoSize = true;
            lblQryCmp.Cursor = System.Windows.Forms.Cursors.Default;
            lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryCmp.Location = new System.Drawing.Point(39, 19);
            lblQryCmp.Name = "lblQryCmp";
            lblQryCmp.Size = new System.Drawing.Size(107, 18);
            lblQryCmp.TabIndex = 338;
            lblQryCmp.Text = "客戶/供應商/通路";
            lblQryCmp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNewLine
            // 
            lblNewLine.AutoSize = true;
            lblNewLine.Cursor = System.Windows.Forms.Cursors.Default;
            lblNewLine.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblNewLine.Location = new System.Drawing.Point(718, 365);
            lblNewLine.Name = "lblNewLine";
            lblNewLine.Size = new System.Drawing.Size(129, 18);
            lblNewLine.TabIndex = 468;
            lblNewLine.Text = " [* 換行: Shift+Enter]";
            lblNewLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCmpSName
            // 
            lblCmpSName.AutoSize = true;
            lblCmpSName.Cursor = System.Windows.Forms.Cursors.Default;
            lblCmpSName.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblCmpSName.Location = new System.Drawing.Point(70, 132);
            lblCmpSName.Name = "lblCmpSName";
            lblCmpSName.Size = new System.Drawing.Size(34, 18);
            lblCmpSName.TabIndex = 470;
            lblCmpSName.Text = "簡稱";
            lblCmpSName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVatNo
            // 
            lblVatNo.AutoSize = true;
            lblVatNo.Cursor = System.Windows.Forms.Cursors.Default;
            lblVatNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblVatNo.Location = new System.Drawing.Point(337, 163);
            lblVatNo.Name = "lblVatNo";
            lblVatNo.Size = new System.Drawing.Size(60, 18);
            lblVatNo.TabIndex = 473;
            lblVatNo.Text = "統一編號";
            lblVatNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContact
            // 
            lblContact.AutoSize = true;
            lblContact.Cursor = System.Windows.Forms.Cursors.Default;
            lblContact.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblContact.Location = new System.Drawing.Point(36, 447);
            lblContact.Name = "lblContact";
            lblContact.Size = new System.Drawing.Size(73, 18);
            lblContact.TabIndex = 476;
            lblContact.Text = "業務聯絡人";
            lblContact.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhone
            // 
            lblPhone.AutoSize = true;
            lblPhone.Cursor = System.Windows.Forms.Cursors.Default;
            lblPhone.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblPhone.Location = new System.Drawing.Point(323, 447);
            lblPhone.Name = "lblPhone";
            lblPhone.Size = new System.Drawing.Size(60, 18);
            lblPhone.TabIndex = 479;
            lblPhone.Text = "聯絡電話";
            lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAcctPhone
            // 
            lblAcctPhone.AutoSize = true;
            lblAcctPhone.Cursor = System.Windows.Forms.Cursors.Default;
            lblAcctPhone.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblAcctPhone.Location = new System.Drawing.Point(323, 478);
            lblAcctPhone.Name = "lblAcctPhone";
            lblAcctPhone.Size = new System.Drawing.Size(60, 18);
            lblAcctPhone.TabIndex = 485;
            lblAcctPhone.Text = "聯絡電話";
            lblAcctPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAcctContact
            // 
            lblAcctContact.AutoSize = true;
            lblAcctContact.Cursor = System.Windows.Forms.Cursors.Default;
            lblAcctContact.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblAcctContact.Location = new System.Drawing.Point(36, 478);
            lblAcctContact.Name = "lblAcctContact";
            lblAcctContact.Size = new System.Drawing.Size(73, 18);
            lblAcctContact.TabIndex = 482;
            lblAcctContact.Text = "會計聯絡人";
            lblAcctContact.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastBizDate
            // 
            lblLastBizDate.AutoSize = true;
            lblLastBizDate.Cursor = System.Windows.Forms.Cursors.Default;
            lblLastBizDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblLastBizDate.Location = new System.Drawing.Point(630, 510);
            lblLastBizDate.Name = "lblLastBizDate";
            lblLastBizDate.Size = new System.Drawing.Size(86, 18);
            lblLastBizDate.TabIndex = 488;
            lblLastBizDate.Text = "最新往來日期";
            lblLastBizDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCmpType
            // 
            lblCmpType.AutoSize = true;
            lblCmpType.Cursor = System.Windows.Forms.Cursors.Default;
            lblCmpType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblCmpType.Location = new System.Drawing.Point(70, 163);
            lblCmpType.Name = "lblCmpType";
            lblCmpType.Size = new System.Drawing.Size(34, 18);
            lblCmpType.TabIndex = 490;
            lblCmpType.Text = "類型";
            lblCmpType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.Cursor = System.Windows.Forms.Cursors.Default;
            lblRemark.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblRemark.Location = new System.Drawing.Point(671, 222);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new System.Drawing.Size(34, 18);
            lblRemark.TabIndex = 467;
            lblRemark.Text = "備註";
            lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Cursor = System.Windows.Forms.Cursors.Default;
            lblAddress.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblAddress.Location = new System.Drawing.Point(44, 223);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(60, 18);
            lblAddress.TabIndex = 510;
            lblAddress.Text = "公司地址";
            lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTerms
            // 
            lblTerms.AutoSize = true;
            lblTerms.Cursor = System.Windows.Forms.Cursors.Default;
            lblTerms.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblTerms.Location = new System.Drawing.Point(645, 132);
            lblTerms.Name = "lblTerms";
            lblTerms.Size = new System.Drawing.Size(60, 18);
            lblTerms.TabIndex = 513;
            lblTerms.Text = "付款條件";
            lblTerms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Cursor = System.Windows.Forms.Cursors.Default;
            label4.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label4.Location = new System.Drawing.Point(248, 50);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(25, 18);
            label4.TabIndex = 482;
            label4.Text = "~";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFirstBizDate
            // 
            lblFirstBizDate.AutoSize = true;
            lblFirstBizDate.Cursor = System.Windows.Forms.Cursors.Default;
            lblFirstBizDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblFirstBizDate.Location = new System.Drawing.Point(630, 478);
            lblFirstBizDate.Name = "lblFirstBizDate";
            lblFirstBizDate.Size = new System.Drawing.Size(86, 18);
            lblFirstBizDate.TabIndex = 520;
            lblFirstBizDate.Text = "初次往來日期";
            lblFirstBizDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Cursor = System.Windows.Forms.Cursors.Default;
            label9.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label9.Location = new System.Drawing.Point(263, 19);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(185, 18);
            label9.TabIndex = 484;
            label9.Text = "(可輸入代碼、名稱、統一編號)";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = System.Windows.Forms.Cursors.Default;
            label3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label3.Location = new System.Drawing.Point(367, 191);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(30, 18);
            label3.TabIndex = 525;
            label3.Text = "Fax";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Cursor = System.Windows.Forms.Cursors.Default;
            label11.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label11.Location = new System.Drawing.Point(658, 191);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(47, 18);
            label11.TabIndex = 528;
            label11.Text = "結帳日";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Cursor = System.Windows.Forms.Cursors.Default;
            label13.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label13.Location = new System.Drawing.Point(645, 162);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(60, 18);
            label13.TabIndex = 535;
            label13.Text = "付款方式";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Cursor = System.Windows.Forms.Cursors.Default;
            label5.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label5.Location = new System.Drawing.Point(656, 447);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(60, 18);
            label5.TabIndex = 572;
            label5.Text = "建檔日期";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Cursor = System.Windows.Forms.Cursors.Default;
            label16.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label16.Location = new System.Drawing.Point(44, 312);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(60, 18);
            label16.TabIndex = 576;
            label16.Text = "發票地址";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Cursor = System.Windows.Forms.Cursors.Default;
            label17.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label17.Location = new System.Drawing.Point(31, 342);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(73, 18);
            label17.TabIndex = 579;
            label17.Text = "發票收件人";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label2.Location = new System.Drawing.Point(44, 252);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 18);
            label2.TabIndex = 583;
            label2.Text = "送貨地址";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Cursor = System.Windows.Forms.Cursors.Default;
            label6.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label6.Location = new System.Drawing.Point(44, 192);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 18);
            label6.TabIndex = 585;
            label6.Text = "公司電話";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Cursor = System.Windows.Forms.Cursors.Default;
            label7.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label7.Location = new System.Drawing.Point(63, 374);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(41, 18);
            label7.TabIndex = 587;
            label7.Text = "EMail";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Cursor = System.Windows.Forms.Cursors.Default;
            label12.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label12.Location = new System.Drawing.Point(31, 282);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(73, 18);
            label12.TabIndex = 589;
            label12.Text = "送貨收件人";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Cursor = System.Windows.Forms.Cursors.Default;
            label18.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label18.Location = new System.Drawing.Point(398, 282);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(34, 18);
            label18.TabIndex = 592;
            label18.Text = "電話";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Cursor = System.Windows.Forms.Cursors.Default;
            label19.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label19.Location = new System.Drawing.Point(398, 342);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(34, 18);
            label19.TabIndex = 593;
            label19.Text = "電話";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQryTag
            // 
            lblQryTag.AutoSize = true;
            lblQryTag.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblQryTag.ForeColor = System.Drawing.SystemColors.ControlText;
            lblQryTag.Location = new System.Drawing.Point(497, 18);
            lblQryTag.Name = "lblQryTag";
            lblQryTag.Size = new System.Drawing.Size(38, 18);
            lblQryTag.TabIndex = 571;
            lblQryTag.Text = "標 籤";
            lblQryTag.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTag
            // 
            lblTag.AutoSize = true;
            lblTag.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            lblTag.Location = new System.Drawing.Point(671, 99);
            lblTag.Name = "lblTag";
            lblTag.Size = new System.Drawing.Size(34, 18);
            lblTag.TabIndex = 615;
            lblTag.Text = "標籤";
            lblTag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tabPageQry.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.tabPageQry.Controls.Add(this.grpQryResult);
            this.tabPageQry.Controls.Add(this.grpQryField);
            this.tabPageQry.Image = null;
            this.tabPageQry.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageQry.Location = new System.Drawing.Point(1, 30);
            this.tabPageQry.Name = "tabPageQry";
            this.tabPageQry.ShowCloseButton = true;
            this.tabPageQry.Size = new System.Drawing.Size(1201, 620);
            this.tabPageQry.TabBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.tabPageQry.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            this.tabPageQry.TabIndex = 7;
            this.tabPageQry.Text = "　查　 詢　";
            this.tabPageQry.ThemesEnabled = false;
            // 
            // grpQryResult
            // 
            this.grpQryResult.BackColor = System.Drawing.Color.White;
            this.grpQryResult.Controls.Add(this.ssnQry);
            this.grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.grpQryResult.Location = new System.Drawing.Point(0, 90);
            this.grpQryResult.Name = "grpQryResult";
            this.grpQryResult.Size = new System.Drawing.Size(1201, 530);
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
            this.ssnQry.Size = new System.Drawing.Size(1195, 506);
            this.ssnQry.TabIndex = 8;
            this.ssnQry.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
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
            // Formulas and custom names must be loaded with R1C1 reference style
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
            this.grpQryField.Controls.Add(this.btnToday);
            this.grpQryField.Controls.Add(this.txtQryTagCmp);
            this.grpQryField.Controls.Add(this.cboxQryTagCmp1);
            this.grpQryField.Controls.Add(lblQryTag);
            this.grpQryField.Controls.Add(this.txtQryCmptyped);
            this.grpQryField.Controls.Add(label9);
            this.grpQryField.Controls.Add(this.txtQryCmpMix);
            this.grpQryField.Controls.Add(this.txtQryDateE);
            this.grpQryField.Controls.Add(this.txtQryDateS);
            this.grpQryField.Controls.Add(this.lblDate);
            this.grpQryField.Controls.Add(this.txtQryCondition);
            this.grpQryField.Controls.Add(this.btnNoBiz6Mth);
            this.grpQryField.Controls.Add(this.btnBiz6Mth);
            this.grpQryField.Controls.Add(this.btnBiz3Mth);
            this.grpQryField.Controls.Add(this.btnBiz1Mth);
            this.grpQryField.Controls.Add(this.btnNew);
            this.grpQryField.Controls.Add(this.btnSerialize);
            this.grpQryField.Controls.Add(this.btnClear);
            this.grpQryField.Controls.Add(this.txtSearch);
            this.grpQryField.Controls.Add(lblQryCmp);
            this.grpQryField.Controls.Add(label4);
            this.grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQryField.Location = new System.Drawing.Point(0, 0);
            this.grpQryField.Name = "grpQryField";
            this.grpQryField.Size = new System.Drawing.Size(1201, 90);
            this.grpQryField.TabIndex = 10;
            this.grpQryField.TabStop = false;
            // 
            // btnToday
            // 
            this.btnToday.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnToday.AutoSize = true;
            this.btnToday.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnToday.BeforeTouchSize = new System.Drawing.Size(94, 28);
            this.btnToday.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnToday.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnToday.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnToday.ForeColor = System.Drawing.Color.White;
            this.btnToday.IsBackStageButton = false;
            this.btnToday.KeepFocusRectangle = false;
            this.btnToday.Location = new System.Drawing.Point(397, 49);
            this.btnToday.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnToday.Name = "btnToday";
            this.btnToday.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnToday.Size = new System.Drawing.Size(94, 28);
            this.btnToday.TabIndex = 586;
            this.btnToday.Text = "本日新增";
            this.btnToday.UseVisualStyle = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // txtQryTagCmp
            // 
            this.txtQryTagCmp.BackColor = System.Drawing.Color.White;
            this.txtQryTagCmp.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryTagCmp.BorderColor = System.Drawing.Color.Silver;
            this.txtQryTagCmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryTagCmp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryTagCmp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryTagCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryTagCmp.Location = new System.Drawing.Point(544, 16);
            this.txtQryTagCmp.MaxLength = 20;
            this.txtQryTagCmp.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryTagCmp.Name = "txtQryTagCmp";
            this.txtQryTagCmp.Size = new System.Drawing.Size(84, 25);
            this.txtQryTagCmp.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryTagCmp.TabIndex = 2;
            this.txtQryTagCmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQryTag_KeyDown);
            // 
            // cboxQryTagCmp1
            // 
            this.cboxQryTagCmp1.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.AutoSize;
            this.cboxQryTagCmp1.BeforeTouchSize = new System.Drawing.Size(340, 26);
            this.cboxQryTagCmp1.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.cboxQryTagCmp1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.cboxQryTagCmp1.Location = new System.Drawing.Point(634, 15);
            this.cboxQryTagCmp1.MetroColor = System.Drawing.Color.Gray;
            this.cboxQryTagCmp1.Name = "cboxQryTagCmp1";
            this.cboxQryTagCmp1.ShowCheckBox = true;
            this.cboxQryTagCmp1.Size = new System.Drawing.Size(340, 26);
            this.cboxQryTagCmp1.TabIndex = 570;
            this.cboxQryTagCmp1.TabStop = false;
            this.cboxQryTagCmp1.UseVisualStyle = true;
            this.cboxQryTagCmp1.VisualItemBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // txtQryCmptyped
            // 
            this.txtQryCmptyped.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtQryCmptyped.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryCmptyped.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCmptyped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCmptyped.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCmptyped.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCmptyped.Location = new System.Drawing.Point(1099, 21);
            this.txtQryCmptyped.MaxLength = 10;
            this.txtQryCmptyped.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCmptyped.Name = "txtQryCmptyped";
            this.txtQryCmptyped.ReadOnly = true;
            this.txtQryCmptyped.Size = new System.Drawing.Size(13, 25);
            this.txtQryCmptyped.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryCmptyped.TabIndex = 530;
            this.txtQryCmptyped.TabStop = false;
            this.txtQryCmptyped.Visible = false;
            // 
            // txtQryCmpMix
            // 
            this.txtQryCmpMix.BackColor = System.Drawing.Color.White;
            this.txtQryCmpMix.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryCmpMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCmpMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCmpMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCmpMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCmpMix.Location = new System.Drawing.Point(158, 16);
            this.txtQryCmpMix.MaxLength = 20;
            this.txtQryCmpMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCmpMix.Name = "txtQryCmpMix";
            this.txtQryCmpMix.Size = new System.Drawing.Size(99, 25);
            this.txtQryCmpMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryCmpMix.TabIndex = 1;
            // 
            // txtQryDateE
            // 
            this.txtQryDateE.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateE.AccessibleName = "MaskedEditBox";
            this.txtQryDateE.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateE.BackColor = System.Drawing.Color.White;
            this.txtQryDateE.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryDateE.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateE.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateE.Location = new System.Drawing.Point(286, 47);
            this.txtQryDateE.Mask = "####/##/##";
            this.txtQryDateE.MaxLength = 10;
            this.txtQryDateE.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateE.Name = "txtQryDateE";
            this.txtQryDateE.OverflowIndicatorToolTipText = null;
            this.txtQryDateE.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateE.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryDateE.TabIndex = 4;
            this.txtQryDateE.ThemesEnabled = false;
            // 
            // txtQryDateS
            // 
            this.txtQryDateS.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateS.AccessibleName = "MaskedEditBox";
            this.txtQryDateS.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateS.BackColor = System.Drawing.Color.White;
            this.txtQryDateS.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryDateS.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateS.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateS.Location = new System.Drawing.Point(158, 47);
            this.txtQryDateS.Mask = "####/##/##";
            this.txtQryDateS.MaxLength = 10;
            this.txtQryDateS.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateS.Name = "txtQryDateS";
            this.txtQryDateS.OverflowIndicatorToolTipText = null;
            this.txtQryDateS.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateS.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryDateS.TabIndex = 3;
            this.txtQryDateS.ThemesEnabled = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDate.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblDate.Location = new System.Drawing.Point(86, 50);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(60, 18);
            this.lblDate.TabIndex = 483;
            this.lblDate.Text = "往來日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQryCondition
            // 
            this.txtQryCondition.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtQryCondition.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtQryCondition.BorderColor = System.Drawing.Color.Silver;
            this.txtQryCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryCondition.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryCondition.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryCondition.Location = new System.Drawing.Point(1129, 22);
            this.txtQryCondition.MaxLength = 10;
            this.txtQryCondition.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryCondition.Name = "txtQryCondition";
            this.txtQryCondition.ReadOnly = true;
            this.txtQryCondition.Size = new System.Drawing.Size(12, 25);
            this.txtQryCondition.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtQryCondition.TabIndex = 478;
            this.txtQryCondition.TabStop = false;
            this.txtQryCondition.Visible = false;
            // 
            // btnNoBiz6Mth
            // 
            this.btnNoBiz6Mth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnNoBiz6Mth.AutoSize = true;
            this.btnNoBiz6Mth.BackColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnNoBiz6Mth.BeforeTouchSize = new System.Drawing.Size(96, 28);
            this.btnNoBiz6Mth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnNoBiz6Mth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnNoBiz6Mth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnNoBiz6Mth.ForeColor = System.Drawing.Color.White;
            this.btnNoBiz6Mth.IsBackStageButton = false;
            this.btnNoBiz6Mth.KeepFocusRectangle = false;
            this.btnNoBiz6Mth.Location = new System.Drawing.Point(918, 49);
            this.btnNoBiz6Mth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnNoBiz6Mth.Name = "btnNoBiz6Mth";
            this.btnNoBiz6Mth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnNoBiz6Mth.Size = new System.Drawing.Size(96, 28);
            this.btnNoBiz6Mth.TabIndex = 476;
            this.btnNoBiz6Mth.Text = "６個月未往來";
            this.btnNoBiz6Mth.UseVisualStyle = true;
            this.btnNoBiz6Mth.Click += new System.EventHandler(this.btnNoBiz6Mth_Click);
            // 
            // btnBiz6Mth
            // 
            this.btnBiz6Mth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnBiz6Mth.AutoSize = true;
            this.btnBiz6Mth.BackColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz6Mth.BeforeTouchSize = new System.Drawing.Size(96, 28);
            this.btnBiz6Mth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnBiz6Mth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnBiz6Mth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBiz6Mth.ForeColor = System.Drawing.Color.White;
            this.btnBiz6Mth.IsBackStageButton = false;
            this.btnBiz6Mth.KeepFocusRectangle = false;
            this.btnBiz6Mth.Location = new System.Drawing.Point(813, 49);
            this.btnBiz6Mth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz6Mth.Name = "btnBiz6Mth";
            this.btnBiz6Mth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnBiz6Mth.Size = new System.Drawing.Size(96, 28);
            this.btnBiz6Mth.TabIndex = 475;
            this.btnBiz6Mth.Text = "近６個月往來";
            this.btnBiz6Mth.UseVisualStyle = true;
            this.btnBiz6Mth.Click += new System.EventHandler(this.btnBiz6Mth_Click);
            // 
            // btnBiz3Mth
            // 
            this.btnBiz3Mth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnBiz3Mth.AutoSize = true;
            this.btnBiz3Mth.BackColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz3Mth.BeforeTouchSize = new System.Drawing.Size(96, 28);
            this.btnBiz3Mth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnBiz3Mth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnBiz3Mth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBiz3Mth.ForeColor = System.Drawing.Color.White;
            this.btnBiz3Mth.IsBackStageButton = false;
            this.btnBiz3Mth.KeepFocusRectangle = false;
            this.btnBiz3Mth.Location = new System.Drawing.Point(708, 49);
            this.btnBiz3Mth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz3Mth.Name = "btnBiz3Mth";
            this.btnBiz3Mth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnBiz3Mth.Size = new System.Drawing.Size(96, 28);
            this.btnBiz3Mth.TabIndex = 474;
            this.btnBiz3Mth.Text = "近３個月往來";
            this.btnBiz3Mth.UseVisualStyle = true;
            this.btnBiz3Mth.Click += new System.EventHandler(this.btnBiz3Mth_Click);
            // 
            // btnBiz1Mth
            // 
            this.btnBiz1Mth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnBiz1Mth.AutoSize = true;
            this.btnBiz1Mth.BackColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz1Mth.BeforeTouchSize = new System.Drawing.Size(96, 28);
            this.btnBiz1Mth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnBiz1Mth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnBiz1Mth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnBiz1Mth.ForeColor = System.Drawing.Color.White;
            this.btnBiz1Mth.IsBackStageButton = false;
            this.btnBiz1Mth.KeepFocusRectangle = false;
            this.btnBiz1Mth.Location = new System.Drawing.Point(603, 49);
            this.btnBiz1Mth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnBiz1Mth.Name = "btnBiz1Mth";
            this.btnBiz1Mth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnBiz1Mth.Size = new System.Drawing.Size(96, 28);
            this.btnBiz1Mth.TabIndex = 473;
            this.btnBiz1Mth.Text = "近１個月往來";
            this.btnBiz1Mth.UseVisualStyle = true;
            this.btnBiz1Mth.Click += new System.EventHandler(this.btnBiz1Mth_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnNew.AutoSize = true;
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnNew.BeforeTouchSize = new System.Drawing.Size(94, 28);
            this.btnNew.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnNew.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnNew.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.IsBackStageButton = false;
            this.btnNew.KeepFocusRectangle = false;
            this.btnNew.Location = new System.Drawing.Point(500, 49);
            this.btnNew.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnNew.Name = "btnNew";
            this.btnNew.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Custom;
            this.btnNew.Size = new System.Drawing.Size(94, 28);
            this.btnNew.TabIndex = 472;
            this.btnNew.Text = "1個月內新增";
            this.btnNew.UseVisualStyle = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSerialize
            // 
            this.btnSerialize.Location = new System.Drawing.Point(1099, 56);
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
            this.btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnClear.BeforeTouchSize = new System.Drawing.Size(27, 27);
            this.btnClear.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F);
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
            this.txtSearch.Location = new System.Drawing.Point(1113, 22);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(12, 25);
            this.txtSearch.TabIndex = 290;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.grpDetail);
            this.tabPageData.Controls.Add(this.grpMaster);
            this.tabPageData.Image = null;
            this.tabPageData.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageData.Location = new System.Drawing.Point(1, 30);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.ShowCloseButton = true;
            this.tabPageData.Size = new System.Drawing.Size(1201, 620);
            this.tabPageData.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            this.tabPageData.TabIndex = 8;
            this.tabPageData.Text = "　資　 料　";
            this.tabPageData.ThemesEnabled = false;
            // 
            // grpDetail
            // 
            this.grpDetail.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.grpDetail.Controls.Add(this.ssn);
            this.grpDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpDetail.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDetail.Location = new System.Drawing.Point(0, 549);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Padding = new System.Windows.Forms.Padding(0);
            this.grpDetail.Size = new System.Drawing.Size(995, 71);
            this.grpDetail.TabIndex = 102;
            this.grpDetail.TabStop = false;
            this.grpDetail.Visible = false;
            // 
            // ssn
            // 
            this.ssn.AccessibleDescription = "ssn, sd, Row 0, Column 0, ";
            this.ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssn.Location = new System.Drawing.Point(0, 18);
            this.ssn.Name = "ssn";
            this.ssn.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Always;
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sd});
            this.ssn.Size = new System.Drawing.Size(995, 53);
            this.ssn.TabIndex = 21;
            this.ssn.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
            this.ssn.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.ssn_EditChange);
            this.ssn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyDown);
            this.ssn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyUp);
            // 
            // sd
            // 
            this.sd.Reset();
            this.sd.SheetName = "sd";
            // Formulas and custom names must be loaded with R1C1 reference style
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
            // grpMaster
            // 
            this.grpMaster.BackColor = System.Drawing.Color.White;
            this.grpMaster.Controls.Add(this.txtTagCmp);
            this.grpMaster.Controls.Add(this.cboxTagCmp);
            this.grpMaster.Controls.Add(lblTag);
            this.grpMaster.Controls.Add(this.txtChkoutDay);
            this.grpMaster.Controls.Add(label19);
            this.grpMaster.Controls.Add(label18);
            this.grpMaster.Controls.Add(this.txtPhoneShipping);
            this.grpMaster.Controls.Add(this.txtPhoneInvoice);
            this.grpMaster.Controls.Add(this.txtReceiverShipping);
            this.grpMaster.Controls.Add(label12);
            this.grpMaster.Controls.Add(this.txtEmail);
            this.grpMaster.Controls.Add(label7);
            this.grpMaster.Controls.Add(this.txtPhone);
            this.grpMaster.Controls.Add(label6);
            this.grpMaster.Controls.Add(this.chkAddressShippingSameWithCmp);
            this.grpMaster.Controls.Add(this.txtZipCodeShipping);
            this.grpMaster.Controls.Add(this.txtAddressShipping);
            this.grpMaster.Controls.Add(label2);
            this.grpMaster.Controls.Add(this.chkSameWithCmp);
            this.grpMaster.Controls.Add(this.txtReceiverInvoice);
            this.grpMaster.Controls.Add(label17);
            this.grpMaster.Controls.Add(this.txtZipCodeInvoice);
            this.grpMaster.Controls.Add(this.txtAddressInvoice);
            this.grpMaster.Controls.Add(label16);
            this.grpMaster.Controls.Add(this.txtCreated);
            this.grpMaster.Controls.Add(label5);
            this.grpMaster.Controls.Add(this.txtPayTyped);
            this.grpMaster.Controls.Add(this.txtPayType);
            this.grpMaster.Controls.Add(label13);
            this.grpMaster.Controls.Add(label11);
            this.grpMaster.Controls.Add(this.txtFax);
            this.grpMaster.Controls.Add(label3);
            this.grpMaster.Controls.Add(this.txtFirstBizDate);
            this.grpMaster.Controls.Add(lblFirstBizDate);
            this.grpMaster.Controls.Add(this.txtTermsd);
            this.grpMaster.Controls.Add(this.txtTerms);
            this.grpMaster.Controls.Add(lblTerms);
            this.grpMaster.Controls.Add(this.txtZipCode);
            this.grpMaster.Controls.Add(this.txtAddress);
            this.grpMaster.Controls.Add(lblAddress);
            this.grpMaster.Controls.Add(this.txtRemark);
            this.grpMaster.Controls.Add(this.txtLastBizDate);
            this.grpMaster.Controls.Add(this.txtAcctPhone);
            this.grpMaster.Controls.Add(this.txtSaleContactPhone);
            this.grpMaster.Controls.Add(this.txtAcctContact);
            this.grpMaster.Controls.Add(this.txtSaleContact);
            this.grpMaster.Controls.Add(this.txtCmpTyped);
            this.grpMaster.Controls.Add(this.txtCmpType);
            this.grpMaster.Controls.Add(this.txtVatNo);
            this.grpMaster.Controls.Add(this.txtCmpSName);
            this.grpMaster.Controls.Add(this.txtCmpName);
            this.grpMaster.Controls.Add(this.txtCmpCode);
            this.grpMaster.Controls.Add(this.lblLine3);
            this.grpMaster.Controls.Add(this.lblTitle03);
            this.grpMaster.Controls.Add(this.lblLine2);
            this.grpMaster.Controls.Add(this.lblTitle02);
            this.grpMaster.Controls.Add(this.lblLine1);
            this.grpMaster.Controls.Add(this.lblTitle01);
            this.grpMaster.Controls.Add(lblCmpType);
            this.grpMaster.Controls.Add(lblLastBizDate);
            this.grpMaster.Controls.Add(lblAcctPhone);
            this.grpMaster.Controls.Add(lblAcctContact);
            this.grpMaster.Controls.Add(lblPhone);
            this.grpMaster.Controls.Add(lblContact);
            this.grpMaster.Controls.Add(lblVatNo);
            this.grpMaster.Controls.Add(lblCmpSName);
            this.grpMaster.Controls.Add(lblNewLine);
            this.grpMaster.Controls.Add(lblRemark);
            this.grpMaster.Controls.Add(this.btnId);
            this.grpMaster.Controls.Add(this.lblMess);
            this.grpMaster.Controls.Add(this.groupInfo);
            this.grpMaster.Controls.Add(this.label39);
            this.grpMaster.Controls.Add(this.label38);
            this.grpMaster.Controls.Add(this.txtCreatedInfo);
            this.grpMaster.Controls.Add(this.txtUpdatedInfo);
            this.grpMaster.Controls.Add(lblCmpName);
            this.grpMaster.Controls.Add(lblCmpCode);
            this.grpMaster.Controls.Add(this.idTextBox);
            this.grpMaster.Cursor = System.Windows.Forms.Cursors.Default;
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
            // txtTagCmp
            // 
            this.txtTagCmp.BackColor = System.Drawing.Color.White;
            this.txtTagCmp.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtTagCmp.BorderColor = System.Drawing.Color.Silver;
            this.txtTagCmp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTagCmp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTagCmp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTagCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtTagCmp.Location = new System.Drawing.Point(717, 97);
            this.txtTagCmp.MaxLength = 20;
            this.txtTagCmp.Metrocolor = System.Drawing.Color.Silver;
            this.txtTagCmp.Name = "txtTagCmp";
            this.txtTagCmp.Size = new System.Drawing.Size(66, 25);
            this.txtTagCmp.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtTagCmp.TabIndex = 21;
            this.txtTagCmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTag_KeyDown);
            // 
            // cboxTagCmp
            // 
            this.cboxTagCmp.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.AutoSize;
            this.cboxTagCmp.BeforeTouchSize = new System.Drawing.Size(252, 26);
            this.cboxTagCmp.ButtonStyle = Syncfusion.Windows.Forms.ButtonAppearance.Standard;
            this.cboxTagCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.cboxTagCmp.Location = new System.Drawing.Point(789, 97);
            this.cboxTagCmp.MetroColor = System.Drawing.Color.Gray;
            this.cboxTagCmp.Name = "cboxTagCmp";
            this.cboxTagCmp.ShowCheckBox = true;
            this.cboxTagCmp.Size = new System.Drawing.Size(252, 26);
            this.cboxTagCmp.TabIndex = 614;
            this.cboxTagCmp.TabStop = false;
            this.cboxTagCmp.UseVisualStyle = true;
            this.cboxTagCmp.VisualItemBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // txtChkoutDay
            // 
            this.txtChkoutDay.BackColor = System.Drawing.Color.White;
            this.txtChkoutDay.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtChkoutDay.BorderColor = System.Drawing.Color.Silver;
            this.txtChkoutDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChkoutDay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtChkoutDay.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtChkoutDay.Location = new System.Drawing.Point(718, 188);
            this.txtChkoutDay.MaxLength = 10;
            this.txtChkoutDay.Metrocolor = System.Drawing.Color.Silver;
            this.txtChkoutDay.Name = "txtChkoutDay";
            this.txtChkoutDay.Size = new System.Drawing.Size(183, 25);
            this.txtChkoutDay.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtChkoutDay.TabIndex = 24;
            // 
            // txtPhoneShipping
            // 
            this.txtPhoneShipping.BackColor = System.Drawing.Color.White;
            this.txtPhoneShipping.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtPhoneShipping.BorderColor = System.Drawing.Color.Silver;
            this.txtPhoneShipping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneShipping.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPhoneShipping.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtPhoneShipping.Location = new System.Drawing.Point(442, 278);
            this.txtPhoneShipping.MaxLength = 20;
            this.txtPhoneShipping.Metrocolor = System.Drawing.Color.Silver;
            this.txtPhoneShipping.Name = "txtPhoneShipping";
            this.txtPhoneShipping.Size = new System.Drawing.Size(129, 25);
            this.txtPhoneShipping.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtPhoneShipping.TabIndex = 15;
            // 
            // txtPhoneInvoice
            // 
            this.txtPhoneInvoice.BackColor = System.Drawing.Color.White;
            this.txtPhoneInvoice.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtPhoneInvoice.BorderColor = System.Drawing.Color.Silver;
            this.txtPhoneInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneInvoice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPhoneInvoice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtPhoneInvoice.Location = new System.Drawing.Point(442, 339);
            this.txtPhoneInvoice.MaxLength = 20;
            this.txtPhoneInvoice.Metrocolor = System.Drawing.Color.Silver;
            this.txtPhoneInvoice.Name = "txtPhoneInvoice";
            this.txtPhoneInvoice.Size = new System.Drawing.Size(129, 25);
            this.txtPhoneInvoice.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtPhoneInvoice.TabIndex = 19;
            // 
            // txtReceiverShipping
            // 
            this.txtReceiverShipping.BackColor = System.Drawing.Color.White;
            this.txtReceiverShipping.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtReceiverShipping.BorderColor = System.Drawing.Color.Silver;
            this.txtReceiverShipping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiverShipping.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReceiverShipping.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtReceiverShipping.Location = new System.Drawing.Point(132, 279);
            this.txtReceiverShipping.MaxLength = 30;
            this.txtReceiverShipping.Metrocolor = System.Drawing.Color.Silver;
            this.txtReceiverShipping.Name = "txtReceiverShipping";
            this.txtReceiverShipping.Size = new System.Drawing.Size(231, 25);
            this.txtReceiverShipping.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtReceiverShipping.TabIndex = 14;
            // 
            // txtEmail
            // 
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtEmail.BorderColor = System.Drawing.Color.Silver;
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEmail.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtEmail.Location = new System.Drawing.Point(132, 370);
            this.txtEmail.MaxLength = 30;
            this.txtEmail.Metrocolor = System.Drawing.Color.Silver;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(439, 25);
            this.txtEmail.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtEmail.TabIndex = 20;
            // 
            // txtPhone
            // 
            this.txtPhone.BackColor = System.Drawing.Color.White;
            this.txtPhone.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtPhone.BorderColor = System.Drawing.Color.Silver;
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPhone.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtPhone.Location = new System.Drawing.Point(132, 189);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Metrocolor = System.Drawing.Color.Silver;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(172, 25);
            this.txtPhone.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtPhone.TabIndex = 6;
            // 
            // chkAddressShippingSameWithCmp
            // 
            this.chkAddressShippingSameWithCmp.BeforeTouchSize = new System.Drawing.Size(22, 21);
            this.chkAddressShippingSameWithCmp.DrawFocusRectangle = false;
            this.chkAddressShippingSameWithCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.chkAddressShippingSameWithCmp.ForeColor = System.Drawing.Color.Black;
            this.chkAddressShippingSameWithCmp.Location = new System.Drawing.Point(108, 250);
            this.chkAddressShippingSameWithCmp.MetroColor = System.Drawing.Color.FromArgb(17, 152, 218);
            this.chkAddressShippingSameWithCmp.Name = "chkAddressShippingSameWithCmp";
            this.chkAddressShippingSameWithCmp.Size = new System.Drawing.Size(22, 21);
            this.chkAddressShippingSameWithCmp.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkAddressShippingSameWithCmp.TabIndex = 10;
            this.chkAddressShippingSameWithCmp.TabStop = false;
            this.chkAddressShippingSameWithCmp.ThemesEnabled = false;
            this.chkAddressShippingSameWithCmp.CheckedChanged += new System.EventHandler(this.chkAddressShippingSameWithCmp_CheckedChanged);
            // 
            // txtZipCodeShipping
            // 
            this.txtZipCodeShipping.BackColor = System.Drawing.Color.White;
            this.txtZipCodeShipping.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtZipCodeShipping.BorderColor = System.Drawing.Color.Silver;
            this.txtZipCodeShipping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCodeShipping.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtZipCodeShipping.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtZipCodeShipping.Location = new System.Drawing.Point(132, 249);
            this.txtZipCodeShipping.MaxLength = 5;
            this.txtZipCodeShipping.Metrocolor = System.Drawing.Color.Silver;
            this.txtZipCodeShipping.Name = "txtZipCodeShipping";
            this.txtZipCodeShipping.Size = new System.Drawing.Size(42, 25);
            this.txtZipCodeShipping.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtZipCodeShipping.TabIndex = 11;
            // 
            // txtAddressShipping
            // 
            this.txtAddressShipping.BackColor = System.Drawing.Color.White;
            this.txtAddressShipping.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtAddressShipping.BorderColor = System.Drawing.Color.Silver;
            this.txtAddressShipping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressShipping.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddressShipping.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtAddressShipping.Location = new System.Drawing.Point(177, 249);
            this.txtAddressShipping.MaxLength = 100;
            this.txtAddressShipping.Metrocolor = System.Drawing.Color.Silver;
            this.txtAddressShipping.Name = "txtAddressShipping";
            this.txtAddressShipping.Size = new System.Drawing.Size(394, 25);
            this.txtAddressShipping.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtAddressShipping.TabIndex = 12;
            // 
            // chkSameWithCmp
            // 
            this.chkSameWithCmp.BeforeTouchSize = new System.Drawing.Size(22, 21);
            this.chkSameWithCmp.DrawFocusRectangle = false;
            this.chkSameWithCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.chkSameWithCmp.ForeColor = System.Drawing.Color.Black;
            this.chkSameWithCmp.Location = new System.Drawing.Point(108, 310);
            this.chkSameWithCmp.MetroColor = System.Drawing.Color.FromArgb(17, 152, 218);
            this.chkSameWithCmp.Name = "chkSameWithCmp";
            this.chkSameWithCmp.Size = new System.Drawing.Size(22, 21);
            this.chkSameWithCmp.Style = Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle.Metro;
            this.chkSameWithCmp.TabIndex = 13;
            this.chkSameWithCmp.TabStop = false;
            this.chkSameWithCmp.ThemesEnabled = false;
            this.chkSameWithCmp.CheckedChanged += new System.EventHandler(this.chkSameWithCmp_CheckedChanged);
            // 
            // txtReceiverInvoice
            // 
            this.txtReceiverInvoice.BackColor = System.Drawing.Color.White;
            this.txtReceiverInvoice.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtReceiverInvoice.BorderColor = System.Drawing.Color.Silver;
            this.txtReceiverInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiverInvoice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtReceiverInvoice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtReceiverInvoice.Location = new System.Drawing.Point(132, 339);
            this.txtReceiverInvoice.MaxLength = 30;
            this.txtReceiverInvoice.Metrocolor = System.Drawing.Color.Silver;
            this.txtReceiverInvoice.Name = "txtReceiverInvoice";
            this.txtReceiverInvoice.Size = new System.Drawing.Size(231, 25);
            this.txtReceiverInvoice.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtReceiverInvoice.TabIndex = 18;
            // 
            // txtZipCodeInvoice
            // 
            this.txtZipCodeInvoice.BackColor = System.Drawing.Color.White;
            this.txtZipCodeInvoice.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtZipCodeInvoice.BorderColor = System.Drawing.Color.Silver;
            this.txtZipCodeInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCodeInvoice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtZipCodeInvoice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtZipCodeInvoice.Location = new System.Drawing.Point(132, 309);
            this.txtZipCodeInvoice.MaxLength = 5;
            this.txtZipCodeInvoice.Metrocolor = System.Drawing.Color.Silver;
            this.txtZipCodeInvoice.Name = "txtZipCodeInvoice";
            this.txtZipCodeInvoice.Size = new System.Drawing.Size(42, 25);
            this.txtZipCodeInvoice.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtZipCodeInvoice.TabIndex = 16;
            // 
            // txtAddressInvoice
            // 
            this.txtAddressInvoice.BackColor = System.Drawing.Color.White;
            this.txtAddressInvoice.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtAddressInvoice.BorderColor = System.Drawing.Color.Silver;
            this.txtAddressInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddressInvoice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddressInvoice.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtAddressInvoice.Location = new System.Drawing.Point(177, 309);
            this.txtAddressInvoice.MaxLength = 100;
            this.txtAddressInvoice.Metrocolor = System.Drawing.Color.Silver;
            this.txtAddressInvoice.Name = "txtAddressInvoice";
            this.txtAddressInvoice.Size = new System.Drawing.Size(394, 25);
            this.txtAddressInvoice.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtAddressInvoice.TabIndex = 17;
            // 
            // txtCreated
            // 
            this.txtCreated.AccessibleDescription = "MaskedEdit TextBox";
            this.txtCreated.AccessibleName = "MaskedEditBox";
            this.txtCreated.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtCreated.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtCreated.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCreated.BorderColor = System.Drawing.Color.Silver;
            this.txtCreated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreated.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCreated.Location = new System.Drawing.Point(732, 444);
            this.txtCreated.Metrocolor = System.Drawing.Color.Silver;
            this.txtCreated.Name = "txtCreated";
            this.txtCreated.OverflowIndicatorToolTipText = null;
            this.txtCreated.ReadOnly = true;
            this.txtCreated.Size = new System.Drawing.Size(131, 25);
            this.txtCreated.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCreated.TabIndex = 573;
            this.txtCreated.TabStop = false;
            this.txtCreated.ThemesEnabled = false;
            // 
            // txtPayTyped
            // 
            this.txtPayTyped.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtPayTyped.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtPayTyped.BorderColor = System.Drawing.Color.Silver;
            this.txtPayTyped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayTyped.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPayTyped.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtPayTyped.Location = new System.Drawing.Point(789, 159);
            this.txtPayTyped.MaxLength = 10;
            this.txtPayTyped.Metrocolor = System.Drawing.Color.Silver;
            this.txtPayTyped.Name = "txtPayTyped";
            this.txtPayTyped.ReadOnly = true;
            this.txtPayTyped.Size = new System.Drawing.Size(112, 25);
            this.txtPayTyped.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtPayTyped.TabIndex = 536;
            this.txtPayTyped.TabStop = false;
            // 
            // txtPayType
            // 
            this.txtPayType.BackColor = System.Drawing.Color.White;
            this.txtPayType.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtPayType.BorderColor = System.Drawing.Color.Silver;
            this.txtPayType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPayType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtPayType.Location = new System.Drawing.Point(718, 158);
            this.txtPayType.MaxLength = 10;
            this.txtPayType.Metrocolor = System.Drawing.Color.Silver;
            this.txtPayType.Name = "txtPayType";
            this.txtPayType.Size = new System.Drawing.Size(65, 25);
            this.txtPayType.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtPayType.TabIndex = 23;
            this.txtPayType.TextChanged += new System.EventHandler(this.txtPayType_TextChanged);
            this.txtPayType.Leave += new System.EventHandler(this.txtPayType_TextChanged);
            // 
            // txtFax
            // 
            this.txtFax.BackColor = System.Drawing.Color.White;
            this.txtFax.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtFax.BorderColor = System.Drawing.Color.Silver;
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFax.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtFax.Location = new System.Drawing.Point(407, 189);
            this.txtFax.MaxLength = 20;
            this.txtFax.Metrocolor = System.Drawing.Color.Silver;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(164, 25);
            this.txtFax.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtFax.TabIndex = 7;
            // 
            // txtFirstBizDate
            // 
            this.txtFirstBizDate.AccessibleDescription = "MaskedEdit TextBox";
            this.txtFirstBizDate.AccessibleName = "MaskedEditBox";
            this.txtFirstBizDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtFirstBizDate.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtFirstBizDate.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtFirstBizDate.BorderColor = System.Drawing.Color.Silver;
            this.txtFirstBizDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstBizDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFirstBizDate.Location = new System.Drawing.Point(732, 475);
            this.txtFirstBizDate.Metrocolor = System.Drawing.Color.Silver;
            this.txtFirstBizDate.Name = "txtFirstBizDate";
            this.txtFirstBizDate.OverflowIndicatorToolTipText = null;
            this.txtFirstBizDate.ReadOnly = true;
            this.txtFirstBizDate.Size = new System.Drawing.Size(131, 25);
            this.txtFirstBizDate.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtFirstBizDate.TabIndex = 521;
            this.txtFirstBizDate.TabStop = false;
            this.txtFirstBizDate.ThemesEnabled = false;
            // 
            // txtTermsd
            // 
            this.txtTermsd.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtTermsd.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtTermsd.BorderColor = System.Drawing.Color.Silver;
            this.txtTermsd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTermsd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTermsd.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtTermsd.Location = new System.Drawing.Point(789, 128);
            this.txtTermsd.MaxLength = 10;
            this.txtTermsd.Metrocolor = System.Drawing.Color.Silver;
            this.txtTermsd.Name = "txtTermsd";
            this.txtTermsd.ReadOnly = true;
            this.txtTermsd.Size = new System.Drawing.Size(112, 25);
            this.txtTermsd.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtTermsd.TabIndex = 515;
            this.txtTermsd.TabStop = false;
            // 
            // txtTerms
            // 
            this.txtTerms.BackColor = System.Drawing.Color.White;
            this.txtTerms.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtTerms.BorderColor = System.Drawing.Color.Silver;
            this.txtTerms.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTerms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTerms.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtTerms.Location = new System.Drawing.Point(718, 128);
            this.txtTerms.MaxLength = 10;
            this.txtTerms.Metrocolor = System.Drawing.Color.Silver;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.Size = new System.Drawing.Size(65, 25);
            this.txtTerms.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtTerms.TabIndex = 22;
            this.txtTerms.Leave += new System.EventHandler(this.txtTerms_Leave);
            // 
            // txtZipCode
            // 
            this.txtZipCode.BackColor = System.Drawing.Color.White;
            this.txtZipCode.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtZipCode.BorderColor = System.Drawing.Color.Silver;
            this.txtZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZipCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtZipCode.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtZipCode.Location = new System.Drawing.Point(132, 219);
            this.txtZipCode.MaxLength = 5;
            this.txtZipCode.Metrocolor = System.Drawing.Color.Silver;
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(42, 25);
            this.txtZipCode.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtZipCode.TabIndex = 8;
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtAddress.BorderColor = System.Drawing.Color.Silver;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAddress.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtAddress.Location = new System.Drawing.Point(177, 219);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Metrocolor = System.Drawing.Color.Silver;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(394, 25);
            this.txtAddress.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtAddress.TabIndex = 9;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtRemark.BorderColor = System.Drawing.Color.Silver;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRemark.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtRemark.Location = new System.Drawing.Point(718, 219);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Metrocolor = System.Drawing.Color.Silver;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(323, 141);
            this.txtRemark.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtRemark.TabIndex = 26;
            // 
            // txtLastBizDate
            // 
            this.txtLastBizDate.AccessibleDescription = "MaskedEdit TextBox";
            this.txtLastBizDate.AccessibleName = "MaskedEditBox";
            this.txtLastBizDate.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtLastBizDate.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtLastBizDate.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtLastBizDate.BorderColor = System.Drawing.Color.Silver;
            this.txtLastBizDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastBizDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtLastBizDate.Location = new System.Drawing.Point(732, 506);
            this.txtLastBizDate.Metrocolor = System.Drawing.Color.Silver;
            this.txtLastBizDate.Name = "txtLastBizDate";
            this.txtLastBizDate.OverflowIndicatorToolTipText = null;
            this.txtLastBizDate.ReadOnly = true;
            this.txtLastBizDate.Size = new System.Drawing.Size(131, 25);
            this.txtLastBizDate.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtLastBizDate.TabIndex = 508;
            this.txtLastBizDate.TabStop = false;
            this.txtLastBizDate.ThemesEnabled = false;
            // 
            // txtAcctPhone
            // 
            this.txtAcctPhone.BackColor = System.Drawing.Color.White;
            this.txtAcctPhone.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtAcctPhone.BorderColor = System.Drawing.Color.Silver;
            this.txtAcctPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAcctPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAcctPhone.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtAcctPhone.Location = new System.Drawing.Point(393, 475);
            this.txtAcctPhone.MaxLength = 20;
            this.txtAcctPhone.Metrocolor = System.Drawing.Color.Silver;
            this.txtAcctPhone.Name = "txtAcctPhone";
            this.txtAcctPhone.Size = new System.Drawing.Size(178, 25);
            this.txtAcctPhone.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtAcctPhone.TabIndex = 54;
            // 
            // txtSaleContactPhone
            // 
            this.txtSaleContactPhone.BackColor = System.Drawing.Color.White;
            this.txtSaleContactPhone.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtSaleContactPhone.BorderColor = System.Drawing.Color.Silver;
            this.txtSaleContactPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaleContactPhone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSaleContactPhone.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtSaleContactPhone.Location = new System.Drawing.Point(393, 444);
            this.txtSaleContactPhone.MaxLength = 20;
            this.txtSaleContactPhone.Metrocolor = System.Drawing.Color.Silver;
            this.txtSaleContactPhone.Name = "txtSaleContactPhone";
            this.txtSaleContactPhone.Size = new System.Drawing.Size(178, 25);
            this.txtSaleContactPhone.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtSaleContactPhone.TabIndex = 52;
            // 
            // txtAcctContact
            // 
            this.txtAcctContact.BackColor = System.Drawing.Color.White;
            this.txtAcctContact.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtAcctContact.BorderColor = System.Drawing.Color.Silver;
            this.txtAcctContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAcctContact.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAcctContact.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtAcctContact.Location = new System.Drawing.Point(132, 475);
            this.txtAcctContact.MaxLength = 25;
            this.txtAcctContact.Metrocolor = System.Drawing.Color.Silver;
            this.txtAcctContact.Name = "txtAcctContact";
            this.txtAcctContact.Size = new System.Drawing.Size(172, 25);
            this.txtAcctContact.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtAcctContact.TabIndex = 53;
            // 
            // txtSaleContact
            // 
            this.txtSaleContact.BackColor = System.Drawing.Color.White;
            this.txtSaleContact.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtSaleContact.BorderColor = System.Drawing.Color.Silver;
            this.txtSaleContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaleContact.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSaleContact.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtSaleContact.Location = new System.Drawing.Point(132, 444);
            this.txtSaleContact.MaxLength = 25;
            this.txtSaleContact.Metrocolor = System.Drawing.Color.Silver;
            this.txtSaleContact.Name = "txtSaleContact";
            this.txtSaleContact.Size = new System.Drawing.Size(172, 25);
            this.txtSaleContact.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtSaleContact.TabIndex = 51;
            // 
            // txtCmpTyped
            // 
            this.txtCmpTyped.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.txtCmpTyped.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCmpTyped.BorderColor = System.Drawing.Color.Silver;
            this.txtCmpTyped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCmpTyped.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCmpTyped.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtCmpTyped.Location = new System.Drawing.Point(178, 159);
            this.txtCmpTyped.MaxLength = 10;
            this.txtCmpTyped.Metrocolor = System.Drawing.Color.Silver;
            this.txtCmpTyped.Name = "txtCmpTyped";
            this.txtCmpTyped.ReadOnly = true;
            this.txtCmpTyped.Size = new System.Drawing.Size(126, 25);
            this.txtCmpTyped.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCmpTyped.TabIndex = 503;
            this.txtCmpTyped.TabStop = false;
            // 
            // txtCmpType
            // 
            this.txtCmpType.BackColor = System.Drawing.Color.White;
            this.txtCmpType.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCmpType.BorderColor = System.Drawing.Color.Silver;
            this.txtCmpType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCmpType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCmpType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCmpType.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtCmpType.Location = new System.Drawing.Point(132, 159);
            this.txtCmpType.MaxLength = 10;
            this.txtCmpType.Metrocolor = System.Drawing.Color.Silver;
            this.txtCmpType.Name = "txtCmpType";
            this.txtCmpType.Size = new System.Drawing.Size(42, 25);
            this.txtCmpType.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCmpType.TabIndex = 4;
            this.txtCmpType.Leave += new System.EventHandler(this.txtCmpType_Leave);
            // 
            // txtVatNo
            // 
            this.txtVatNo.BackColor = System.Drawing.Color.White;
            this.txtVatNo.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtVatNo.BorderColor = System.Drawing.Color.Silver;
            this.txtVatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtVatNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtVatNo.Location = new System.Drawing.Point(407, 160);
            this.txtVatNo.MaxLength = 8;
            this.txtVatNo.Metrocolor = System.Drawing.Color.Silver;
            this.txtVatNo.Name = "txtVatNo";
            this.txtVatNo.Size = new System.Drawing.Size(164, 25);
            this.txtVatNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtVatNo.TabIndex = 5;
            // 
            // txtCmpSName
            // 
            this.txtCmpSName.BackColor = System.Drawing.Color.White;
            this.txtCmpSName.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCmpSName.BorderColor = System.Drawing.Color.Silver;
            this.txtCmpSName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCmpSName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCmpSName.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtCmpSName.Location = new System.Drawing.Point(132, 129);
            this.txtCmpSName.MaxLength = 50;
            this.txtCmpSName.Metrocolor = System.Drawing.Color.Silver;
            this.txtCmpSName.Name = "txtCmpSName";
            this.txtCmpSName.Size = new System.Drawing.Size(438, 25);
            this.txtCmpSName.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCmpSName.TabIndex = 3;
            // 
            // txtCmpName
            // 
            this.txtCmpName.BackColor = System.Drawing.Color.White;
            this.txtCmpName.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCmpName.BorderColor = System.Drawing.Color.Silver;
            this.txtCmpName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCmpName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCmpName.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtCmpName.Location = new System.Drawing.Point(132, 99);
            this.txtCmpName.MaxLength = 50;
            this.txtCmpName.Metrocolor = System.Drawing.Color.Silver;
            this.txtCmpName.Name = "txtCmpName";
            this.txtCmpName.Size = new System.Drawing.Size(439, 25);
            this.txtCmpName.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCmpName.TabIndex = 2;
            this.txtCmpName.TextChanged += new System.EventHandler(this.txtCmpName_TextChanged);
            // 
            // txtCmpCode
            // 
            this.txtCmpCode.BackColor = System.Drawing.Color.White;
            this.txtCmpCode.BeforeTouchSize = new System.Drawing.Size(323, 141);
            this.txtCmpCode.BorderColor = System.Drawing.Color.Silver;
            this.txtCmpCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCmpCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCmpCode.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtCmpCode.Location = new System.Drawing.Point(132, 69);
            this.txtCmpCode.MaxLength = 20;
            this.txtCmpCode.Metrocolor = System.Drawing.Color.Silver;
            this.txtCmpCode.Name = "txtCmpCode";
            this.txtCmpCode.Size = new System.Drawing.Size(131, 25);
            this.txtCmpCode.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.MetroLike;
            this.txtCmpCode.TabIndex = 1;
            // 
            // lblLine3
            // 
            this.lblLine3.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.lblLine3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLine3.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLine3.Location = new System.Drawing.Point(617, 435);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Size = new System.Drawing.Size(100, 1);
            this.lblLine3.TabIndex = 499;
            // 
            // lblTitle03
            // 
            this.lblTitle03.AutoSize = true;
            this.lblTitle03.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle03.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblTitle03.ForeColor = System.Drawing.Color.Black;
            this.lblTitle03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle03.Location = new System.Drawing.Point(626, 410);
            this.lblTitle03.Name = "lblTitle03";
            this.lblTitle03.Size = new System.Drawing.Size(34, 18);
            this.lblTitle03.TabIndex = 498;
            this.lblTitle03.Text = "其他";
            this.lblTitle03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine2
            // 
            this.lblLine2.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.lblLine2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLine2.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLine2.Location = new System.Drawing.Point(17, 435);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Size = new System.Drawing.Size(100, 1);
            this.lblLine2.TabIndex = 497;
            // 
            // lblTitle02
            // 
            this.lblTitle02.AutoSize = true;
            this.lblTitle02.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle02.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblTitle02.ForeColor = System.Drawing.Color.Black;
            this.lblTitle02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle02.Location = new System.Drawing.Point(15, 410);
            this.lblTitle02.Name = "lblTitle02";
            this.lblTitle02.Size = new System.Drawing.Size(47, 18);
            this.lblTitle02.TabIndex = 496;
            this.lblTitle02.Text = "聯絡人";
            this.lblTitle02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine1
            // 
            this.lblLine1.BackColor = System.Drawing.Color.FromArgb(143, 164, 190);
            this.lblLine1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLine1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblLine1.Location = new System.Drawing.Point(15, 62);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Size = new System.Drawing.Size(100, 1);
            this.lblLine1.TabIndex = 495;
            // 
            // lblTitle01
            // 
            this.lblTitle01.AutoSize = true;
            this.lblTitle01.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle01.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblTitle01.ForeColor = System.Drawing.Color.Black;
            this.lblTitle01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle01.Location = new System.Drawing.Point(15, 37);
            this.lblTitle01.Name = "lblTitle01";
            this.lblTitle01.Size = new System.Drawing.Size(60, 18);
            this.lblTitle01.TabIndex = 494;
            this.lblTitle01.Text = "基本資料";
            this.lblTitle01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnId
            // 
            this.btnId.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Windows8Like;
            this.btnId.AutoSize = true;
            this.btnId.BackColor = System.Drawing.SystemColors.Control;
            this.btnId.BeforeTouchSize = new System.Drawing.Size(46, 25);
            this.btnId.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.Solid;
            this.btnId.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnId.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnId.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnId.IsBackStageButton = false;
            this.btnId.KeepFocusRectangle = false;
            this.btnId.Location = new System.Drawing.Point(2, 1);
            this.btnId.Name = "btnId";
            this.btnId.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Office2010;
            this.btnId.Size = new System.Drawing.Size(46, 25);
            this.btnId.TabIndex = 465;
            this.btnId.TabStop = false;
            this.btnId.Text = "ID";
            this.btnId.UseVisualStyle = true;
            this.btnId.Click += new System.EventHandler(this.btnId_Click);
            this.btnId.MouseHover += new System.EventHandler(this.btnId_MouseHover);
            // 
            // lblMess
            // 
            this.lblMess.AutoSize = true;
            this.lblMess.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblMess.ForeColor = System.Drawing.Color.Red;
            this.lblMess.Location = new System.Drawing.Point(269, 71);
            this.lblMess.Name = "lblMess";
            this.lblMess.Size = new System.Drawing.Size(53, 18);
            this.lblMess.TabIndex = 410;
            this.lblMess.Text = "lblMess";
            this.lblMess.Visible = false;
            // 
            // groupInfo
            // 
            this.groupInfo.Controls.Add(this.txtInput);
            this.groupInfo.Controls.Add(this.label8);
            this.groupInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.groupInfo.Location = new System.Drawing.Point(1103, 249);
            this.groupInfo.Name = "groupInfo";
            this.groupInfo.Size = new System.Drawing.Size(134, 82);
            this.groupInfo.TabIndex = 339;
            this.groupInfo.TabStop = false;
            this.groupInfo.Text = "Info";
            this.groupInfo.Visible = false;
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(49, 45);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(60, 25);
            this.txtInput.TabIndex = 281;
            this.txtInput.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(5, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 18);
            this.label8.TabIndex = 278;
            this.label8.Text = "TTL Disc:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(117, 102);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 18);
            this.label39.TabIndex = 404;
            this.label39.Text = "*";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(117, 72);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 18);
            this.label38.TabIndex = 403;
            this.label38.Text = "*";
            // 
            // txtCreatedInfo
            // 
            this.txtCreatedInfo.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.txtCreatedInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreatedInfo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreatedInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCreatedInfo.Location = new System.Drawing.Point(1122, 25);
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
            this.txtUpdatedInfo.Location = new System.Drawing.Point(1138, 25);
            this.txtUpdatedInfo.MaxLength = 150;
            this.txtUpdatedInfo.Name = "txtUpdatedInfo";
            this.txtUpdatedInfo.Size = new System.Drawing.Size(10, 25);
            this.txtUpdatedInfo.TabIndex = 5;
            this.txtUpdatedInfo.TabStop = false;
            this.txtUpdatedInfo.Visible = false;
            // 
            // idTextBox
            // 
            this.idTextBox.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.idTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idTextBox.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.idTextBox.Location = new System.Drawing.Point(1106, 25);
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
            // frmCmp
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.pnlForm);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmCmp";
            this.Text = "客戶/供應商/通路";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCmp_FormClosing);
            this.Load += new System.EventHandler(this.frmCmp_Load);
            this.Shown += new System.EventHandler(this.frmCmp_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.txtQryTagCmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxQryTagCmp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmptyped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCmpMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryCondition)).EndInit();
            this.tabPageData.ResumeLayout(false);
            this.grpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).EndInit();
            this.grpMaster.ResumeLayout(false);
            this.grpMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTagCmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxTagCmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChkoutDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddressShippingSameWithCmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCodeShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameWithCmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCodeInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddressInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayTyped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstBizDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastBizDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcctContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpTyped)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpSName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCmpCode)).EndInit();
            this.groupInfo.ResumeLayout(false);
            this.groupInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        private System.Windows.Forms.GroupBox grpQryResult;
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnToday;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryTagCmp;
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxQryTagCmp1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCmptyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCmpMix;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label lblDate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCondition;
        private Syncfusion.Windows.Forms.ButtonAdv btnNoBiz6Mth;
        private Syncfusion.Windows.Forms.ButtonAdv btnBiz6Mth;
        private Syncfusion.Windows.Forms.ButtonAdv btnBiz3Mth;
        private Syncfusion.Windows.Forms.ButtonAdv btnBiz1Mth;
        private Syncfusion.Windows.Forms.ButtonAdv btnNew;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private System.Windows.Forms.TextBox txtSearch;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.GroupBox grpDetail;
        private FarPoint.Win.Spread.FpSpread ssn;
        private FarPoint.Win.Spread.SheetView sd;
        private System.Windows.Forms.GroupBox grpMaster;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTagCmp;
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxTagCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtChkoutDay;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPhoneShipping;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPhoneInvoice;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtReceiverShipping;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtEmail;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPhone;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkAddressShippingSameWithCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCodeShipping;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddressShipping;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkSameWithCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtReceiverInvoice;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCodeInvoice;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddressInvoice;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtCreated;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPayTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPayType;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtFax;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtFirstBizDate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTermsd;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTerms;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCode;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddress;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtLastBizDate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAcctPhone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSaleContactPhone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAcctContact;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSaleContact;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpType;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtVatNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpSName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpCode;
        private System.Windows.Forms.Label lblLine3;
        private System.Windows.Forms.Label lblTitle03;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblTitle02;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblTitle01;
        private Syncfusion.Windows.Forms.ButtonAdv btnId;
        private System.Windows.Forms.Label lblMess;
        private System.Windows.Forms.GroupBox groupInfo;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtCreatedInfo;
        private System.Windows.Forms.TextBox txtUpdatedInfo;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
    }
}
