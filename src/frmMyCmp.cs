using Dapper;
using Eisk.Helpers;
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;

namespace CRM
{
    public partial class frmMyCmp : fmBaseData
    {
        /// <summary>
        /// Connection built from the shared string DB.strcnndapper when the form is constructed.
        /// </summary>
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        private EEFunction EEF = new EEFunction();
        private EEBaseFunction EEBF = new EEBaseFunction();
        private Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();
        /// <summary>
        /// Grid helper for the payment terms grid; SetDefaultValuesdC binds it to ssn, sheet sd and
        /// the sdCCols layout.
        /// </summary>
        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();
        /// <summary>
        /// Grid helper for the pay type grid; bound to ssnP, sheet sdP and the sdCColsP layout in
        /// SetDefaultValuesdC.
        /// </summary>
        sdControls sdCP = new sdControls();
        sdCColsP _sdCColsP = new sdCColsP();
        mycmpBLL mycmpbll = new mycmpBLL();
        cmpBLL cmpbll = new cmpBLL();
        termsBLL termsbll = new termsBLL();
        paytypeBLL paytypebll = new paytypeBLL();
        employeesBLL employeesbll = new employeesBLL();
        /// <summary>
        /// Holds Termslst and PayTypelst, whose counts set how many grid rows the duplicate and Y/N
        /// checks examine.
        /// </summary>
        MyCmpCBLL mycmpc = new MyCmpCBLL();
        string SysCInfo = "";

        private CodeInfo _CodeInfo = new CodeInfo();

        public frmMyCmp()
        {
            InitializeComponent();

            System.Windows.Forms.TextBox[] Tb = { };
            foreach (System.Windows.Forms.TextBox t in Tb)
            {
                t.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                t.TextChanged += new EventHandler(txtDB_TextChanged);
                t.KeyDown += new KeyEventHandler(txtDB_KeyDown);
            }

            // Both grids share the same context menu.
            ssn.ContextMenu = custommenu;
            ssnP.ContextMenu = custommenu;
        }

        /// <summary>
        /// When Enter is pressed outside the grids, it becomes a TAB so focus moves to the next
        /// field, and returning true marks the key as handled. While either grid has focus or is
        /// editing, Enter goes to the base handler so the grid can use it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (ssn.Focused || ssn.EditMode
                    || ssnP.Focused || ssnP.EditMode
                    )
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        #region === Init ===

        /// <summary>
        /// Runs after the form is first shown, so the focus set here is not overridden by the
        /// loading steps.
        /// </summary>
        private void frmMyCmp_Shown(object sender, EventArgs e)
        {
            txtMyCmpName.Focus();
        }

        private void frmMyCmp_Load(object sender, EventArgs e)
        {
            // myform must exist before the setup calls below, because SetControls,
            // SetDefaultValuesdC and the row styling all read myform.TBStatus.
            myform = new formInfo() { MasterTable = "mycmp", MasterBLLName = "mycmpBLL", IDFieldName="", formType = InvFormType.MasterDetail };
            try
            {
                // Any exception in these steps stops the rest of the loading and is shown in a
                // message box prefixed with "Load:".
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                SetControls();

                // SetDefaultValue empties both grids and mycmpc before SetDefaultValuesdC
                // configures the grid helpers.
                SetDefaultValue();
                SetDefaultValuesdC();

                // The key is fixed at 1 before FillData, so the form works on that one record, and
                // chkFormQryGetPrimaryID never sees zero after a successful load.
                myform.PrimaryID = 1;
                FillData();
            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error, this.Name); }
        }

        private void frmMyCmp_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region === 初始設定/AfterBefore/檢查/執行Add/Edit..... ===
        public void _DF______________________()
        {
        }

        /// <summary>
        /// Resets the screen to empty: master text boxes, check boxes, report titles, message
        /// label, both grids and the detail lists.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                if (myform.FirstQryFlag)
                {
                    System.Windows.Forms.TextBox[] Tb = { };
                    foreach (System.Windows.Forms.TextBox t in Tb)
                    {
                        t.Text = "";
                        t.Tag = "";
                    }
                }

                // Both Text and Tag are cleared on these boxes, so nothing from a previously shown
                // record remains in either property.
                System.Windows.Forms.TextBox[] tb = { idTextBox,txtMyCmpName,txtCmpSName
                        ,txtZipCode,txtAddress,txtZipCodeShipping,txtAddressShipping,txtZipCodeInvoice,txtAddressInvoice
                        ,txtVatNo,txtContact,txtPhone,txtEmail,txtTaxRate,txtRemark,txtCreatedInfo,txtUpdatedInfo
                        ,txtEmpId,txtEmpno,txtPassw
                        };

                foreach (System.Windows.Forms.TextBox t in tb)
                {
                    t.Text = "";
                    t.Tag = "";
                }

                System.Windows.Forms.TextBox[] txtzeros = { };
                foreach (System.Windows.Forms.TextBox t in txtzeros)
                {
                    t.Text = "0";
                }

                chkSameWithMyCmp.Checked = false;
                chkSameWithCmp.Checked = false;
                chkAddressShippingSameWithCmp.Checked = false;
                chkTaxType1.Checked = false;
                chkTaxType2.Checked = false;
                chkTaxType3.Checked = false;

                // Must come after the clearing loop above, because that loop also blanks txtEmpno.
                txtEmpno.Text = "admin";
                txtPassw.Text = "";

                txtRptSOTitle.Text = "";
                txtRptPOTitle.Text = "";
                txtRptAdjTitle.Text = "";
                txtRptBillingTitle.Text = "";

                lblMessage.Text = "";

                // Removes all rows from both grids. A new MyCmpCBLL follows, with both lists
                // emptied, so the detail checks return at once until the lists are filled again.
                EEF.ssnRemoveRows(ssn);
                EEF.ssnRemoveRows(ssnP);
                mycmpc = new MyCmpCBLL();
                mycmpc.Termslst.Clear();
                mycmpc.PayTypelst.Clear();

            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error, this.Name); }
        }

        /// <summary>
        /// Each helper gets its grid, sheet, form name and the shared txtInput editor, then its
        /// column spec. Init, SetHeader, SetRowStyle and InitInputMap run after the spec is set.
        /// Flag is the only query column, and Code, Title and Flag are the input columns.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            sdC.frmName = this.Name;
            sdC.ssn = ssn;
            sdC.sd = sd;
            sdC.txtInput = txtInput;

            #region Terms
            #region -- 規格--
            sdC.Cols = sdCCols.Cols;
            sdC.QryCols = new int[] { sdCCols.Flag };
            sdC.InputCols = new int[] { sdCCols.Code, sdCCols.Title, sdCCols.Flag };
            sdC.startCol = sdCCols.Code;
            // lastCol is set one column past Flag.
            sdC.lastCol = sdCCols.Flag + 1;
            sdC.issetActiveRow = false;
            #endregion

            #region -- 初始設定--

            sdC.Init();
            sdC.ssn.SelectionBlockOptions = (FarPoint.Win.Spread.SelectionBlockOptions.Cells | FarPoint.Win.Spread.SelectionBlockOptions.Rows);
            sdC.SetHeader(sdCCols.Cols);
            // Rows are styled as locked when the form is in ReadOnlyStatus and editable otherwise,
            // with centred cells.
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdC.InitInputMap();
            #endregion

            #endregion

            #region PayType
            #region -- 規格--
            sdCP.frmName = this.Name;
            sdCP.ssn = ssnP;
            sdCP.sd = sdP;
            // The pay type grid shares the terms grid's txtInput editor.
            sdCP.txtInput = txtInput;

            sdCP.Cols = sdCColsP.Cols;
            sdCP.QryCols = new int[] { sdCColsP.Flag };
            sdCP.InputCols = new int[] { sdCColsP.Code,sdCColsP.Title,sdCColsP.Flag};
            sdCP.startCol = sdCColsP.Code;
            sdCP.lastCol = sdCColsP.Flag + 1;
            sdCP.issetActiveRow = false;
            #endregion
            #region -- 初始設定--

            sdCP.Init();
            sdCP.ssn.SelectionBlockOptions = (FarPoint.Win.Spread.SelectionBlockOptions.Cells | FarPoint.Win.Spread.SelectionBlockOptions.Rows);
            sdCP.SetHeader(sdCColsP.Cols);
            sdCP.SetRowStyle(sdCColsP.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdCP.InitInputMap();
            #endregion
            #endregion
        }

        /// <summary>
        /// Applies the current TBStatus to the screen. Text boxes and check boxes become read-only
        /// or disabled only in ReadOnlyStatus, and both grid helpers receive the same status.
        /// </summary>
        public override void SetControls()
        {
            SetTabPage();

            idTextBox.ReadOnly = true;

            System.Windows.Forms.TextBox[] tb = { txtMyCmpName ,txtCmpSName
                        ,txtZipCode,txtAddress,txtZipCodeShipping,txtAddressShipping,txtZipCodeInvoice,txtAddressInvoice
                        ,txtVatNo,txtContact,txtPhone,txtEmail,txtTaxRate,txtEmpno,txtPassw,txtRemark
                        ,txtRptCmpName,txtRptPhone
                        ,txtRptSOTitle,txtRptPOTitle,txtRptAdjTitle,txtRptBillingTitle
                        };
            foreach (System.Windows.Forms.TextBox t in tb)
            {
                t.ReadOnly = (myform.TBStatus == TBStatusEnum.ReadOnlyStatus);
                if (myform.TBStatus == TBStatusEnum.ReadOnlyStatus)
                {
                    // Read-only boxes get the shared Globals.ReadonlyColor, and editable ones go
                    // back to the system window colour.
                    t.BackColor = Globals.ReadonlyColor;
                }
                else { t.BackColor = System.Drawing.SystemColors.Window; }
            }

            System.Windows.Forms.TextBox[] tbPK = { };
            foreach (System.Windows.Forms.TextBox t in tbPK)
            {
                t.ReadOnly = true;
                t.BackColor = Globals.ReadonlyColor;
            }

            chkSameWithMyCmp.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;
            chkSameWithCmp.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;
            chkAddressShippingSameWithCmp.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;
            chkTaxType1.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;
            chkTaxType2.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;
            chkTaxType3.Enabled = myform.TBStatus != TBStatusEnum.ReadOnlyStatus;

            // Copies the form status into both grid helpers so their row styling follows the
            // form's mode.
            sdC.myform.TBStatus = myform.TBStatus;
            sdCP.myform.TBStatus = myform.TBStatus;
            StatusBarInfoClear();
        }

        public override void SetButtons_forForm()
        {
            btnVisableEnable(this.btnAddNew, true,false);
            btnVisableEnable(this.btnQry, true, false);
            btnVisableEnable(this.btnCopy, true, false);
            btnVisableEnable(this.btnFunction, true, false);
            btnVisableEnable(this.btnExcel, true, false);
            btnVisableEnable(this.btnPrint, true, false);

            // Button captions show the function key on one line and "--" on the next.
            this.btnAddNew.Text = "F1" + "\n" + "--" + "\r\n";
            this.btnQry.Text = "F4" + "\n" + "--" + "\r\n";

            this.btnExcel.Text = "F7" + "\n" + "--" + "\r\n";
            this.btnPrint.Text = "F8" + "\n" + "--" + "\r\n";

            btnVisableEnable(btnFirst, true, false);
            btnVisableEnable(btnNext, true, false);
            btnVisableEnable(btnPrior, true, false);
            btnVisableEnable(btnLast, true, false);
        }

        public override void ShowFormStatusDesc()
        {
            // The tab control's caption text reflects the current TBStatus.
            EEBF.ShowTabCtrlDesc(myform.TBStatus, TabControlMain);
        }

        #endregion

        #region === After/Before Event ===
        public void _AFBF______________________()
        {
        }

        public override void AfterAddNew()
        {
            
        }

        /// <summary>
        /// If GetMyCmp returns null, no own-company record exists yet. In that case
        /// chkSameWithMyCmp is ticked and the tax rate comes from the "TaxRate" app setting. If
        /// that setting is missing, the exception is caught and shown with the "AfterEdit:" prefix.
        /// Each grid then gets a new last row with its Code cell active, so the user can type
        /// straight into it.
        /// </summary>
        public override void AfterEdit()//for　Master  Edit(inherit kepp_data)
        {
            try
            {
                base.AfterEdit();

                txtMyCmpName.Focus();

                if (mycmpbll.GetMyCmp() == null)
                {
                    chkSameWithMyCmp.Checked = true;
                    txtTaxRate.Text = new apsettingsBLL().GetItemByCode("TaxRate").settingvalue.TrimEnd().ToString();
                }

                #region sd
                sdC.DoGridNewLastRow();
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                ssn.SuspendLayout();
                // SuspendLayout and ResumeLayout around the move stop the grid repainting while
                // the active cell changes.
                EEF.SetActiveRowCol(ssn, sd,sd.RowCount-1, sdCCols.Code);
                ssn.ResumeLayout();
                #endregion

                #region PayType
                sdCP.DoGridNewLastRow();
                sdCP.SetRowStyle(sdCColsP.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                ssnP.SuspendLayout();
                EEF.SetActiveRowCol(ssnP, sdP, sdP.RowCount - 1, sdCCols.Code);
                ssnP.ResumeLayout();
                #endregion

                // Registers the "insert" usage entry for this login, form and record id.
                // AfterEndEdit and AfterCancelEdit release it with "deletepro".
                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", idTextBox.Text);

            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message
                , BtnType.OK, IconType.Error, this.Name); }
        }

        /// <summary>
        /// After a save, rows are restyled for the current status and each grid's active cell
        /// returns to its start position. The usage entry taken in AfterEdit is then released.
        /// </summary>
        public override void AfterEndEdit()//for　Master  After Save Edit(inherit kepp_data)
        {
            try
            {
                #region sd
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                sdC.SetStartActiveCell();
                #endregion

                #region PayType
                sdCP.SetRowStyle(sdCColsP.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                sdCP.SetStartActiveCell();
                #endregion
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message
                , BtnType.OK, IconType.Error, this.Name); }
        }

        public override void AfterCancelEdit()//for　Master  After Cancel Edit
        {
            try
            {
                #region sd
                sdC.SetStartActiveCell();
                #endregion

                #region PayType
                sdCP.SetStartActiveCell();
                #endregion

                // An empty id means no record is loaded, so the view returns to the data tab.
                if (idTextBox.Text == string.Empty)
                {
                    TabControlMain.SelectedTab = tabPageData;
                }

                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "AfterCancelEdit:" +ex.Message
                , BtnType.OK, IconType.Error, this.Name); }
        }

        public void AfterPrint()
        {
        }

        public override bool BeforeAddNew()
        {
            return true;
        }

        public override void AfterESC()
        {
            TabControlMain.SelectedTab = tabPageData;
        }        
        
        public override bool BeforeEdit()
        {
            return true;
        }

        /// <summary>
        /// Returning false stops the save. Setting EditMode to false commits the cell being typed,
        /// so its value is in the sheet before checks read it. DeleteEmptyRowByCols removes rows
        /// whose Code, Title and Flag are all blank, such as the spare row AfterEdit appends, so
        /// they do not fail the not-null check.
        /// </summary>
        public override bool BeforeEndEdit()//for　Master  After Save Edit
        {
            bool checkflag = true;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                #region Terms
                ssn.EditMode = false;
                sdC.DeleteEmptyRowByCols(new int[] { sdCCols.Code, sdCCols.Title,sdCCols.Flag }, true);
                #endregion
                #region PayType
                ssnP.EditMode = false;
                sdCP.DeleteEmptyRowByCols(new int[] { sdCColsP.Code, sdCColsP.Title, sdCColsP.Flag }, true);
                #endregion

                txtMyCmpName.Focus();
                // Master and grid values are gathered after the blank rows are removed, so
                // mycmpc's lists and the grids match what the checks then read.
                master_change();

                Do_ssn_Change();
                Do_ssnP_Change();

                // The master fields are checked first, and the detail grids are checked only if
                // the master passes.
                if (!chkFormDBMaster())
                {
                    if (myform.TBStatus == TBStatusEnum.EditStatus)
                    {
                        #region sd
                        // A grid emptied by the blank-row removal gets one new row in edit mode,
                        // so after a failed master check the user still has a row to type in.
                        if (sd.Rows.Count == 0)
                        {
                            sdC.DoGridNewTX(sdCCols.Code);
                            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false
                                , FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                            sdC.SetStartActiveCell();
                        }
                        #endregion

                        #region PayType
                        if (sdP.Rows.Count == 0)
                        {
                            sdCP.DoGridNewTX(sdCColsP.Code);
                            sdCP.SetRowStyle(sdCColsP.Cols, -1, false, myform.TBStatus == TBStatusEnum.ReadOnlyStatus, false, false, false
                                , FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                            sdCP.SetStartActiveCell();
                        }
                        #endregion
                    }
                    return false;
                }

                if (!chkFormDBDetail())
                {
                    return false;
                }

            }
            catch (Exception ex) { this.DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
                return false;
            }
            Cursor.Current = Cursors.Default;
            return checkflag;
        }

        public override bool BeforeCancelEdit()//for　Master  After Save Edit
        {
            return true;
        }

        public override bool BeforeQry()//for　Master   After Qry
        {
            if (!chkFormQry())
            {
                return false;
            }
            return true;
        }

        public override bool BeforeESC()
        {
            return true;
        }

        /// <summary>
        /// Runs EEF.chkDBMaster on the company name. It then requires at least one of the three tax
        /// type check boxes, and with none ticked it shows a message and fails.
        /// </summary>
        private bool chkFormDBMaster()
        {
            System.Windows.Forms.TextBox[] tb = { txtMyCmpName };
            foreach (System.Windows.Forms.TextBox t in tb)
            {
                if (!EEF.chkDBMaster(t, null))
                {
                    return false;
                }
            }

            if ((!chkTaxType1.Checked) && (!chkTaxType2.Checked) && (!chkTaxType3.Checked))
            {
                DisplayMessageBoxAdv(this.Text, "營業稅必須設定.", BtnType.OK, IconType.Info, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the terms grid first. Old notes are cleared, but only when rows exist, because
        /// the range ends at RowCount - 1. The sheet is read into an array for the not-null check,
        /// and any not-null, duplicate or Y/N error ends the method with the error display and
        /// false. The pay type grid is checked the same way only after the terms grid passes.
        /// </summary>
        private bool chkFormDBDetail()
        {
            if (sd.RowCount > 0)
            {
                sd.Cells[0, 0, sd.RowCount - 1, sd.ColumnCount - 1].ResetNote();
            }
            List<int> DupChkList = new List<int>();
            List<int> DupChkList2 = new List<int>();
            List<int> NotNullList = new List<int>();
            List<int> YNDetailList = new List<int>();
            Object[,] arrObj;
            // The allocated array is replaced at once by the sheet contents from GetArray.
            arrObj = new String[sd.RowCount, sd.ColumnCount];
            arrObj = sd.GetArray(0, 0, sd.RowCount, sd.ColumnCount);

            this.sdC.DoCheckDetailNotNull(arrObj, out NotNullList);
            DoCheckDetail(out DupChkList,out YNDetailList);
            if (NotNullList.Count > 0 ||
                DupChkList.Count > 0|| YNDetailList.Count>0)
            {
                DoCheckDetailResult(this.Text, DupChkList, NotNullList,YNDetailList);
                return false;
            }

            DupChkList.Clear();//必須清除　下次才不會接續檢查結果
            DupChkList = new List<int>();
            DupChkList2.Clear();//必須清除　下次才不會接續檢查結果
            DupChkList2 = new List<int>();
            NotNullList.Clear();//必須清除　下次才不會接續檢查結果
            NotNullList = new List<int>();

            YNDetailList.Clear();
            YNDetailList = new List<int>();

            #region PayType
            if (sdP.RowCount > 0)
            {
                sdP.Cells[0, 0, sdP.RowCount - 1, sdP.ColumnCount - 1].ResetNote();
            }

            arrObj = new String[sdP.RowCount, sdP.ColumnCount];
            arrObj = sdP.GetArray(0, 0, sdP.RowCount, sdP.ColumnCount);

            this.sdCP.DoCheckDetailNotNull(arrObj, out NotNullList);
            DoCheckDetailP(out DupChkList2,out YNDetailList);
            if (NotNullList.Count > 0 ||
                DupChkList2.Count > 0 || YNDetailList.Count > 0)
            {
                DoCheckDetailResultP(this.Text, DupChkList2, NotNullList, YNDetailList);
                return false;
            }

            DupChkList.Clear();//必須清除　下次才不會接續檢查結果
            DupChkList = new List<int>();
            DupChkList2.Clear();//必須清除　下次才不會接續檢查結果
            DupChkList2 = new List<int>();
            NotNullList.Clear();//必須清除　下次才不會接續檢查結果
            NotNullList = new List<int>();
            YNDetailList.Clear();
            YNDetailList = new List<int>();
            #endregion

            return true;
        }

        /// <summary>
        /// Returns 1-based row numbers, from row 0 up to Termslst.Count - 1 of the terms grid. A
        /// row is listed as a duplicate when its upper-cased Code equals another row's, and each
        /// row is listed once. A row is listed in YNDetailList when its upper-cased Flag is neither
        /// Y nor N. Example: codes A, b, B give duplicates [2, 3], since b and B match after
        /// ToUpper. Flags Y, y and blank give YNDetailList [3].
        /// </summary>
        private void DoCheckDetail(out List<int> DupChkList, out List<int> YNDetailList)
        {
            DupChkList = new List<int>();
            YNDetailList = new List<int>();
            string ValueCmp = string.Empty;
            String strCellValue = string.Empty;

            // With an empty Termslst, both lists come back empty and no grid rows are checked,
            // whatever the grid holds.
            if (mycmpc.Termslst.Count() == 0)
            {
                return;
            }

            #region Duplicate Check
            for (int iPointer = 0; iPointer < mycmpc.Termslst.Count(); iPointer++)
            {
                // An empty code is not compared with other rows, but its Flag is still checked
                // below.
                String strData = sd.Cells[iPointer, sdCCols.Code].Text.TrimEnd().ToUpper();
                if (strData != "")
                {
                    ValueCmp = strData;
                    for (int iCounter = 0; iCounter < mycmpc.Termslst.Count(); iCounter++)
                    {
                        strCellValue = sd.Cells[iCounter, sdCCols.Code].Text.ToString("").ToUpper();
                        if (ValueCmp == strCellValue && iPointer != iCounter && !DupChkList.Contains(iPointer + 1))//有配對成功 && 不相同的位置 && 尚未加入清單中
                        {
                            DupChkList.Add(iPointer + 1);//+1　從下標0位置開始加入，會造成定位不易，主要是使用專案人員查看，難度較高，所以定位基礎必須＋1
                        }
                    }
                }
                string strPrice = sd.Cells[iPointer, sdCCols.Flag].Text.ToString("").ToUpper();
                if (strPrice != "Y" && strPrice != "N")
                {
                    YNDetailList.Add(iPointer + 1);
                }
            }
            #endregion
        }

        /// <summary>
        /// Marks the listed terms rows and reports them. Row numbers are 1-based, so each is
        /// reduced by 1 to address the cell. Duplicate notes are appended to the Code cell's
        /// existing note, which chkFormDBDetail cleared beforehand. Y/N notes replace the Flag
        /// cell's note.
        /// </summary>
        private void DoCheckDetailResult(string sdTextName, List<int> DoubleDetailList, List<int> NotNullList,List<int> YNDetailList)
        {
            string strMsg = "";
            List<int> DoubleDetailList2 = DoubleDetailList.Distinct().ToList();
            if (DoubleDetailList2 != null)
            {
                foreach (int iDPointer in DoubleDetailList2)
                {
                    sd.Cells[iDPointer - 1, sdCCols.Code].NoteStyle = FarPoint.Win.Spread.NoteStyle.PopupNote;
                    strMsg = Globals.EMessages.Get("Duplicate") + Globals.EMessages.Get("Code");
                    sd.Cells[iDPointer - 1, sdCCols.Code].Note = sd.Cells[iDPointer - 1, sdCCols.Code].Note + "\n- " + strMsg;
                }
            }

            if (YNDetailList != null)
            {
                foreach (int iDPointer in YNDetailList)
                {
                    sd.Cells[iDPointer - 1, sdCCols.Flag].NoteStyle = FarPoint.Win.Spread.NoteStyle.PopupNote;
                    strMsg = Globals.EMessages.Get("YorN");
                    sd.Cells[iDPointer - 1, sdCCols.Flag].Note = "- " + strMsg;
                }
            }

            string strRtn = Globals.EMessages.Get("MsgPleaseCorrect");
            if (NotNullList.Count > 0 || DoubleDetailList2.Count > 0 || YNDetailList.Count > 0)
            {
                string CheckMsg = "";
                // The three parts are joined in order: not-null, duplicate, then Y/N. Each message
                // template receives its rows joined with ", ", for example "2, 3". A newline and
                // the please-correct text follow.
                if (NotNullList.Count > 0) { CheckMsg = string.Format("付款條件設定: " + Globals.EMessages.Get("ItemDataMustInput"), string.Join(", ", NotNullList.ToArray())); }
                if (DoubleDetailList2.Count > 0) { CheckMsg += string.Format("付款條件設定: " + Globals.EMessages.Get("ItemDataDuplicate"), string.Join(", ", DoubleDetailList2.ToArray())); }
                if (YNDetailList.Count > 0) { CheckMsg += string.Format("付款條件設定: " + Globals.EMessages.Get("ItemDataYorN"), string.Join(", ", YNDetailList.ToArray())); }
                CheckMsg = (CheckMsg.Length > 0) ? (CheckMsg + "\n") : CheckMsg;
                CheckMsg += strRtn;
                DisplayMessageBoxAdv(this.Text, CheckMsg, BtnType.OK, IconType.Error, "");
                // Switches to the terms tab so the marked cells are in view.
                TabControlMain.SelectedTab = tabPageTerms;
            }
        }
        #endregion

        #region PayType
        /// <summary>
        /// Does the same as DoCheckDetail for the pay type grid sdP, looking at as many rows as
        /// PayTypelst holds. It returns at once with empty lists when PayTypelst is empty.
        /// </summary>
        private void DoCheckDetailP(out List<int> DupChkListP, out List<int> YNDetailListP)
        {
            DupChkListP = new List<int>();
            YNDetailListP = new List<int>();
            string ValueCmp = string.Empty;
            String strCellValue = string.Empty;

            if (mycmpc.PayTypelst.Count() == 0)
            {
                return;
            }

            #region Duplicate Check
            for (int iPointer = 0; iPointer < mycmpc.PayTypelst.Count(); iPointer++)
            {
                // An empty code skips the duplicate comparison, but the row's Flag is still
                // checked.
                String strData = sdP.Cells[iPointer, sdCCols.Code].Text.ToString("").ToUpper();
                if (strData != "")
                {
                    ValueCmp = strData;
                    for (int iCounter = 0; iCounter < mycmpc.PayTypelst.Count(); iCounter++)
                    {
                        strCellValue = sdP.Cells[iCounter, sdCCols.Code].Text.ToString("").ToUpper();
                        if (ValueCmp == strCellValue && iPointer != iCounter && !DupChkListP.Contains(iPointer + 1))//有配對成功 && 不相同的位置 && 尚未加入清單中
                        {
                            DupChkListP.Add(iPointer + 1);//+1　從下標0位置開始加入，會造成定位不易，主要是使用專案人員查看，難度較高，所以定位基礎必須＋1
                        }
                    }
                }
                string strPrice = sdP.Cells[iPointer, sdCCols.Flag].Text.ToString("").ToUpper();
                if (strPrice != "Y" && strPrice != "N")
                {
                    YNDetailListP.Add(iPointer + 1);
                }
            }
            #endregion
        }

        /// <summary>
        /// Does the same as DoCheckDetailResult for the pay type grid. It adds popup notes on sdP
        /// and shows an info-icon message box with the pay type labels. It then switches to the pay
        /// type tab.
        /// </summary>
        private void DoCheckDetailResultP(string sdTextName, List<int> DupChkListP, List<int> NotNullListP, List<int> YNDetailListP)
        {
            string strMsg = "";
            List<int> DoubleDetailList2 = DupChkListP.Distinct().ToList();
            if (DoubleDetailList2 != null)
            {
                foreach (int iDPointer in DoubleDetailList2)
                {
                    sdP.Cells[iDPointer - 1, sdCCols.Code].NoteStyle = FarPoint.Win.Spread.NoteStyle.PopupNote;
                    strMsg = Globals.EMessages.Get("Duplicate") + Globals.EMessages.Get("Code");
                    sdP.Cells[iDPointer - 1, sdCCols.Code].Note = sdP.Cells[iDPointer - 1, sdCCols.Code].Note + "\n- " + strMsg;
                }
            }

            if (YNDetailListP != null)
            {
                foreach (int iDPointer in YNDetailListP)
                {
                    sdP.Cells[iDPointer - 1, sdCCols.Flag].NoteStyle = FarPoint.Win.Spread.NoteStyle.PopupNote;
                    strMsg = Globals.EMessages.Get("YorN");
                    sdP.Cells[iDPointer - 1, sdCCols.Flag].Note = "- " + strMsg;
                }
            }

            string strRtn = Globals.EMessages.Get("MsgPleaseCorrect");
            if (NotNullListP.Count > 0 || DoubleDetailList2.Count > 0 || YNDetailListP.Count > 0)
            {
                string CheckMsg = "";
                if (NotNullListP.Count > 0) { CheckMsg = string.Format("付款方式設定: " + Globals.EMessages.Get("ItemDataMustInput"), string.Join(", ", NotNullListP.ToArray())); }
                if (DoubleDetailList2.Count > 0) { CheckMsg += string.Format("付款方式設定: " + Globals.EMessages.Get("ItemDataDuplicate"), string.Join(", ", DoubleDetailList2.ToArray())); }
                if (YNDetailListP.Count > 0) { CheckMsg += string.Format("付款方式設定: " + Globals.EMessages.Get("ItemDataYorN"), string.Join(", ", YNDetailListP.ToArray())); }
                CheckMsg = (CheckMsg.Length > 0) ? (CheckMsg + "\n") : CheckMsg;
                CheckMsg += strRtn;
                DisplayMessageBoxAdv(this.Text, CheckMsg, BtnType.OK, IconType.Info, "");
                TabControlMain.SelectedTab = tabPagePayType;
            }
        }
        #endregion

        /// <summary>
        /// Checks each listed text box with EEF.chkDBMaster before a query. No boxes are listed, so
        /// the loop does nothing and the check passes.
        /// </summary>
        private bool chkFormQry()
        {
            System.Windows.Forms.TextBox[] tb = { };
            foreach (System.Windows.Forms.TextBox t in tb)
            {
                if (!EEF.chkDBMaster(t, null))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A PrimaryID of 0 means no record has been chosen yet. A message then asks the user to
        /// query and pick a record before editing.
        /// </summary>
        private bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改.", BtnType.OK, IconType.Info, "");
                return false;
            }
            return true;
        }

        #region === EDIT ZONE  =============   ==========================    ===========================
        public void _Do______________________()
        {
        }

        public override void DoQry()
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region functions ======== 內碼清單 / 載入資料 / 查詢資料 ==========================    ===========================
        public override void DoLoad()
        {
        }
        #endregion

        public override void DoExcel()
        {
        }

        public override void DoPrint()
        {
        }
    }
}
