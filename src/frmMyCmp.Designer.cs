namespace CRM
{
    partial class frmMyCmp
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabPageTerms = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tabPagePayType = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.ssn = new FarPoint.Win.Spread.FpSpread();
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.ssnP = new FarPoint.Win.Spread.FpSpread();
            this.sdP = new FarPoint.Win.Spread.SheetView();
            this.txtMyCmpName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtCmpSName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtVatNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtContact = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtEmail = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtZipCode = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddress = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkAddressShippingSameWithCmp = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtZipCodeShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddressShipping = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkSameWithCmp = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtZipCodeInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtAddressInvoice = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkTaxType1 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkTaxType2 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.chkTaxType3 = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtTaxRate = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRemark = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.chkSameWithMyCmp = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            this.txtRptCmpName = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRptPhone = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRptSOTitle = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRptPOTitle = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRptAdjTitle = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtRptBillingTitle = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtEmpId = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtEmpno = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtPassw = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnId = new Syncfusion.Windows.Forms.ButtonAdv();
            this.idTextBox = new System.Windows.Forms.TextBox();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtCreatedInfo = new System.Windows.Forms.TextBox();
            this.txtUpdatedInfo = new System.Windows.Forms.TextBox();
            this.btnSerialize = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdP)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabPageTerms.SuspendLayout();
            this.tabPagePayType.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlMain
            // 
            this.TabControlMain.Controls.Add(this.tabPageData);
            this.TabControlMain.Controls.Add(this.tabPageTerms);
            this.TabControlMain.Controls.Add(this.tabPagePayType);
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.TabIndex = 0;
            this.TabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Text = "　公 司 資 料　";
            // 基本資料
            this.AddLabel(this.tabPageData, "公司名稱", 15);
            this.SetBox(this.txtMyCmpName, "txtMyCmpName", 125, 15, 330, 1);
            this.txtMyCmpName.MaxLength = 255;
            this.txtMyCmpName.TextChanged += new System.EventHandler(this.txtMyCmpName_TextChanged);
            this.AddLabel(this.tabPageData, "簡稱", 15, 470);
            this.SetBox(this.txtCmpSName, "txtCmpSName", 575, 15, 200, 2);
            this.btnId.Location = new System.Drawing.Point(820, 15);
            this.btnId.Name = "btnId";
            this.btnId.Size = new System.Drawing.Size(46, 25);
            this.btnId.TabStop = false;
            this.btnId.Text = "ID";
            this.btnId.Click += new System.EventHandler(this.btnId_Click);
            this.btnId.MouseHover += new System.EventHandler(this.btnId_MouseHover);
            this.idTextBox.Location = new System.Drawing.Point(870, 15);
            this.idTextBox.Name = "idTextBox";
            this.idTextBox.ReadOnly = true;
            this.idTextBox.Size = new System.Drawing.Size(60, 25);
            this.idTextBox.TabStop = false;
            this.AddLabel(this.tabPageData, "統一編號", 45);
            this.SetBox(this.txtVatNo, "txtVatNo", 125, 45, 150, 3);
            this.AddLabel(this.tabPageData, "聯絡人", 45, 470);
            this.SetBox(this.txtContact, "txtContact", 575, 45, 200, 4);
            this.AddLabel(this.tabPageData, "電話", 75);
            this.SetBox(this.txtPhone, "txtPhone", 125, 75, 200, 5);
            this.txtPhone.TextChanged += new System.EventHandler(this.txtPhone_TextChanged);
            this.AddLabel(this.tabPageData, "Email", 75, 470);
            this.SetBox(this.txtEmail, "txtEmail", 575, 75, 300, 6);
            // 地址
            this.AddLabel(this.tabPageData, "公司地址", 105);
            this.SetBox(this.txtZipCode, "txtZipCode", 125, 105, 70, 7);
            this.SetBox(this.txtAddress, "txtAddress", 200, 105, 575, 8);
            this.AddLabel(this.tabPageData, "送貨地址", 135);
            this.SetBox(this.txtZipCodeShipping, "txtZipCodeShipping", 125, 135, 70, 10);
            this.SetBox(this.txtAddressShipping, "txtAddressShipping", 200, 135, 575, 11);
            this.chkAddressShippingSameWithCmp.Location = new System.Drawing.Point(785, 135);
            this.chkAddressShippingSameWithCmp.Name = "chkAddressShippingSameWithCmp";
            this.chkAddressShippingSameWithCmp.Size = new System.Drawing.Size(120, 25);
            this.chkAddressShippingSameWithCmp.TabStop = false;
            this.chkAddressShippingSameWithCmp.Text = "同公司地址";
            this.chkAddressShippingSameWithCmp.CheckedChanged += new System.EventHandler(this.chkAddressShippingSameWithCmp_CheckedChanged);
            this.AddLabel(this.tabPageData, "發票地址", 165);
            this.SetBox(this.txtZipCodeInvoice, "txtZipCodeInvoice", 125, 165, 70, 13);
            this.SetBox(this.txtAddressInvoice, "txtAddressInvoice", 200, 165, 575, 14);
            this.chkSameWithCmp.Location = new System.Drawing.Point(785, 165);
            this.chkSameWithCmp.Name = "chkSameWithCmp";
            this.chkSameWithCmp.Size = new System.Drawing.Size(120, 25);
            this.chkSameWithCmp.TabStop = false;
            this.chkSameWithCmp.Text = "同公司地址";
            this.chkSameWithCmp.CheckedChanged += new System.EventHandler(this.chkSameWithCmp_CheckedChanged);
            // 營業稅
            this.AddLabel(this.tabPageData, "營業稅", 195);
            this.chkTaxType1.Location = new System.Drawing.Point(125, 195);
            this.chkTaxType1.Name = "chkTaxType1";
            this.chkTaxType1.Size = new System.Drawing.Size(70, 25);
            this.chkTaxType1.TabIndex = 15;
            this.chkTaxType1.Tag = "Extra";
            this.chkTaxType1.Text = "外加";
            this.chkTaxType1.Click += new System.EventHandler(this.chkBox_Click);
            this.chkTaxType2.Location = new System.Drawing.Point(200, 195);
            this.chkTaxType2.Name = "chkTaxType2";
            this.chkTaxType2.Size = new System.Drawing.Size(70, 25);
            this.chkTaxType2.TabIndex = 16;
            this.chkTaxType2.Tag = "Include";
            this.chkTaxType2.Text = "內含";
            this.chkTaxType2.Click += new System.EventHandler(this.chkBox_Click);
            this.chkTaxType3.Location = new System.Drawing.Point(275, 195);
            this.chkTaxType3.Name = "chkTaxType3";
            this.chkTaxType3.Size = new System.Drawing.Size(70, 25);
            this.chkTaxType3.TabIndex = 17;
            this.chkTaxType3.Tag = "Zero";
            this.chkTaxType3.Text = "零稅";
            this.chkTaxType3.Click += new System.EventHandler(this.chkBox_Click);
            this.AddLabel(this.tabPageData, "稅率", 195, 470);
            this.SetBox(this.txtTaxRate, "txtTaxRate", 575, 195, 70, 18);
            this.AddLabel(this.tabPageData, "備註", 225);
            this.SetBox(this.txtRemark, "txtRemark", 125, 225, 650, 19);
            // 列印資訊
            this.AddLabel(this.tabPageData, "列印公司名稱", 265);
            this.SetBox(this.txtRptCmpName, "txtRptCmpName", 125, 265, 330, 20);
            this.AddLabel(this.tabPageData, "列印電話", 265, 470);
            this.SetBox(this.txtRptPhone, "txtRptPhone", 575, 265, 200, 21);
            this.chkSameWithMyCmp.Location = new System.Drawing.Point(785, 265);
            this.chkSameWithMyCmp.Name = "chkSameWithMyCmp";
            this.chkSameWithMyCmp.Size = new System.Drawing.Size(150, 25);
            this.chkSameWithMyCmp.TabStop = false;
            this.chkSameWithMyCmp.Text = "同公司名稱/電話";
            this.chkSameWithMyCmp.CheckedChanged += new System.EventHandler(this.chkSameWithMyCmpName_CheckedChanged);
            this.AddLabel(this.tabPageData, "銷貨單標題", 295);
            this.SetBox(this.txtRptSOTitle, "txtRptSOTitle", 125, 295, 330, 22);
            this.AddLabel(this.tabPageData, "進貨單標題", 295, 470);
            this.SetBox(this.txtRptPOTitle, "txtRptPOTitle", 575, 295, 330, 23);
            this.AddLabel(this.tabPageData, "調整單標題", 325);
            this.SetBox(this.txtRptAdjTitle, "txtRptAdjTitle", 125, 325, 330, 24);
            this.AddLabel(this.tabPageData, "對帳單標題", 325, 470);
            this.SetBox(this.txtRptBillingTitle, "txtRptBillingTitle", 575, 325, 330, 25);
            // 登入帳號
            this.AddLabel(this.tabPageData, "登入帳號", 365);
            this.SetBox(this.txtEmpno, "txtEmpno", 125, 365, 150, 26);
            this.AddLabel(this.tabPageData, "密碼", 365, 470);
            this.SetBox(this.txtPassw, "txtPassw", 575, 365, 150, 27);
            this.txtPassw.PasswordChar = '*';
            this.SetBox(this.txtEmpId, "txtEmpId", 740, 365, 40, 0);
            this.txtEmpId.Visible = false;
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(125, 400);
            this.lblMessage.Name = "lblMessage";
            // 內部欄位(不顯示)
            this.txtInput.Name = "txtInput";
            this.txtInput.TabStop = false;
            this.txtInput.Visible = false;
            this.txtCreatedInfo.Name = "txtCreatedInfo";
            this.txtCreatedInfo.Visible = false;
            this.txtUpdatedInfo.Name = "txtUpdatedInfo";
            this.txtUpdatedInfo.Visible = false;
            this.btnSerialize.Location = new System.Drawing.Point(820, 400);
            this.btnSerialize.Name = "btnSerialize";
            this.btnSerialize.Size = new System.Drawing.Size(75, 23);
            this.btnSerialize.Text = "序列化";
            this.btnSerialize.Visible = false;
            this.btnSerialize.Click += new System.EventHandler(this.btnSerialize_Click);
            this.tabPageData.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.txtMyCmpName, this.txtCmpSName, this.btnId, this.idTextBox, this.txtVatNo, this.txtContact,
                this.txtPhone, this.txtEmail, this.txtZipCode, this.txtAddress,
                this.txtZipCodeShipping, this.txtAddressShipping, this.chkAddressShippingSameWithCmp,
                this.txtZipCodeInvoice, this.txtAddressInvoice, this.chkSameWithCmp,
                this.chkTaxType1, this.chkTaxType2, this.chkTaxType3, this.txtTaxRate, this.txtRemark,
                this.txtRptCmpName, this.txtRptPhone, this.chkSameWithMyCmp,
                this.txtRptSOTitle, this.txtRptPOTitle, this.txtRptAdjTitle, this.txtRptBillingTitle,
                this.txtEmpno, this.txtPassw, this.txtEmpId, this.lblMessage,
                this.txtInput, this.txtCreatedInfo, this.txtUpdatedInfo, this.btnSerialize});
            // 
            // tabPageTerms
            // 
            this.tabPageTerms.Controls.Add(this.ssn);
            this.tabPageTerms.Name = "tabPageTerms";
            this.tabPageTerms.Text = "　付 款 條 件　";
            // 
            // ssn
            // 
            this.ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssn.Name = "ssn";
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sd });
            this.ssn.TabIndex = 30;
            this.ssn.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
            this.ssn.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.ssn_ClipboardPasted);
            this.ssn.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.ssn_Change);
            this.ssn.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.ssn_EditChange);
            this.ssn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyDown);
            this.ssn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyUp);
            this.ssn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ssn_PreviewKeyDown);
            this.sd.SheetName = "sd";
            // 
            // tabPagePayType
            // 
            this.tabPagePayType.Controls.Add(this.ssnP);
            this.tabPagePayType.Name = "tabPagePayType";
            this.tabPagePayType.Text = "　付 款 方 式　";
            // 
            // ssnP
            // 
            this.ssnP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnP.Name = "ssnP";
            this.ssnP.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdP });
            this.ssnP.TabIndex = 31;
            this.ssnP.DialogKey += new FarPoint.Win.Spread.DialogKeyEventHandler(this.ssn_DialogKey);
            this.ssnP.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.ssn_ClipboardPasted);
            this.ssnP.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.ssn_Change);
            this.ssnP.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.ssn_EditChange);
            this.ssnP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyDown);
            this.ssnP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ssn_KeyUp);
            this.ssnP.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ssn_PreviewKeyDown);
            this.sdP.SheetName = "sdP";
            // 
            // frmMyCmp
            // 
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.TabControlMain);
            this.MaximizeBox = false;
            this.Name = "frmMyCmp";
            this.Text = "我的公司";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMyCmp_FormClosing);
            this.Load += new System.EventHandler(this.frmMyCmp_Load);
            this.Shown += new System.EventHandler(this.frmMyCmp_Shown);
            this.Controls.SetChildIndex(this.TabControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssnP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdP)).EndInit();
            this.tabPageData.ResumeLayout(false);
            this.tabPageData.PerformLayout();
            this.tabPageTerms.ResumeLayout(false);
            this.tabPagePayType.ResumeLayout(false);
            this.TabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // 標籤: 左欄 x=20, 右欄 x=470
        private void AddLabel(System.Windows.Forms.Control parent, string text, int y, int x = 20)
        {
            parent.Controls.Add(new System.Windows.Forms.Label() { Text = text, Location = new System.Drawing.Point(x, y + 4), Size = new System.Drawing.Size(100, 20), TextAlign = System.Drawing.ContentAlignment.MiddleRight });
        }

        private void SetBox(System.Windows.Forms.TextBox t, string name, int x, int y, int width, int tabIndex)
        {
            t.Name = name;
            t.Location = new System.Drawing.Point(x, y);
            t.Size = new System.Drawing.Size(width, 25);
            t.TabIndex = tabIndex;
        }

        private Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageTerms;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPagePayType;
        private FarPoint.Win.Spread.FpSpread ssn;
        private FarPoint.Win.Spread.SheetView sd;
        private FarPoint.Win.Spread.FpSpread ssnP;
        private FarPoint.Win.Spread.SheetView sdP;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtMyCmpName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpSName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtVatNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtContact;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPhone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtEmail;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCode;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddress;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkAddressShippingSameWithCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCodeShipping;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddressShipping;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkSameWithCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtZipCodeInvoice;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAddressInvoice;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType1;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTaxRate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkSameWithMyCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptCmpName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptPhone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptSOTitle;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptPOTitle;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptAdjTitle;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptBillingTitle;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtEmpId;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtEmpno;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPassw;
        private System.Windows.Forms.Label lblMessage;
        private Syncfusion.Windows.Forms.ButtonAdv btnId;
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtCreatedInfo;
        private System.Windows.Forms.TextBox txtUpdatedInfo;
        private System.Windows.Forms.Button btnSerialize;
    }
}
