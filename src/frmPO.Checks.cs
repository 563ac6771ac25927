/*
 * Validates input before saving or querying. chkFormDBMaster checks the header fields in a fixed
 * order and stops at the first failure, focusing or unlocking the field that needs fixing.
 * chkFormDBDetail instead collects every failing sd row and reports all of them in one message
 * through DoCheckDetailResult. chkFormQry checks the query dates, and chkFormQryGetPrimaryID
 * requires a picked record. Each method shows its own message before returning false, so callers
 * only need to stop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Syncfusion.Windows.Forms;
using Dapper;
using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {

        #region chkFormDBMaster() 驗證主檔資料
        bool chkFormDBMaster()
        {
            TextBox[] MastSS = { };

            //供應商
            if (txtSupp.Text == String.Empty)
            {
                MessageBox.Show("請輸入供應商", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSupp.Focus(); return false;
            }
            // isNewCust is reset on every call and set only when the supplier code found no cmp in
            // master_change and no short name was typed; the name box is then unlocked so a new
            // supplier can be named.
            isNewCust = false;
            if (pocbll.cmp == null && txtCmpSName.Text.TrimEnd() == "")
            {
                MessageBox.Show("新供應商，請輸入名稱。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                isNewCust = true;
                txtCmpSName.Focus();
                txtCmpSName.ReadOnly = false;
                txtCmpSName.BackColor = System.Drawing.SystemColors.Window;
                return false;
            }
                        
            bool chkCode = true;
            // The agent code existence check is skipped when SysCInfo is "su".
            if (SysCInfo == "su") { chkCode = false; }
            else { chkCode = true; }
            if (chkCode)
            {
                TextBox[] MastTT = { txtAgent };
                foreach (TextBox TxtBoxM1 in MastTT)
                {
                    //檢查代號是否存在  
                    if (!EEF.chkDBMaster(TxtBoxM1, null))
                    { return false; }
                }
            }

            //日期
            if (!EEF.chkDBMaster(txtOrderDate)) { return false; }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtOrderDate, true))
            {
                DisplayMessageBoxAdv(this.Text, "日期必須輸入!", BtnType.OK, IconType.Info, "");
                return false;
            }
            // When limitInfo.isLimit is set, chkTAGLimit adds a further check that can block the
            // save.
            if (Program.limitInfo.isLimit)
            {
                if (!chkTAGLimit()) { return false; }
            }

            //稅別
            if (pocbll.taxtype == null)
            {
                DisplayMessageBoxAdv(this.Text, "營業稅必須勾選!", BtnType.OK, IconType.Info, "");
                return false;
            }

            //不做現金付款
            if (!EEF.txtValidateDateStringFormat("Date", "付款日期", txtPayDate, false))
            {
                return false;
            }
            //.付款金額
            if (pocbll.pay1.payamt > 0)
            {
                if (!pocbll.pay1.paydate.HasValue)
                {
                    DisplayMessageBoxAdv(this.Text, "若已付款，請輸入付款日期!", BtnType.OK, IconType.Info, "");
                    txtPayDate.Focus(); return false;
                }
            }


            return true;
        }
        #endregion

        #region chkFormDBDetail() 驗證明細資料
        bool chkFormDBDetail()
        {
            #region re-Set Cells Note
            // Notes left by an earlier failed check are cleared from every cell first, and an
            // empty sheet passes with no further checks.
            if (sd.RowCount > 0)
            {
                sd.Cells[0, 0, sd.RowCount - 1, sd.ColumnCount - 1].ResetNote();
            }
            else
            { return true; }
            #endregion

            var NotNullList = new List<int>();
            var ItemsChkList01 = new List<int>();

            object[,] DataTemp;
            DataTemp = new object[sd.RowCount, sd.ColumnCount];

            // GetArray takes a row-by-column snapshot of sd for sdC's not-null check.
            DataTemp = sd.GetArray(0, 0, sd.RowCount, sd.ColumnCount);

            sdC.DoCheckDetailNotNull(DataTemp, out NotNullList);
            DoCheckDetail(out ItemsChkList01);

            // Both checks run before any message is shown, so a single dialog lists all the bad
            // rows.
            if (NotNullList.Count > 0 || ItemsChkList01.Count > 0)
            {
                DoCheckDetailResult(sd, this.Text, NotNullList, ItemsChkList01);
                return false;
            }


            NotNullList.Clear();
            ItemsChkList01.Clear();
            return true;
        }

        /// <summary>
        /// Collects the 1-based numbers of rows whose column 3 item code is not blank but matches
        /// no item; blank codes are left to the not-null check. The loop runs over Po2lst's count
        /// and reads the same index in sd, so it relies on the Do_ssn_Change methods keeping the
        /// list aligned with the rows.
        /// </summary>
        void DoCheckDetail(out List<int> ItemsChkList01)
        {
            ItemsChkList01 = new List<int>();
            if (pocbll.Po2lst.Count() == 0) { return; }
            for (int i = 0; i < pocbll.Po2lst.Count(); i++)
            {
                //ItemsMID
                string txt3 = sd.Cells[i, 3].Text.TrimEnd();
                if (txt3 != "")
                {
                    if (itemsbll.GetItemByItemNo(txt3) == null)
                    { ItemsChkList01.Add(i + 1); }
                }
            }
        }

        void DoCheckDetailResult(SheetView sd,
                            string sdTextName,
                            List<int> NotNullList,
                            List<int> ItemsChkList01
                            )
        {
            string PromptStr1 = "若不需輸入，可點選 「F12 刪除行」將資料去除。";
            string MsgStr0 = Globals.EMessages.Get("MsgPleaseCorrect");
            // Builds one message with a line for each failed check, followed by a blank line and
            // the generic correction text. For example, NotNullList {2, 5} gives a line naming
            // rows "2, 5" plus the delete-row hint.
            if (NotNullList.Count() > 0 || ItemsChkList01.Count() > 0)
            {
                string Msg1 = "";
                if (NotNullList.Count() > 0)
                {
                    Msg1 += string.Format("第 {0} 筆，資料必須輸入，", string.Join(", ", NotNullList.ToArray()));
                    Msg1 += PromptStr1;
                    Msg1 += "\n";
                }
                if (ItemsChkList01.Count() > 0)
                {
                    Msg1 += string.Format("第 {0} 筆，料號不存在，請重新輸入或新增料號，\n", 
                        string.Join(", ", ItemsChkList01.ToArray()));
                    Msg1 += PromptStr1;
                    Msg1 += "\n";
                }
                Msg1 = Msg1.Length > 0 ? Msg1 + "\n" : Msg1;
                Msg1 += MsgStr0;
                DisplayMessageBoxAdv(this.Text, Msg1, BtnType.OK, IconType.Info, "");
            }
        }
        #endregion

        #region chkFormQry() 驗證查詢資料
        /// <summary>
        /// A failure on either the start date or the end date shows the same warning.
        /// </summary>
        bool chkFormQry()
        {
            TextBox[] MastSS = { };
            foreach (TextBox TxtBoxM1 in MastSS)
            {
                //檢查代號是否存在  
                if (!EEF.chkDBMaster(TxtBoxM1, null))
                { return false; }
            }
            //DateTime
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateS))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, "");
                return false;
            }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateE, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false with a prompt while no query row has set PrimaryID.
        /// </summary>
        bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改.", BtnType.OK, IconType.Info, "");
                return false;
            }
            return true;
        }
        #endregion
    }
}
