/*
 * Base window for data-entry forms. It routes F1–F12 and Esc to toolbar buttons. Each button
 * handler sets the shared mode number myform.TBStatus (0 idle, 1 after add-new or copy, 2 after
 * edit) and runs a fixed chain of overridable hooks: Before…, SetControls, then defaults or data,
 * then After…. It then calls SetButtons, SetButtons_Grid, SetButtons_forForm and
 * ShowFormStatusDesc to match the controls to the new mode. EEF, EEBF and FBindingSource are
 * created only in the Load handler, so code that uses them needs Load to have run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using static CRM.UC_Main;
namespace CRM
{
    public partial class fmBaseData : Form
    {
        #region private variables

        /// <summary>
        /// One shared tooltip object; btnClear_MouseMove rewrites its body and header on every
        /// mouse move instead of building a new one.
        /// </summary>
        Syncfusion.Windows.Forms.Tools.ToolTipInfo toolTipInfo = new Syncfusion.Windows.Forms.Tools.ToolTipInfo();

        /// <summary>
        /// Icon handed to the next message box; the constructor seeds it from image 0 when the list
        /// has one, and each DisplayMessageBoxAdv call overwrites it.
        /// </summary>
        Image SelectedIcon;
        /// <summary>
        /// Backing store for TotalRecordCnt; nothing in this class reads it.
        /// </summary>
        int FTotalRecordCnt;
        int FTBStatus;
        object FPrimaryBLL;
        /// <summary>
        /// Backing store for SubProgram; FormClosing turns a null value into "" before passing it
        /// on.
        /// </summary>
        String FSubProgram;
        public bool FAllowDelete;   
        /// <summary>
        /// Backing store for AllowPrint; SetButtons reloads it from the "reportflag" authority
        /// check, and it gates both Excel export and printing.
        /// </summary>
        public bool FAllowPrint;
        /// <summary>
        /// Created in the Load handler; its PositionChanged event re-runs all three button setters.
        /// </summary>
        private BindingSource FBindingSource;
        /// <summary>
        /// Set to the form's Name on load and used as the program key for every CheckAuthority
        /// call.
        /// </summary>
        String FProgramCode;
        /// <summary>
        /// Add and edit start as allowed so a handler called before the first SetButtons is not
        /// blocked; SetButtons then replaces both with the authority results.
        /// </summary>
        public bool FAllowAddNew = true;
        public bool FAllowEdit = true;
        /// <summary>
        /// Both helpers are created in the Load handler and stay null until then, so handlers that
        /// use them fail if called earlier.
        /// </summary>
        EEFunction EEF;
        EEBaseFunction EEBF;
        /// <summary>
        /// Handshake between txtDB_KeyDown, which stores the helper's result here, and
        /// txtDB_TextChanged, which passes it on once and then resets it.
        /// </summary>
        public bool FlagItemBack = false;
        /// <summary>
        /// Built in the constructor with two items that call the DoSaveWidths and DoLoadWidths
        /// hooks; it is public so other code can attach it.
        /// </summary>
        public System.Windows.Forms.ContextMenu custommenu;
        #endregion
        /// <summary>
        /// Per-form state; its TBStatus value drives every enable rule in SetButtons and
        /// SetButtons_Grid.
        /// </summary>
        public fmBaseData.formInfo myform = new fmBaseData.formInfo();
        public fmBaseData.myStk1 stk1 = new fmBaseData.myStk1();
        public fmBaseData.myStk2 stk2 = new fmBaseData.myStk2();


        /// <summary>
        /// Each caption puts the function key above the action text, matching the keys
        /// ProcessCmdKey maps; btnQry and btnSearch both show F4.
        /// </summary>
        public fmBaseData()
        {
            InitializeComponent();
            btnAddNew.Text = "F1\r\n新增\r\n"; btnAddNew.ToolTipText = "新增資料";
            btnEdit.Text = "F2\r\n修改\r\n"; btnEdit.ToolTipText = "修改資料";
            btnSaveChange.Text = "F3\r\n存檔\r\n"; btnSaveChange.ToolTipText = "存檔";
            btnQry.Text = "F4\r\n查詢\r\n";   btnQry.ToolTipText = "查詢資料";
            btnSearch.Text = "F4\r\n查詢\r\n";   btnSearch.ToolTipText = "查詢資料";
            btnCopy.Text = "F5\r\n--\r\n";    btnCopy.ToolTipText = "--";
            btnFunction.Text = "F6\r\n--\r\n";    btnFunction.ToolTipText = "--";
            btnExcel.Text = "F7\r\n匯出\r\n";    btnExcel.ToolTipText = "匯出資料至Excel";
            btnPrint.Text = "F8\r\n列印\r\n"; btnPrint.ToolTipText = "列印資料";
            btnCancelEdit.Text = "F9\r\n取消\r\n"; btnCancelEdit.ToolTipText = "取消";
            btnClose.Text = "F10\r\n結束\r\n"; btnClose.ToolTipText = "結束";
            btnGridInsert.Text = "F11\r\n插入 行\r\n"; btnGridInsert.ToolTipText = "插入一筆資料";
            btnGridDelete.Text = "F12\r\n刪除 行\r\n"; btnGridDelete.ToolTipText = "刪除一筆資料";
            btnESC.Text = "ESC\r\n跳離\r\n"; btnESC.ToolTipText = "跳離";
            lblSubject.Text = "";
            // Replaces the default toolstrip painting with a plain base ToolStripRenderer.
            BtnNavigator.Renderer = new ToolStripRenderer();
            custommenu = new System.Windows.Forms.ContextMenu();
            custommenu.MenuItems.Add("&Save fields width", new System.EventHandler(this.ContextMenu_SaveWidths));
            custommenu.MenuItems.Add("&Load fields width", new System.EventHandler(this.ContextMenu_LoadWidths));

            // The guard avoids an index error when the image list is empty.
            if (imageListAdv1.Images.Count > 0)
            {
                SelectedIcon = imageListAdv1.Images[0];
            }
        }

        /// <summary>
        /// Pushes a Ctrl+C keystroke to whichever control has focus, so the copy is done by that
        /// control.
        /// </summary>
        void ContextMenu_Copy(object sender, System.EventArgs e)
        {
            SendKeys.Send("^{c}");
        }

        void ContextMenu_Paste(object sender, System.EventArgs e)
        {
            SendKeys.Send("^{v}");
        }
        /// <summary>
        /// Menu item handler; the actual width saving lives in the overridable DoSaveWidths.
        /// </summary>
        void ContextMenu_SaveWidths(object sender, System.EventArgs e)
        {
            DoSaveWidths();
        }
        void ContextMenu_LoadWidths(object sender, System.EventArgs e)
        {
            DoLoadWidths();
        }
        /// <summary>
        /// Tests keys in a fixed order, and the first match whose button is enabled runs that
        /// button's click handler and returns true to consume the key. A hidden but enabled button
        /// still reacts to its key. Handlers receive null event args.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+F10 is consumed with no action, so it never reaches the base handling.
            if (keyData == (Keys.F10 | Keys.Control))
            {
                return true;
            }
            if (keyData == Keys.F1 && btnAddNew.Enabled)
            {
                btnAddNew_Click(this, null);
                return true;
            }
            if (keyData == Keys.F2 && btnEdit.Enabled)
            {
                btnEdit_Click(this, null);
                return true;
            }
            if (keyData == Keys.F3 && btnSaveChange.Enabled)
            {
                btnSaveChange_Click(this, null);
                return true;
            }
            // F4 prefers btnQry; when both query buttons are enabled, the key never reaches
            // btnSearch.
            if (keyData == Keys.F4 && btnQry.Enabled)
            {
                btnQry_Click(this, null);
                return true;
            }
            // Reached only when btnQry is disabled, as in the MasterDetailPOS layout where
            // SetButtons hides and disables btnQry.
            if (keyData == Keys.F4 && btnSearch.Enabled)
            {
                btnSearch_Click(this, null); ;
                return true;
            }
            if (keyData == Keys.F5 && btnCopy.Enabled)
            {
                btnCopy_Click(this, null);
                return true;
            }
            if (keyData == Keys.F6 && btnFunction.Enabled)
            {
                btnFunction_Click(this, null); ;
                return true;
            }
            if (keyData == Keys.F7 && btnExcel.Enabled)
            {
                btnExcel_Click(this, null);
                return true;
            }
            if (keyData == Keys.F8 && btnPrint.Enabled)
            {
                btnPrint_Click(this, null);
                return true;
            }
            if (keyData == Keys.F9 && btnCancelEdit.Enabled)
            {
                btnCancelEdit_Click(this, null);
                return true;
            }
            if (keyData == Keys.F10 && btnClose.Enabled)
            {
                btnClose_Click(this, null);
                return true;
            }
            if (keyData == Keys.F11 && btnGridInsert.Enabled)
            {
                btnGridInsert_Click(this, null);
                return true;
            }
            if (keyData == Keys.F12 && btnGridDelete.Enabled)
            {
                btnGridDelete_Click(this, null);
                return true;
            }
            if (keyData == Keys.Escape && btnESC.Enabled)
            {
                btnESC_Click(this, null);
                return true;
            }

            // Keys with no mapping, or whose button is disabled, go on to normal processing by the
            // focused control.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region "Form主評估button清單"
        // fmBaseData_Load, fmBaseData_FormClosing
        // SetButtons, SetButtons_Grid
        private void fmBaseData_Load(object sender, EventArgs e)
        {
            // Load order matters: the binding source, EEF and EEBF must exist before any
            // SetButtons or handler call. TBStatus starts at 0, the window moves to the top-left,
            // and the form's Name becomes the authority key.
            FBindingSource = new BindingSource();
            FBindingSource.PositionChanged += new System.EventHandler(this.FBindingSource_PositionChanged);
            EEF = new EEFunction();
            EEBF = new EEBaseFunction();
            myform.TBStatus = 0;
            this.Left = 0;
            this.Top = 0;
            FProgramCode = this.Name;
            GridInfo.Text = "";
            // The search covers nested containers, and only the first control named idTextBox gets
            // the click handler.
            Control[] c = this.Controls.Find("idTextBox", true);
            if (c.Length != 0)
            {
                c[0].Click += new System.EventHandler(this.idTextBox_Click);
            }
            // When a control named btnClear exists, it gets both the clear action and the
            // tooltip-on-hover handler.
            Control[] d = this.Controls.Find("btnClear", true);
            if (d.Length != 0)
            {
                d[0].Click += new System.EventHandler(this.btnClear_Click);
                d[0].MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnClear_MouseMove);
            }
        }
        /// <summary>
        /// The sender must be a TextBox, or the cast throws. The form name and that box's current
        /// text go to EEBF.ShowUpdateLog.
        /// </summary>
        public void idTextBox_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox tEmp = new System.Windows.Forms.TextBox();
            tEmp = (System.Windows.Forms.TextBox)sender;
            EEBF.ShowUpdateLog(this.Name, tEmp.Text);
        }
        public void test()
        {
            System.Windows.Forms.TextBox tEmp = new System.Windows.Forms.TextBox();
            EEBF.ShowUpdateLog(this.Name, tEmp.Text);
        }
        /// <summary>
        /// Waits for background work first. If the form is idle (TBStatus 0), closing goes ahead
        /// without a prompt; otherwise the user confirms, and only after a Yes does the DoUsingData
        /// "deletepro" call run.
        /// </summary>
        private void fmBaseData_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 處理 Background Work
            this.WaitBackgroundWorker();
            #endregion

            if (myform.TBStatus != 0)
            {
                // The prompt text joins two message entries with a space; No cancels the close and
                // leaves the mode untouched.
                System.Windows.Forms.DialogResult result = DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("NotyetSave") + " " + Globals.EMessages.Get("ExitFunction"), BtnType.YesNo, IconType.Info);
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                if (SubProgram == null || SubProgram == "")
                {
                    SubProgram = "";
                }


                // Passes the login PID, form name, sub-program and current PrimaryID as text; with
                // PrimaryID 0 that is "0".
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, SubProgram, myform.PrimaryID.ToString());
                e.Cancel = false;
            }
        }
        public void _SetButton______________________() { }
        /// <summary>
        /// Re-reads the three permissions on every call, then enables buttons by mode. Add, edit,
        /// query, navigation, copy and output need mode 0; save and cancel need mode 1 or 2. The
        /// switch then adjusts visibility per form type. Example: Master form, mode 0, print
        /// allowed: btnPrint ends enabled but hidden, and the PrimaryID ≤ 0 step at the end makes
        /// it visible again.
        /// </summary>
        public void SetButtons()
        {
            AllowAddNew = EEF.CheckAuthority(FProgramCode, "appendflag");
            AllowEdit = EEF.CheckAuthority(FProgramCode, "editflag");
            AllowPrint = EEF.CheckAuthority(FProgramCode, "reportflag");
            btnAddNew.Enabled = (myform.TBStatus == 0 && AllowAddNew == true);
            btnEdit.Enabled = (myform.TBStatus == 0 && AllowEdit == true);
            btnSaveChange.Enabled = (myform.TBStatus == 1 || myform.TBStatus == 2);
            btnCancelEdit.Enabled = (myform.TBStatus == 1 || myform.TBStatus == 2);
            btnQry.Enabled = (myform.TBStatus == 0);
            btnSearch.Enabled = (myform.TBStatus == 0);
            btnESC.Enabled = (myform.TBStatus == 0);
            btnCopy.Enabled = (myform.TBStatus == 0 && AllowAddNew == true);
            // The panel button starts disabled for every form type; only MasterDetailSave
            // re-enables it, and even then it stays hidden.
            btnFunction.Enabled = false;
            btnExcel.Enabled = (myform.TBStatus == 0 && AllowPrint == true);
            btnPrint.Enabled = (myform.TBStatus == 0 && AllowPrint == true);
            btnFirst.Enabled = (myform.TBStatus == 0);
            btnPrior.Enabled = (myform.TBStatus == 0);
            btnNext.Enabled = (myform.TBStatus == 0);
            btnLast.Enabled = (myform.TBStatus == 0);
            switch (myform.formType)
            {
                case InvFormType.MasterDetail:
                    btnExcel.Visible = true;
                    btnVisableEnable(btnSearch, false, false);
                    btnVisableEnable(btnPrint, true, (btnPrint.Enabled));
                    // The data-import form keeps save on and shows navigation greyed out.
                    if (new string[] { "frmDataImport" }.Contains(this.Name))
                    {
                        btnVisableEnable(btnSaveChange, true, true);
                        btnVisableEnable(btnFirst, true, false);
                        btnVisableEnable(btnPrior, true, false);
                        btnVisableEnable(btnNext, true, false);
                        btnVisableEnable(btnLast, true, false);
                        // Enable flags above were computed from the previous mode; forcing mode 1
                        // here affects only later calls, such as the SetButtons_Grid call that
                        // usually follows.
                        myform.TBStatus = 1;
                    }
                    break;

                case InvFormType.Master:
                    btnExcel.Visible = true;
                    btnVisableEnable(btnSearch, false, false);
                    // Hidden but keeps its computed enable state, so the PrimaryID check at the
                    // end can reveal it.
                    btnVisableEnable(btnPrint, false, (btnPrint.Enabled));
                    if (new string[] { "frmCode" }.Contains(this.Name))
                    {
                        btnVisableEnable(btnFirst, true, false);
                        btnVisableEnable(btnPrior, true, false);
                        btnVisableEnable(btnNext, true, false);
                        btnVisableEnable(btnLast, true, false);
                    }
                    break;

                // Query, print and Excel are hidden and disabled. btnSearch stays visible with its
                // enable state recomputed from the mode, so F4 goes to search on this layout.
                case InvFormType.MasterDetailPOS:
                    btnExcel.Visible = true;
                    btnVisableEnable(btnQry, false, false);
                    btnVisableEnable(btnPrint, false, false);
                    btnVisableEnable(btnExcel, false, false);
                    btnSearch.Enabled = (myform.TBStatus == 0);
                    break;

                // Function and Excel are hidden yet enabled, so F6 and F7 still reach their
                // handlers through ProcessCmdKey. Print, cancel and ESC are forced on whatever the
                // mode.
                case InvFormType.MasterDetailSave:
                    btnVisableEnable(btnSearch, false, false);
                    btnVisableEnable(btnFunction, false, true);
                    btnVisableEnable(btnExcel, false, true);
                    btnVisableEnable(btnPrint, true, true);
                    btnVisableEnable(btnCancelEdit, true, true);
                    btnVisableEnable(btnESC, true, true);
                    break;

                // Add and edit are removed for this layout; navigation is shown but greyed out.
                case InvFormType.DetailQEdit:
                    btnExcel.Visible = true;
                    btnVisableEnable(btnAddNew, false, false);
                    btnVisableEnable(btnEdit, false, false);
                    btnVisableEnable(btnSearch, false, false);
                    btnVisableEnable(btnPrint, true, (btnPrint.Enabled));
                    btnVisableEnable(btnFirst, true, false);
                    btnVisableEnable(btnPrior, true, false);
                    btnVisableEnable(btnNext, true, false);
                    btnVisableEnable(btnLast, true, false);
                    break;

                case InvFormType.Report:
                    btnExcel.Visible = true;
                    btnVisableEnable(btnEdit, false, false);
                    btnVisableEnable(btnSaveChange, false, false);
                    btnVisableEnable(btnSearch, false, false);
                    btnVisableEnable(btnCancelEdit, false, false);
                    btnVisableEnable(btnPrint, true, (btnPrint.Enabled));         // Form="Report",顯示列印鈕
                    

                    // The add button is widened and relabelled for this report layout; the mode is
                    // then pinned to 0.
                    btnAddNew.Width = 66;
                    btnAddNew.Text = "F1\n重新設定\r\n";
                    btnVisableEnable(btnFirst, true, false);
                    btnVisableEnable(btnPrior, true, false);
                    btnVisableEnable(btnNext, true, false);
                    btnVisableEnable(btnLast, true, false);
                    myform.TBStatus = 0;

                    break;
            }


            // With no current record (PrimaryID 0 or negative), Excel and Print are both shown,
            // and both take btnPrint's enable state at this point.
            if (myform.PrimaryID <= 0)
            {
                btnVisableEnable(btnExcel, true, btnPrint.Enabled);
                btnVisableEnable(btnPrint, true, btnPrint.Enabled);
            }
        }
        /// <summary>
        /// Hides both grid buttons first, so only the form types named below ever show them. For
        /// MasterDetail and DetailQEdit, they are enabled outside mode 0 when add or edit is
        /// allowed. Example: mode 2, AllowEdit true, AllowAddNew false → both enabled.
        /// </summary>
        public void SetButtons_Grid()
        {
            btnVisableEnable(btnGridInsert, false, false);
            btnVisableEnable(btnGridDelete, false, false);
            if (myform.formType == InvFormType.MasterDetail || myform.formType == InvFormType.DetailQEdit)
            {
                btnVisableEnable(btnGridInsert, true, ((myform.TBStatus != 0) && (AllowAddNew == true || AllowEdit == true)));
                btnVisableEnable(btnGridDelete, true, ((myform.TBStatus != 0) && (AllowAddNew == true || AllowEdit == true)));
            }
            else if (myform.formType == InvFormType.MasterDetailPOS)
            {
                // POS layout shows the insert button but never enables it; delete follows the
                // normal rule.
                btnVisableEnable(btnGridInsert, true, false);
                btnVisableEnable(btnGridDelete, true, ((myform.TBStatus != 0) && (AllowAddNew == true || AllowEdit == true)));
            }
        }
        /// <summary>
        /// Overload for toolbar buttons; the one below does the same for ordinary buttons.
        /// </summary>
        public void btnVisableEnable(ToolStripButton btn, bool VisableStat, bool EnableStat)
        {
            btn.Visible = VisableStat;
            btn.Enabled = EnableStat;
        }
        public void btnVisableEnable(System.Windows.Forms.Button btn, bool VisableStat, bool EnableStat)
        {
            btn.Visible = VisableStat;
            btn.Enabled = EnableStat;
        }
        #endregion

        public int TotalRecordCnt { get => FTotalRecordCnt; set => FTotalRecordCnt = value; }
        public object PrimaryBLL { get => FPrimaryBLL; set => FPrimaryBLL = value; }
        public String SubProgram { get => FSubProgram; set => FSubProgram = value; }
        public bool AllowPrint { get => FAllowPrint; set => FAllowPrint = value; }
        public bool AllowAddNew { get => FAllowAddNew; set => FAllowAddNew = value; }
        public bool AllowEdit { get => FAllowEdit; set => FAllowEdit = value; }
        #region Form的所有virtual行為
        // DoButtonPanel, DoGridNewRow, BeforeGoFirst,BeforeGoNext,BeforeGoPrior,BeforeGoLast
        // BeforeLoad, AfterLoad,BeforeQry, FillData, UpdateData, SetControls, BeforeEdit
        // DoCopy,DoExcel,DoPrint, ShowFormStatusDesc
        public void _define_public_virtual______________________() { }
        public virtual void SetButtons_forForm() { }
        public virtual void DoButtonPanel() { }
        public virtual void DoGridNewRow(DoGridNewRowType type = DoGridNewRowType.Insert) { }
        public virtual void DoGridDeleteRow() { }

        /// <summary>
        /// Before… hooks return false to abort an action; the defaults let every action proceed.
        /// </summary>
        public virtual bool BeforeAddNew() { return true; }
        public virtual void AfterAddNew() { }

        public virtual bool BeforeEdit() { return true; }
        public virtual void AfterEdit() { }

        public virtual bool BeforeEndEdit() { return true; }
        public virtual void AfterEndEdit() { }

        public virtual bool BeforeCancelEdit() { return true; }
        public virtual void AfterCancelEdit() { }

        /// <summary>
        /// btnQry_Click calls AfterQry last and does not read its return value.
        /// </summary>
        public virtual bool BeforeQry() { return true; }
        public virtual bool AfterQry() { return true; }

        public virtual bool BeforeCopy() { return true; }
        public virtual void AfterCopy() { }
        public virtual void BeforeSearch()
        {
        }


        public virtual bool BeforeGo() { return true; }
        /// <summary>
        /// -1 tells the navigation click handlers to skip AfterGo; with these defaults no
        /// navigation button reaches AfterGo.
        /// </summary>
        public virtual int BeforeGoFirst() { return -1; }
        public virtual int BeforeGoNext() { return -1; }
        public virtual int BeforeGoPrior() { return -1; }
        public virtual int BeforeGoLast() { return -1; }

        public virtual void AfterGo() { }

        public virtual void BeforeLoad() { }
        public virtual void AfterLoad() { }

        public virtual bool BeforeESC() { return true; }
        public virtual void AfterESC() { }

        public virtual bool BeforeScroll() { return true; }
        public virtual void AfterScroll() { }

        public virtual void ShowFormStatusDesc() { }
        public virtual void FillData() { }
        public virtual void FillData(String str) { }
        public virtual bool DoCopy(String str) { return true; }
        /// <summary>
        /// Return true when the save succeeded, so btnSaveChange_Click goes back to mode 0.
        /// Returning false keeps the current mode, and throwing shows an error and restores the
        /// previous mode.
        /// </summary>
        public virtual bool UpdateData() { return true; }
        public virtual void SetControls() { }
        public virtual void SetDefaultValue() { }

        public virtual void DoExcel() { }
        public virtual void DoPrint() { }
        public virtual void DoQry() { }
        public virtual void DoLoad() { }

        public virtual void AfterLoad_ButtonSet() { }
        public virtual void BeforeEdit_ButtonSet() { }
        /// <summary>
        /// Called from the custommenu items built in the constructor.
        /// </summary>
        public virtual void DoSaveWidths() { }
        public virtual void DoLoadWidths() { }

        #endregion
        #region "FBindingSource, GoFirst, GoPrior, GoNext, GoLast"
        /// <summary>
        /// SetButtons_forForm runs last, so a derived form's own button rules override the base
        /// ones.
        /// </summary>
        private void FBindingSource_PositionChanged(object sender, EventArgs e)
        {
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
        }
        /// <summary>
        /// Resolves "CRM." plus myform.MasterBLLName with Type.GetType and creates an instance
        /// through its parameterless constructor. It then calls that type's parameterless
        /// GetFirstId method and unboxes the result as int. A null result gives 0. An unresolved
        /// type makes Activator throw, a missing method throws on Invoke, and a non-int result
        /// fails the cast.
        /// </summary>
        public int GetIDmin()
        {
            int tempKey = 0;

            // 取得主KEY
            string sqlEx = "GetFirstId";
            String s = "";
            object[] arguments;
            s = "CRM." + myform.MasterBLLName;
            Type type = Type.GetType(s);
            object _thisBindingSourceClassInstance = Activator.CreateInstance(type);
            s = "";
            arguments = new object[] { };
            object o = type.GetMethod(sqlEx).Invoke(_thisBindingSourceClassInstance, arguments);
            if (o != null)
            {
                tempKey = (int)o;
            }
            // 最小值
            return tempKey;

        }
        /// <summary>
        /// Same reflection path as GetIDmin, but it calls GetTotalCount; a null result is reported
        /// as 0.
        /// </summary>
        public int GetTotalCount()
        {
            int tempKey = 0;

            string sqlEx = "GetTotalCount";
            String s = "";
            object[] arguments;
            s = "CRM." + myform.MasterBLLName;
            Type type = Type.GetType(s);
            object _thisBindingSourceClassInstance = Activator.CreateInstance(type);
            s = "";
            arguments = new object[] { };
            object o = type.GetMethod(sqlEx).Invoke(_thisBindingSourceClassInstance, arguments);
            if (o != null)
            {
                tempKey = (int)o;
            }
            return tempKey;

        }
        #endregion

        #region "btn***_Click()"
        // btnFirst, btnPrior, btnNext, btnLast
        // btnAddNew, btnEdit, btnSaveChange, btnQry, btnCancelEdit, btnCopy, btnSearch
        // btnExcel, btnPrint, btnESC, btnFun,
        // btnClose, btnClear, 
        // btnGridInsert, btnGridDelete
        public void _btn_Click______________________() { }
        /// <summary>
        /// AfterGo runs only when the hook returns something other than -1, so the hook both moves
        /// the record and tells whether it moved.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (BeforeGoFirst() != -1)
                AfterGo();
        }
        private void btnPrior_Click(object sender, EventArgs e)
        {
            if (BeforeGoPrior() != -1)
                AfterGo();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (BeforeGoNext() != -1)
                AfterGo();
        }
        private void btnLast_Click(object sender, EventArgs e)
        {
            if (BeforeGoLast() != -1)
                AfterGo();
        }



        #region 輸入類
        /// <summary>
        /// Without add permission, it shows a message and returns before the button refresh.
        /// Otherwise mode 1 is set before SetControls so the controls see the new mode, and
        /// defaults fill in afterwards. The buttons refresh even when BeforeAddNew says no.
        /// </summary>
        public void btnAddNew_Click(object sender, EventArgs e)
        {
            if (!AllowAddNew)
            {
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("NoAddNewAuth"), BtnType.OK, IconType.Info);
                return;
            }
            if (BeforeAddNew() == true)
            {
                myform.TBStatus = 1;
                SetControls();
                SetDefaultValue();

                AfterAddNew();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
            ShowFormStatusDesc();
        }
        /// <summary>
        /// BeforeEdit always runs first. Edit mode needs it to return true and a nonzero PrimaryID,
        /// except for the two forms named here, which enter edit even when BeforeEdit returns false
        /// or PrimaryID is 0. FillData runs after SetDefaultValue, so loaded record values
        /// overwrite the defaults.
        /// </summary>
        public void btnEdit_Click(object sender, EventArgs e)
        {
            if (!AllowEdit)
            {
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("NoEditAuth"), BtnType.OK, IconType.Info);
                return;
            }
            if ((BeforeEdit() == true && myform.PrimaryID != 0) || (this.Name == "frmMyCmp" || this.Name == "frmSetting"))
            {
                myform.TBStatus = 2;
                SetControls();
                SetDefaultValue();
                FillData();

                AfterEdit();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
            ShowFormStatusDesc();
        }
        /// <summary>
        /// When BeforeEndEdit refuses, nothing changes and the buttons are not refreshed.
        /// </summary>
        public void btnSaveChange_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            if (BeforeEndEdit() == true)
            {

                // Kept so a failed save can return to add or edit mode and the user can keep
                // typing.
                int tempTBStatus = myform.TBStatus;

                try {
                    // An exception from SetControls or AfterEndEdit after the mode was set to 0 is
                    // also caught, and the mode goes back to the saved value.
                    if (UpdateData() == true)
                    {
                        myform.TBStatus = 0;
                        SetControls();

                        AfterEndEdit();
                    }

                } catch (Exception ex) {
                    //開啟錯誤訊息視窗
                    DisplayMessageBoxAdv(this.Text, "btnSaveChange_Click, ErrorFlag:" + myform.ErrorFlag + "," + Globals.EMessages.Get("SaveChangeError") + ex.Message, BtnType.OK, IconType.Info, "");
                    myform.TBStatus = tempTBStatus;  //add code 失敗可繼續輸入
                }

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                ShowFormStatusDesc();
            }

            // Runs on every path through this method that does not throw, including a refused
            // BeforeEndEdit.
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Returns to mode 0 and resets defaults. It reloads the record except on the two forms
        /// named below, which keep what SetDefaultValue left. The buttons refresh even if
        /// BeforeCancelEdit says no.
        /// </summary>
        public void btnCancelEdit_Click(object sender, EventArgs e)
        {
            if (BeforeCancelEdit() == true)
            {
                myform.TBStatus = 0;
                SetControls();
                SetDefaultValue();
                if (this.Name != "frmMaster" && this.Name != "frmUserSetup")
                {
                    FillData();
                }
                AfterCancelEdit();
            }
            SetButtons();
            SetButtons_Grid();
            SetButtons_forForm();
            ShowFormStatusDesc();
        }
        #endregion

        #region 動作類
        /// <summary>
        /// Mode is set to 0 before DoQry so the controls are read-only while results load. AfterQry
        /// runs after the button refresh, so it sees the final button states.
        /// </summary>
        public void btnQry_Click(object sender, EventArgs e)
        {
            if (BeforeQry() == true)
            {
                myform.TBStatus = 0;
                SetControls();
                DoQry();

                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                ShowFormStatusDesc();

                AfterQry();
            }
        }
        /// <summary>
        /// Enters mode 1 like add-new but skips SetDefaultValue, so the current field values stay
        /// as the starting point for the new record. This handler has no permission check;
        /// SetButtons enables the button only with AllowAddNew.
        /// </summary>
        public void btnCopy_Click(object sender, EventArgs e)
        {
            if (BeforeCopy() == true)
            {
                myform.TBStatus = 1;   // 後面的都會被清空不能有
                SetControls();
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                ShowFormStatusDesc();
                AfterCopy();
            }

        }
        /// <summary>
        /// Opens EEBF.fQry_Show with a temporary text box named after the master table. An empty
        /// string result stops without reloading; null or any other value leads to FillData. The
        /// result string is not passed to FillData.
        /// </summary>
        public void btnSearch_Click(object sender, EventArgs e)
        {
            BeforeSearch();
            System.Windows.Forms.TextBox txtTempBindItem = new System.Windows.Forms.TextBox();
            txtTempBindItem.Name = myform.MasterTable;

            if (new string[] { "pos1" }.Contains(myform.MasterTable))
            {
                // Only the "pos1" master table gets the form state attached through the Tag.
                txtTempBindItem.Tag = myform;    // 啟動voice專用
            }

            String rsltStr = null;
            String tempStr3 = EEBF.fQry_Show(txtTempBindItem);
            rsltStr = tempStr3;
            if (tempStr3 != null)
            {
                if (rsltStr == "") { return; }
            }
            FillData();
            SetButtons();
            ShowFormStatusDesc();
        }
        /// <summary>
        /// Excel export and printing share one permission flag and one refusal message key.
        /// </summary>
        public void btnExcel_Click(object sender, EventArgs e)
        {
            if (!AllowPrint)
            {
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("NoExcelPrintAuth"), BtnType.OK, IconType.Info);
                return;
            }

            DoExcel();
        }
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (!AllowPrint)
            {
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("NoExcelPrintAuth"), BtnType.OK, IconType.Info);
                return;
            }

            DoPrint();
        }
        /// <summary>
        /// Leaves edit mode without resetting defaults or reloading data, unlike cancel; AfterESC
        /// runs before the buttons refresh.
        /// </summary>
        public void btnESC_Click(object sender, EventArgs e)
        {
            if (BeforeESC() == true)
            {
                myform.TBStatus = 0;
                SetControls();

                AfterESC();
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                ShowFormStatusDesc();
            }
        }

        #endregion

        public void btnFunction_Click(object sender, EventArgs e)
        {
            DoButtonPanel();
        }
        /// <summary>
        /// BeginInvoke queues Close to run after the current handler, including any key processing,
        /// has returned; FormClosing then still decides whether the window really closes.
        /// </summary>
        public void btnClose_Click(object sender, EventArgs e)
        {
            #region 處理 Background Work
            this.WaitBackgroundWorker();
            #endregion
            this.BeginInvoke((MethodInvoker)delegate {
                Close(); // runs on UI thread
                return;
            });
        }
        /// <summary>
        /// Sets FirstQryFlag back to true before SetDefaultValue runs, so the defaults are applied
        /// with the flag set.
        /// </summary>
        public void btnClear_Click(object sender, EventArgs e)
        {
            myform.FirstQryFlag = true;
            SetDefaultValue();

        }
        /// <summary>
        /// Load attaches this to the control named btnClear, and the cast requires that control to
        /// be a Syncfusion ButtonAdv.
        /// </summary>
        public void btnClear_MouseMove(object sender, EventArgs e)
        {
            toolTipInfo.Body.Size = new System.Drawing.Size(20, 20);
            toolTipInfo.Body.Text = Globals.EMessages.Get("btnClear"); // "可以回到上次查詢的資料!";
            toolTipInfo.Body.TextMargin = new System.Windows.Forms.Padding(3);
            toolTipInfo.Header.Text = "";
            Syncfusion.Windows.Forms.ButtonAdv tEmp = (Syncfusion.Windows.Forms.ButtonAdv)sender;
            superToolTip1.SetToolTip(tEmp, toolTipInfo);
        }
        /// <summary>
        /// Always asks for an insert; other DoGridNewRowType values are passed only by direct calls
        /// to DoGridNewRow.
        /// </summary>
        public void btnGridInsert_Click(object sender, EventArgs e)
        {
            DoGridNewRow(DoGridNewRowType.Insert);
        }
        public void btnGridDelete_Click(object sender, EventArgs e)
        {
            DoGridDeleteRow();
        }
        #endregion

        #region DisplayMessageBoxAdv

        /// <summary>
        /// Sets the Syncfusion message box styling, which is static and shared by every later
        /// MessageBoxAdv in the process. It maps BtnType one-to-one onto the standard button sets.
        /// Icons are chosen by index: Warning 0, Error 1, OK 2, Info and Question 3.
        /// </summary>
        public DialogResult DisplayMessageBoxAdv(string CaptionText, string bdyText, BtnType btnType = BtnType.OK, IconType iconType = IconType.Info, String fmname = "")
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.OK;
            Syncfusion.Windows.Forms.MessageBoxAdv.Office2013Theme = Syncfusion.Windows.Forms.Office2013Theme.Colorful;
            Syncfusion.Windows.Forms.MessageBoxAdv.MessageBoxStyle = Syncfusion.Windows.Forms.MessageBoxAdv.Style.Office2013;
            Syncfusion.Windows.Forms.MessageBoxAdv.MaximumSize = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
            Syncfusion.Windows.Forms.MessageBoxAdv.RightToLeft = RightToLeft.No;
            Syncfusion.Windows.Forms.LocalizationProvider.Provider = null;
            System.Windows.Forms.MessageBoxButtons sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.OK;

            if (btnType == BtnType.OK)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.OK;
            }
            else if (btnType == BtnType.OKCancel)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.OKCancel;
            }
            else if (btnType == BtnType.YesNo)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.YesNo;
            }
            else if (btnType == BtnType.YesNoCancel)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
            }
            else if (btnType == BtnType.RetryCancel)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.RetryCancel;
            }
            else if (btnType == BtnType.AbortRetryIgnore)
            {
                sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore;
            }

            // The list must hold at least four images; this indexing sits outside the try and
            // throws otherwise.
            SelectedIcon = imageListAdv1.Images[3];
            if (iconType == IconType.Warning)
            {
                SelectedIcon = imageListAdv1.Images[0];
            }
            else if (iconType == IconType.Error)
            {
                SelectedIcon = imageListAdv1.Images[1];
            }
            else if (iconType == IconType.OK)
            {
                SelectedIcon = imageListAdv1.Images[2];
            }
            else if (iconType == IconType.Info)
            {
                SelectedIcon = imageListAdv1.Images[3];
            }
            else
            {
                SelectedIcon = imageListAdv1.Images[3];
            }

            // Any exception from Show is swallowed and the caller gets OK, so callers cannot tell
            // a failed display from an OK click.
            try
            {
                result = Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, bdyText, CaptionText, sfMsgBtnType, SelectedIcon, SelectedIcon.Size);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Always shows Yes/No with image 4, whatever btnType and iconType hold. Yes makes the
        /// first button the default and anything else makes No the default. If Show throws, it
        /// returns OK, which matches neither Yes nor No.
        /// </summary>
        public DialogResult DisplayMessageBoxAdvChoice(string CaptionText, string bdyText, BtnType btnType, IconType iconType, DefaultBtn defaultBtn)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.OK;
            Syncfusion.Windows.Forms.MessageBoxAdv.Office2013Theme = Syncfusion.Windows.Forms.Office2013Theme.Colorful;
            Syncfusion.Windows.Forms.MessageBoxAdv.MessageBoxStyle = Syncfusion.Windows.Forms.MessageBoxAdv.Style.Office2013;
            Syncfusion.Windows.Forms.MessageBoxAdv.MaximumSize = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Size;
            Syncfusion.Windows.Forms.MessageBoxAdv.RightToLeft = RightToLeft.No;
            Syncfusion.Windows.Forms.LocalizationProvider.Provider = null;
            System.Windows.Forms.MessageBoxButtons sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.OK;
            sfMsgBtnType = System.Windows.Forms.MessageBoxButtons.YesNo;
            SelectedIcon = imageListAdv1.Images[4];
            MessageBoxDefaultButton defaultFormBtn = MessageBoxDefaultButton.Button1; //預設是button1
            if (defaultBtn == DefaultBtn.Yes)
            {
                defaultFormBtn = MessageBoxDefaultButton.Button1;
            }
            else
            {
                defaultFormBtn = MessageBoxDefaultButton.Button2;
            }
            try
            {
                result = Syncfusion.Windows.Forms.MessageBoxAdv.Show(this, bdyText, CaptionText, sfMsgBtnType, SelectedIcon, SelectedIcon.Size, defaultFormBtn);
            }
            catch
            {
            }

            return result;
        }
        #endregion

        #region StatusBar
        /// <summary>
        /// Does nothing outside an MDI child. Otherwise it takes the first StatusStrip among the
        /// parent's direct controls and blanks four labels by key. It throws if there is no
        /// StatusStrip or if a key is missing, because the lookup then yields null.
        /// </summary>
        public void StatusBarInfoClear()
        {
            if (this.IsMdiChild == false)
                return;
            ((ToolStripStatusLabel)this.MdiParent.Controls
                .OfType<StatusStrip>().ToList()[0].Items["TxtBoxInputInfo"]).Text = "";
            ((ToolStripStatusLabel)this.MdiParent.Controls
                .OfType<StatusStrip>().ToList()[0].Items["MultilineInfo"]).Text = "";
            ((ToolStripStatusLabel)this.MdiParent.Controls
                .OfType<StatusStrip>().ToList()[0].Items["FormInfo"]).Text = "";
            ((ToolStripStatusLabel)this.MdiParent.Controls
                .OfType<StatusStrip>().ToList()[0].Items["GridInfo"]).Text = "";
        }
        /// <summary>
        /// No MDI check here, so MdiParent must be set. Text appears only in add or edit mode, and
        /// a single-line box leaves the MultilineInfo label unchanged.
        /// </summary>
        public void StatusBarInfoShow(System.Windows.Forms.TextBox txtbox)
        {
            if (myform.TBStatus != 0)
            {
                ((ToolStripStatusLabel)this.MdiParent.Controls
                    .OfType<StatusStrip>().ToList()[0].Items["TxtBoxInputInfo"]).Text = GetMaxLengthInfo(txtbox);
                if (txtbox.Multiline)
                {
                    ((ToolStripStatusLabel)this.MdiParent.Controls
                        .OfType<StatusStrip>().ToList()[0].Items["MultilineInfo"]).Text = MultiRowInfo(txtbox);
                }
            }
        }
        /// <summary>
        /// The mode values set in this class are 0, 1 and 2, so from this class's own assignments
        /// the text shows in every mode.
        /// </summary>
        public void StatusBarInfoShow(String Info)
        {
            if (myform.TBStatus != -1)
            {
                ((ToolStripStatusLabel)this.MdiParent.Controls
                    .OfType<StatusStrip>().ToList()[0].Items["FormInfo"]).Text = " " + Info;
            }
        }
        public void StatusBarGridInfoShow()
        {

        }
        /// <summary>
        /// Writes a single space rather than clearing the label to empty.
        /// </summary>
        public void StatusBarGridInfoClear()
        {
            String stat = "";
            ((ToolStripStatusLabel)this.MdiParent.Controls
                .OfType<StatusStrip>().ToList()[0].Items["GridInfo"]).Text = " " + stat;
        }
        /// <summary>
        /// Counts the text after TrimEnd, so trailing spaces are ignored. Example: "AB  " with
        /// MaxLength 10 gives "… 2 /10" after the prefix.
        /// </summary>
        public string GetMaxLengthInfo(System.Windows.Forms.TextBox txtInput)
        {
            int length = txtInput.Text.TrimEnd().Length;
            int maxLength = txtInput.MaxLength;
            int x = txtInput.Location.X;
            int xwidth = txtInput.Width;
            int yheight = txtInput.Location.Y;
            string TxtboxInputInfo = Globals.EMessages.Get("InputLength"); //於右邊狀態列秀出輸入長度	// "輸入長度"

            string strInfo = " ▉ " + TxtboxInputInfo + ": " + length.ToString() + " /" + maxLength.ToString();

            return strInfo;
        }
        public string MultiRowInfo(System.Windows.Forms.TextBox txtInput)
        {
            return " ▉ " + Globals.EMessages.Get("NewLine");    // "Enter to New Line"
        }
        #endregion

        #region Control Events that are take place in All Forms.
        /// <summary>
        /// Toggles the query panel and sets the same caption in both branches.
        /// </summary>
        public void Grpbox_DoubleClick(System.Windows.Forms.GroupBox grpGrid, System.Windows.Forms.GroupBox grpQry)
        {
            String Tempstr = Globals.EMessages.Get("DataList");
            if (grpQry.Visible)
            {
                grpGrid.Text = Tempstr + "↗↙";
                grpQry.Visible = false;
            }
            else
            {
                grpGrid.Text = Tempstr + "↗↙";
                grpQry.Visible = true;
            }
        }
        public void Grpbox_DoubleClick(System.Windows.Forms.GroupBox grpGrid, Syncfusion.Windows.Forms.Tools.TabControlAdv grpQry)
        {
            String Tempstr = Globals.EMessages.Get("DataList");
            if (grpQry.Visible)
            {
                grpGrid.Text = Tempstr + "↗↙";
                grpQry.Visible = false;
            }
            else
            {
                grpGrid.Text = Tempstr + "↗↙";
                grpQry.Visible = true;
            }
        }
        /// <summary>
        /// Uses a new EEBaseFunction for each call rather than the shared EEBF.
        /// </summary>
        public void txtDB_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            EEBaseFunction fmMasterBaseF = new EEBaseFunction();
            fmMasterBaseF.txtDB_PreviewKeyDown(sender, e);
        }
        /// <summary>
        /// Stores the helper's verdict for the next text change to use.
        /// </summary>
        public void txtDB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FlagItemBack = EEBF.txtDB_KeyDown(sender, e);
        }
        public void txtDB_TextChanged(object sender, System.EventArgs e)
        {
            // Resetting right after the call means only the first text change after that key sees
            // the stored value.
            EEBF.txtDB_TextChanged(sender, e, FlagItemBack);  // ItemBack is a flag to pull data from DB
            FlagItemBack = false;
        }
        /// <summary>
        /// Fakes an Enter preview-key event, so a double-click acts like pressing Enter in the box.
        /// </summary>
        public void txtDB_DoubleClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.PreviewKeyDownEventArgs tempPreviewKeyDown = new System.Windows.Forms.PreviewKeyDownEventArgs(Keys.Enter);
            EEBF.txtDB_PreviewKeyDown(sender, tempPreviewKeyDown);

        }
        public void txtDB_Enter(object sender, System.EventArgs e)
        {
            EEBF.txtDB_Enter(sender, e);
        }
        public void txtDB_Leave(object sender, System.EventArgs e)
        {
            EEBF.txtDB_Leave(sender, e);
        }
        public void txtDB_Decimal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            EEBF.txtDB_Decimal_KeyPress(sender, e, 2);
        }
        public void txtDB_Int_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            EEBF.txtDB_Int_KeyPress(sender, e);
        }

        public void txtDB_YN_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            EEBF.txtDB_YN_KeyPress(sender, e);
        }
        public void txtDB_12_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            EEBF.txtDB_12_KeyPress(sender, e);
        }

        #endregion

        #region Public virtual Functions
        /// <summary>
        /// The close button and FormClosing both call this before closing; the default returns at
        /// once.
        /// </summary>
        public virtual void WaitBackgroundWorker()
        {

        }

        public virtual void ssLoad(int no)
        {
        }
        #endregion



        #region 內部class

        /// <summary>
        /// Per-form state container. The constructor copies the login identity from Globals once,
        /// so later changes to Globals do not reach an existing instance. TBStatus starts at 0 and
        /// FirstQryFlag at true.
        /// </summary>
        public class formInfo
        {
            public int UserId { get; set; }
            public string UserLoginNo { get; set; }
            public string LoginPID { get; set; }
            public InvFormType formType { get; set; }
            public String SubjectName { get; set; }
            public string FormName { get; set; }
            public int TBStatus { get; set; }// Current Controls Status
            public int PrimaryNo { get; set; }
            public int PrimaryID { get; set; }
            public int PrimaryIDmax { get; set; }
            public int PrimaryIDmin { get; set; }
            public String MasterTable { get; set; }
            public String DetailTable { get; set; }
            public String KeyTableName { get; set; }
            public String IDFieldName { get; set; }
            public String MasterBLLName { get; set; }
            public int QryActiveRowIndex { get; set; }
            public int QryActiveColIndex { get; set; }
            public int ActiveRowIndex { get; set; }
            public int ActiveColIndex { get; set; }
            public bool FirstQryFlag { get; set; }
            public String ErrorFlag { get; set; }
            Syncfusion.Windows.Forms.Tools.ToolTipInfo toolTipInfoPOS = new Syncfusion.Windows.Forms.Tools.ToolTipInfo();

            public formInfo()
            {
                FormName = "";
                TBStatus = 0;
                PrimaryNo = 0;
                ActiveRowIndex = 0;
                ActiveColIndex = 0;
                UserId = Globals.LoginUserId;
                UserLoginNo = Globals.LoginUserNo;
                LoginPID = Globals.LoginPID;
                FirstQryFlag = true;
                ErrorFlag = "";
            }

            /// <summary>
            /// Builds one "name : value" line per member for sixteen members, with names taken from
            /// MemberInfoGetting. FormName, the query and active column indexes, FirstQryFlag and
            /// ErrorFlag are left out. Null strings print as empty.
            /// </summary>
            public String Show()
            {
                String tempStr = MemberInfoGetting.GetMemberName<int>(() => UserId) + " : " + UserId.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => UserLoginNo) + " : " + UserLoginNo + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => LoginPID) + " : " + LoginPID + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<InvFormType>(() => formType) + " : " + formType.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => SubjectName) + " : " + SubjectName + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => TBStatus) + " : " + TBStatus.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => PrimaryNo) + " : " + PrimaryNo.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => PrimaryID) + " : " + PrimaryID.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => PrimaryIDmax) + " : " + PrimaryIDmax.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => PrimaryIDmin) + " : " + PrimaryIDmin.ToString() + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => MasterTable) + " : " + MasterTable + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => DetailTable) + " : " + DetailTable + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => KeyTableName) + " : " + KeyTableName + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => IDFieldName) + " : " + IDFieldName + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<string>(() => MasterBLLName) + " : " + MasterBLLName + Environment.NewLine;
                tempStr = tempStr + MemberInfoGetting.GetMemberName<int>(() => ActiveRowIndex) + " : " + ActiveRowIndex.ToString() + Environment.NewLine;
                return tempStr;
            }
        }

        /// <summary>
        /// Holds a count, average and amount, all starting at zero.
        /// </summary>
        public class CellSelectionInfo
        {
            public int Count { get; set; }
            public decimal Average { get; set; }
            public decimal Amount { get; set; }
            public CellSelectionInfo()
            {
                Count = 0;
                Average = 0.0M;
                Amount = 0.0M;
            }
        }

        /// <summary>
        /// Plain property holders with no logic; the form exposes one instance of each as stk1 and
        /// stk2.
        /// </summary>
        public class myStk1
        {
            public string stktype { get; set; }                // (indate,engin,act,esam,exrt,asam)
            public string mastertable { get; set; }
            public string detailtable { get; set; }
            public string masterIDName { get; set; }
            public string detailIDName { get; set; }
            public int masterId { get; set; }
            public int? logId { get; set; }
            public string stkbuffertable { get; set; }
            public int stkbinId { get; set; }
        }
        public class myStk2
        {
            public int? detailId { get; set; }
            public int barcodeId { get; set; }
            public int qty { get; set; }
            public string isStock { get; set; }
        }
        #endregion

        #region class Enumerations
        /// <summary>
        /// Each value maps to the standard MessageBoxButtons set of the same name in
        /// DisplayMessageBoxAdv.
        /// </summary>
        public enum BtnType
        {
            OK,
            OKCancel,
            YesNo,
            YesNoCancel,
            RetryCancel,
            AbortRetryIgnore
        }
        /// <summary>
        /// Question has no branch of its own in DisplayMessageBoxAdv and falls through to the Info
        /// image.
        /// </summary>
        public enum IconType
        {
            Warning,
            Error,
            OK,
            Question,
            Info
        }
        /// <summary>
        /// Picks which button of the Yes/No choice box starts focused.
        /// </summary>
        public enum DefaultBtn
        {
            Yes,
            No
        }
        /// <summary>
        /// Each value has a case in SetButtons. Only MasterDetail, DetailQEdit and MasterDetailPOS
        /// ever show the grid insert and delete buttons.
        /// </summary>
        public enum InvFormType
        {
            Master,
            MasterDetail,
            MasterDetailSave,
            DetailQEdit,    // 明細查詢修改
            MasterDetailPOS,   // for POS
            Report
        }
        #endregion

    }
}
