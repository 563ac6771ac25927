using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    // 調整單畫面配置(設計工具程式碼)：frmAdj 各片段用到的控制項，簡單排列
    partial class frmAdj
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label lblQryRefNo, lblQryItemMix, lblAgent, lblRemark, lblRptTitle;
            pnlForm = new Panel();
            TabControlMain = new TabControlAdv();
            tabPageQry = new TabPageAdv();
            grpQryField = new GroupBox();
            label5 = new Label();
            txtQryDateS = new MaskedEditBox();
            label30 = new Label();
            txtQryDateE = new MaskedEditBox();
            btnTheWeek = new ButtonAdv();
            btnMonth = new ButtonAdv();
            btnLastMonth = new ButtonAdv();
            label2 = new Label();
            txtQryAdjType = new TextBoxExt();
            txtQryAdjTyped = new TextBoxExt();
            lblQryItemMix = new Label();
            txtQryItemMix = new TextBoxExt();
            lblQryRefNo = new Label();
            txtQryRefNo = new TextBoxExt();
            btnSerialize = new Button();
            btnClear = new ButtonAdv();
            txtSearch = new TextBox();
            grpQryResult = new GroupBox();
            ssnQry = new FpSpread();
            sdQry = new SheetView();
            tabPageData = new TabPageAdv();
            grpMaster = new GroupBox();
            lblCmp = new Label();
            txtAdjType = new TextBoxExt();
            txtAdjTyped = new TextBoxExt();
            label28 = new Label();
            txtAdjDate = new MaskedTextBox();
            label1 = new Label();
            txtRefNo = new TextBoxExt();
            lblAgent = new Label();
            txtAgent = new TextBoxExt();
            lblRemark = new Label();
            txtRemark = new TextBoxExt();
            btnId = new ButtonAdv();
            button1 = new Button();
            txtPayType = new TextBoxExt();
            txtCreated = new TextBox();
            groupInfo = new GroupBox();
            listBox1 = new ListBox();
            lbllastItem = new Label();
            txtResult = new TextBox();
            txtInput = new TextBox();
            txtItem = new TextBox();
            txtDiscAmount = new TextBox();
            label8 = new Label();
            txtCreatedInfo = new TextBox();
            txtUpdatedInfo = new TextBox();
            idTextBox = new TextBox();
            grpDetail = new GroupBox();
            groupBox1 = new GroupBox();
            ssn = new FpSpread();
            sd = new SheetView();
            grpSummary = new GroupBox();
            splitContainer1 = new SplitContainer();
            grpActualPay = new GroupBox();
            label41 = new Label();
            txtDiscAmt = new IntegerTextBox();
            txtShipAmt = new IntegerTextBox();
            grpPrintGrid = new GroupBox();
            ssp = new FpSpread();
            sp = new SheetView();
            grpQrySummary = new GroupBox();
            grpPrintInfo = new GroupBox();
            lblRptTitle = new Label();
            txtRptTitle1 = new TextBoxExt();
            txtRptTitle2 = new TextBoxExt();
            txtRptTitle3 = new TextBoxExt();
            panel13 = new Panel();
            label55 = new Label();
            rdoA4 = new RadioButton();
            rdoFullPage = new RadioButton();
            rdoHalfPage = new RadioButton();
            panel14 = new Panel();
            label56 = new Label();
            rdoFontSizeB = new RadioButton();
            rdoFontSizeS = new RadioButton();
            chkHeaderFooter = new CheckBoxAdv();
            btnPrintPopup = new ButtonAdv();
            btnExcelPopup = new ButtonAdv();
            btnPopupClose = new Button();
            openFileDlg = new OpenFileDialog();
            imageListAdv1 = new ImageListAdv(components);
            superToolTip1 = new SuperToolTip(this);
            pnlForm.SuspendLayout();
            TabControlMain.SuspendLayout();
            tabPageQry.SuspendLayout();
            grpQryField.SuspendLayout();
            grpQryResult.SuspendLayout();
            tabPageData.SuspendLayout();
            grpMaster.SuspendLayout();
            groupInfo.SuspendLayout();
            grpDetail.SuspendLayout();
            groupBox1.SuspendLayout();
            grpActualPay.SuspendLayout();
            grpPrintGrid.SuspendLayout();
            grpPrintInfo.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            SuspendLayout();
            // 
            // pnlForm
            // 
            pnlForm.Controls.Add(TabControlMain);
            pnlForm.Controls.Add(grpQrySummary);
            pnlForm.Dock = DockStyle.Fill;
            pnlForm.Name = "pnlForm";
            pnlForm.Size = new Size(1203, 651);
            // 
            // TabControlMain
            // 
            TabControlMain.Controls.Add(tabPageQry);
            TabControlMain.Controls.Add(tabPageData);
            TabControlMain.Dock = DockStyle.Fill;
            TabControlMain.Name = "TabControlMain";
            TabControlMain.Size = new Size(1203, 651);
            TabControlMain.SelectedIndexChanged += new System.EventHandler(TabControlMain_SelectedIndexChanged);
            // 
            // tabPageQry
            // 
            tabPageQry.Controls.Add(grpQryResult);
            tabPageQry.Controls.Add(grpQryField);
            tabPageQry.Name = "tabPageQry";
            tabPageQry.Text = "\u3000查\u3000 詢\u3000";
            // 
            // grpQryField
            // 
            grpQryField.Controls.AddRange(new Control[] { label5, txtQryDateS, label30, txtQryDateE, btnTheWeek, btnMonth, btnLastMonth,
                label2, txtQryAdjType, txtQryAdjTyped, lblQryItemMix, txtQryItemMix, lblQryRefNo, txtQryRefNo, btnSerialize, btnClear, txtSearch });
            grpQryField.Dock = DockStyle.Top;
            grpQryField.Name = "grpQryField";
            grpQryField.Size = new Size(1201, 80);
            grpQryField.Text = "查詢條件";
            label5.Location = new Point(10, 22); label5.Size = new Size(70, 22); label5.Text = "日期";
            txtQryDateS.Location = new Point(85, 20); txtQryDateS.Name = "txtQryDateS"; txtQryDateS.Size = new Size(100, 25); txtQryDateS.Mask = "####/##/##";
            label30.Location = new Point(190, 22); label30.Size = new Size(20, 22); label30.Text = "~";
            txtQryDateE.Location = new Point(210, 20); txtQryDateE.Name = "txtQryDateE"; txtQryDateE.Size = new Size(100, 25); txtQryDateE.Mask = "####/##/##";
            btnTheWeek.Location = new Point(320, 19); btnTheWeek.Name = "btnTheWeek"; btnTheWeek.Size = new Size(80, 27); btnTheWeek.Text = "最近一週";
            btnTheWeek.Click += new System.EventHandler(btnTheWeek_Click);
            btnMonth.Location = new Point(405, 19); btnMonth.Name = "btnMonth"; btnMonth.Size = new Size(60, 27); btnMonth.Text = "本月";
            btnMonth.Click += new System.EventHandler(btnMonth_Click);
            btnLastMonth.Location = new Point(470, 19); btnLastMonth.Name = "btnLastMonth"; btnLastMonth.Size = new Size(60, 27); btnLastMonth.Text = "上個月";
            btnLastMonth.Click += new System.EventHandler(btnLastMonth_Click);
            label2.Location = new Point(545, 22); label2.Size = new Size(70, 22); label2.Text = "調整原因";
            txtQryAdjType.Location = new Point(620, 20); txtQryAdjType.Name = "txtQryAdjType"; txtQryAdjType.Size = new Size(80, 25);
            txtQryAdjType.Leave += new System.EventHandler(txtQryAdjType_Leave);
            txtQryAdjTyped.Location = new Point(705, 20); txtQryAdjTyped.Name = "txtQryAdjTyped"; txtQryAdjTyped.Size = new Size(150, 25);
            txtQryAdjTyped.ReadOnly = true;
            lblQryItemMix.Location = new Point(10, 52); lblQryItemMix.Size = new Size(70, 22); lblQryItemMix.Text = "料號";
            txtQryItemMix.Location = new Point(85, 50); txtQryItemMix.Name = "txtQryItemMix"; txtQryItemMix.Size = new Size(225, 25);
            lblQryRefNo.Location = new Point(545, 52); lblQryRefNo.Size = new Size(70, 22); lblQryRefNo.Text = "參考號碼";
            txtQryRefNo.Location = new Point(620, 50); txtQryRefNo.Name = "txtQryRefNo"; txtQryRefNo.Size = new Size(235, 25);
            btnSerialize.Location = new Point(1060, 19); btnSerialize.Name = "btnSerialize"; btnSerialize.Size = new Size(90, 27);
            btnSerialize.Text = "Serialize"; btnSerialize.Visible = false;
            btnSerialize.Click += new System.EventHandler(btnSerialize_Click);
            btnClear.Location = new Point(1160, 19); btnClear.Name = "btnClear"; btnClear.Size = new Size(27, 27);
            btnClear.Click += new System.EventHandler(btnClear_Click);
            btnClear.MouseMove += new MouseEventHandler(btnClear_MouseMove);
            txtSearch.Location = new Point(960, 50); txtSearch.Name = "txtSearch"; txtSearch.Size = new Size(100, 25); txtSearch.Visible = false;
            // 
            // grpQryResult
            // 
            grpQryResult.Controls.Add(ssnQry);
            grpQryResult.Dock = DockStyle.Fill;
            grpQryResult.Name = "grpQryResult";
            grpQryResult.Text = "資料清單↗↙";
            // 
            // ssnQry
            // 
            ssnQry.Dock = DockStyle.Fill;
            ssnQry.Name = "ssnQry";
            ssnQry.Sheets.AddRange(new SheetView[] { sdQry });
            ssnQry.SelectionChanged += new SelectionChangedEventHandler(ssnQry_SelectionChanged);
            ssnQry.EnterCell += new EnterCellEventHandler(ssnQry_EnterCell);
            ssnQry.CellDoubleClick += new CellClickEventHandler(ssnQry_CellDoubleClick);
            sdQry.SheetName = "sdQry";
            // 
            // tabPageData
            // 
            tabPageData.Controls.Add(grpPrintGrid);
            tabPageData.Controls.Add(grpDetail);
            tabPageData.Controls.Add(grpActualPay);
            tabPageData.Controls.Add(grpMaster);
            tabPageData.Name = "tabPageData";
            tabPageData.Text = "\u3000資\u3000 料\u3000";
            // 
            // grpMaster
            // 
            grpMaster.Controls.AddRange(new Control[] { lblCmp, txtAdjType, txtAdjTyped, label28, txtAdjDate, label1, txtRefNo, lblAgent, txtAgent,
                lblRemark, txtRemark, btnId, button1, txtPayType, txtCreated, groupInfo, txtCreatedInfo, txtUpdatedInfo, idTextBox });
            grpMaster.Dock = DockStyle.Top;
            grpMaster.Name = "grpMaster";
            grpMaster.Size = new Size(1201, 110);
            label28.Location = new Point(10, 22); label28.Size = new Size(70, 22); label28.Text = "*日期*";
            txtAdjDate.Location = new Point(85, 20); txtAdjDate.Name = "txtAdjDate"; txtAdjDate.Size = new Size(100, 25); txtAdjDate.Mask = "0000/00/00";
            lblCmp.Location = new Point(200, 22); lblCmp.Size = new Size(70, 22); lblCmp.Text = "調整原因";
            txtAdjType.Location = new Point(275, 20); txtAdjType.Name = "txtAdjType"; txtAdjType.Size = new Size(80, 25);
            txtAdjType.Leave += new System.EventHandler(txtAdjType_Leave);
            txtAdjTyped.Location = new Point(360, 20); txtAdjTyped.Name = "txtAdjTyped"; txtAdjTyped.Size = new Size(180, 25);
            label1.Location = new Point(560, 22); label1.Size = new Size(70, 22); label1.Text = "參考號碼";
            txtRefNo.Location = new Point(635, 20); txtRefNo.Name = "txtRefNo"; txtRefNo.Size = new Size(200, 25);
            lblAgent.Location = new Point(850, 22); lblAgent.Size = new Size(70, 22); lblAgent.Text = "處理人員";
            txtAgent.Location = new Point(925, 20); txtAgent.Name = "txtAgent"; txtAgent.Size = new Size(150, 25);
            lblRemark.Location = new Point(10, 52); lblRemark.Size = new Size(70, 22); lblRemark.Text = "備註";
            txtRemark.Location = new Point(85, 50); txtRemark.Name = "txtRemark"; txtRemark.Size = new Size(750, 25);
            btnId.Location = new Point(1090, 18); btnId.Name = "btnId"; btnId.Size = new Size(100, 27);
            btnId.Click += new System.EventHandler(btnId_Click);
            btnId.MouseHover += new System.EventHandler(btnId_MouseHover);
            button1.Location = new Point(1090, 50); button1.Name = "button1"; button1.Size = new Size(100, 27); button1.Text = "button1";
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            txtPayType.Name = "txtPayType"; txtPayType.Visible = false;
            txtCreated.Name = "txtCreated"; txtCreated.Visible = false;
            txtCreatedInfo.Name = "txtCreatedInfo"; txtCreatedInfo.Visible = false;
            txtUpdatedInfo.Name = "txtUpdatedInfo"; txtUpdatedInfo.Visible = false;
            idTextBox.Name = "idTextBox"; idTextBox.Visible = false;
            // 
            // groupInfo
            // 
            groupInfo.Controls.AddRange(new Control[] { listBox1, lbllastItem, txtResult, txtInput, txtItem, txtDiscAmount, label8 });
            groupInfo.Name = "groupInfo";
            groupInfo.Visible = false;
            txtInput.Name = "txtInput";
            // 
            // grpDetail
            // 
            grpDetail.Controls.Add(groupBox1);
            grpDetail.Controls.Add(splitContainer1);
            grpDetail.Dock = DockStyle.Fill;
            grpDetail.Name = "grpDetail";
            grpDetail.Text = "明細";
            splitContainer1.Dock = DockStyle.Bottom;
            splitContainer1.Size = new Size(1195, 0);
            splitContainer1.Visible = false;
            groupBox1.Controls.Add(ssn);
            groupBox1.Controls.Add(grpSummary);
            groupBox1.Dock = DockStyle.Fill;
            grpSummary.Dock = DockStyle.Bottom;
            grpSummary.Size = new Size(1195, 0);
            grpSummary.Visible = false;
            // 
            // ssn
            // 
            ssn.Dock = DockStyle.Fill;
            ssn.Name = "ssn";
            ssn.Sheets.AddRange(new SheetView[] { sd });
            ssn.DialogKey += new DialogKeyEventHandler(ssn_DialogKey);
            ssn.ClipboardPasted += new ClipboardPastedEventHandler(ssn_ClipboardPasted);
            ssn.SelectionChanged += new SelectionChangedEventHandler(ssn_SelectionChanged);
            ssn.Change += new ChangeEventHandler(ssn_Change);
            ssn.EditChange += new EditorNotifyEventHandler(ssn_EditChange);
            ssn.KeyDown += new KeyEventHandler(ssn_KeyDown);
            ssn.KeyUp += new KeyEventHandler(ssn_KeyUp);
            ssn.PreviewKeyDown += new PreviewKeyDownEventHandler(ssn_PreviewKeyDown);
            sd.SheetName = "sd";
            // 
            // grpActualPay
            // 
            grpActualPay.Controls.AddRange(new Control[] { label41, txtDiscAmt, txtShipAmt });
            grpActualPay.Dock = DockStyle.Bottom;
            grpActualPay.Name = "grpActualPay";
            grpActualPay.Size = new Size(1201, 0);
            grpActualPay.Visible = false;
            txtDiscAmt.Visible = false;
            txtShipAmt.Visible = false;
            // 
            // grpPrintGrid
            // 
            grpPrintGrid.Controls.Add(ssp);
            grpPrintGrid.Location = new Point(100, 150);
            grpPrintGrid.Name = "grpPrintGrid";
            grpPrintGrid.Size = new Size(1000, 300);
            grpPrintGrid.Text = "列印明細";
            grpPrintGrid.Visible = false;
            ssp.Dock = DockStyle.Fill;
            ssp.Name = "ssp";
            ssp.Sheets.AddRange(new SheetView[] { sp });
            sp.SheetName = "sp";
            // 
            // grpQrySummary
            // 
            grpQrySummary.Dock = DockStyle.Bottom;
            grpQrySummary.Name = "grpQrySummary";
            grpQrySummary.Size = new Size(1203, 0);
            // 
            // grpPrintInfo
            // 
            grpPrintInfo.Controls.AddRange(new Control[] { lblRptTitle, txtRptTitle1, txtRptTitle2, txtRptTitle3, panel13, panel14,
                chkHeaderFooter, btnPrintPopup, btnExcelPopup, btnPopupClose });
            grpPrintInfo.Name = "grpPrintInfo";
            grpPrintInfo.Size = new Size(500, 230);
            grpPrintInfo.Text = "列印";
            grpPrintInfo.Visible = false;
            lblRptTitle.Location = new Point(10, 22); lblRptTitle.Size = new Size(80, 22); lblRptTitle.Text = "抬頭1~3";
            txtRptTitle1.Location = new Point(96, 20); txtRptTitle1.Name = "txtRptTitle1"; txtRptTitle1.Size = new Size(380, 25);
            txtRptTitle2.Location = new Point(96, 48); txtRptTitle2.Name = "txtRptTitle2"; txtRptTitle2.Size = new Size(380, 25);
            txtRptTitle3.Location = new Point(96, 76); txtRptTitle3.Name = "txtRptTitle3"; txtRptTitle3.Size = new Size(380, 25);
            panel13.Controls.AddRange(new Control[] { label55, rdoA4, rdoFullPage, rdoHalfPage });
            panel13.Location = new Point(10, 106); panel13.Size = new Size(470, 28);
            label55.Location = new Point(0, 4); label55.Size = new Size(80, 22); label55.Text = "紙張格式";
            rdoA4.Location = new Point(86, 2); rdoA4.Name = "rdoA4"; rdoA4.Size = new Size(60, 24); rdoA4.Text = "A4";
            rdoFullPage.Location = new Point(150, 2); rdoFullPage.Name = "rdoFullPage"; rdoFullPage.Size = new Size(100, 24); rdoFullPage.Text = "連續報表紙";
            rdoHalfPage.Location = new Point(260, 2); rdoHalfPage.Name = "rdoHalfPage"; rdoHalfPage.Size = new Size(100, 24); rdoHalfPage.Text = "中一刀";
            panel14.Controls.AddRange(new Control[] { label56, rdoFontSizeB, rdoFontSizeS });
            panel14.Location = new Point(10, 136); panel14.Size = new Size(470, 28);
            label56.Location = new Point(0, 4); label56.Size = new Size(80, 22); label56.Text = "字體大小";
            rdoFontSizeB.Location = new Point(86, 2); rdoFontSizeB.Name = "rdoFontSizeB"; rdoFontSizeB.Size = new Size(70, 24); rdoFontSizeB.Text = "大字體";
            rdoFontSizeS.Location = new Point(160, 2); rdoFontSizeS.Name = "rdoFontSizeS"; rdoFontSizeS.Size = new Size(70, 24); rdoFontSizeS.Text = "小字體";
            chkHeaderFooter.Location = new Point(96, 168); chkHeaderFooter.Name = "chkHeaderFooter"; chkHeaderFooter.Size = new Size(150, 24);
            chkHeaderFooter.Text = "每頁列印表頭及總合";
            btnPrintPopup.Location = new Point(200, 196); btnPrintPopup.Name = "btnPrintPopup"; btnPrintPopup.Size = new Size(80, 27); btnPrintPopup.Text = "列印";
            btnPrintPopup.Click += new System.EventHandler(btnPrintPopup_Click);
            btnExcelPopup.Location = new Point(290, 196); btnExcelPopup.Name = "btnExcelPopup"; btnExcelPopup.Size = new Size(80, 27); btnExcelPopup.Text = "Excel";
            btnExcelPopup.Click += new System.EventHandler(btnExcelPopup_Click);
            btnPopupClose.Location = new Point(380, 196); btnPopupClose.Name = "btnPopupClose"; btnPopupClose.Size = new Size(80, 27); btnPopupClose.Text = "關閉";
            btnPopupClose.Click += new System.EventHandler(btnPopupClose_Click);
            // 
            // frmAdj
            // 
            ClientSize = new Size(1203, 693);
            Controls.Add(grpPrintInfo);
            Controls.Add(pnlForm);
            Name = "frmAdj";
            Text = "調整單";
            FormClosing += new FormClosingEventHandler(frmAdj_FormClosing);
            Load += new System.EventHandler(frmAdj_Load);
            Shown += new System.EventHandler(frmAdj_Shown);
            Controls.SetChildIndex(pnlForm, 0);
            Controls.SetChildIndex(grpPrintInfo, 0);
            pnlForm.ResumeLayout(false);
            TabControlMain.ResumeLayout(false);
            tabPageQry.ResumeLayout(false);
            grpQryField.ResumeLayout(false);
            grpQryResult.ResumeLayout(false);
            tabPageData.ResumeLayout(false);
            grpMaster.ResumeLayout(false);
            groupInfo.ResumeLayout(false);
            grpDetail.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            grpActualPay.ResumeLayout(false);
            grpPrintGrid.ResumeLayout(false);
            grpPrintInfo.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel14.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
