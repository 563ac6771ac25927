/*
 * Keeps an in-memory adjustment record in `adjcbll` in step with the `ssn` spreadsheet, and fills
 * the form from the database. `FillData` reads the `adj1` header for `myform.PrimaryID`. `D2CAdj1`
 * copies that header into `adjcbll`, `FillMasterData` shows it in the text boxes, `D2CAdj2`
 * rebuilds `Adj2lst` from the detail rows and `ssLoad` writes that list into `sd`. Edits flow the
 * other way: key, paste and change events call `Do_ssn_Change_Update` with a row index, and
 * `master_change` copies the header boxes back. Because entries are matched to rows by position,
 * entry i of `Adj2lst` must stay aligned with row i of `sd`. The query tab builds Access-style SQL
 * from its filter boxes and lists matching headers in `sdQry`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using ExtensionMethods;
using Dapper;
using CRM.Models;

namespace CRM
{
    public partial class frmAdj : CRM.fmBaseData
    {
        /// <summary>
        /// Does nothing while `myform.TBStatus` is 0. `sdC.KeyDownEvent` runs first and
        /// `AfterKeyDownEvent` runs last. The lookup in `getDetailInfo` runs only on Enter in
        /// column 3, because `&amp;&amp;` short-circuits. An empty result there means no item
        /// matched the typed number, so a "not exist" message is shown. The active row is then
        /// copied into `Adj2lst`.
        /// </summary>
        private void ssn_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (myform.TBStatus == 0) return;
            sdControls sdC = getsdC(sender);
            sdC.KeyDownEvent(sender, e);
            if (e.KeyCode == Keys.Enter && sdC.ssn.Name == "ssn" && sdC.sd.ActiveColumnIndex == 3
                && (getDetailInfo(sd.ActiveRowIndex, sd.ActiveRowIndex) == ""))
            {
                Msg = Globals.EMessages.Get("NotExist") + Globals.EMessages.Get("ItemNo");
                DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info, "");
            }
            if (sdC.ssn.Name == "ssn")
            {
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            }
            sdC.AfterKeyDownEvent(sender, e);
        }

        /// <summary>
        /// Returns this form's `sdC` only when the sender is named "ssn"; any other name gives
        /// null. The cast throws `InvalidCastException` if the sender is not an `FpSpread`.
        /// </summary>
        private sdControls getsdC(object sender)
        {
            FpSpread fp = (FpSpread)sender;
            sdControls sdC = null;
            if (((FpSpread)sender).Name == "ssn") sdC = this.sdC;
            return sdC;
        }

        /// <summary>
        /// Delete and Ctrl+V change cell text without an Enter, so they are handled on key-up here.
        /// Each one copies the active row into `Adj2lst` again.
        /// </summary>
        private void ssn_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (myform.TBStatus == 0) return;
            FpSpread fp = (FpSpread)sender;

            sdControls sdC = getsdC(sender);

            if (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.V))
            {
                if (sdC.ssn.Name == "ssn")
                {
                    Do_ssn_Change_Update(sd.ActiveRowIndex);
                }
            }
        }        

        /// <summary>
        /// Column 0 of each query row holds the `adjId` written by `ssLoadQry`. Moving between
        /// cells therefore makes `PrimaryID` follow the selected header, and the direction buttons
        /// are refreshed after the position is stored.
        /// </summary>
        private void ssnQry_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
            myform.ActiveRowIndex = sdQry.ActiveRowIndex;
            myform.ActiveColIndex = sdQry.ActiveColumnIndex;
            sdQ.setDirectionBtn();
        }

        /// <summary>
        /// Acts only in the state where `TBStatus` is 0 and only on data cells, not column headers.
        /// It stores the selected record's id and position and switches to the data tab. `e.Cancel`
        /// stops the spreadsheet's own double-click handling.
        /// </summary>
        private void ssnQry_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (myform.TBStatus == 0 && !e.ColumnHeader)
            {
                myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                myform.ActiveColIndex = sdQry.ActiveColumnIndex;
                TabControlMain.SelectedTab = (TabPageAdv)tabPageData;
                e.Cancel = true;
                sdQ.setDirectionBtn();
            }
        }

        private void ssnQry_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            // The grid that raised the event is passed in, so the selection text describes
            // `ssnQry` here rather than `ssn`.
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }

        private void ssn_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }

        /// <summary>
        /// Sends a synthetic Enter so the item lookup runs for the active row. It then rebuilds the
        /// whole list with `Do_ssn_Change`, because a paste can fill many rows at once.
        /// </summary>
        private void ssn_ClipboardPasted(object sender, FarPoint.Win.Spread.ClipboardPastedEventArgs e)
        {
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            this.Do_ssn_Change();
        }

        /// <summary>
        /// Copies the header boxes into `adjcbll`. The date is assigned only when
        /// `ValidateDateFormat` accepts it, so invalid text keeps the previous date. An exception
        /// stops the copy and leaves the later fields unchanged.
        /// </summary>
        private void master_change()
        {
            try
            {
                if (EEF.ValidateDateFormat("Date", txtAdjDate.Text))
                {
                    adjcbll.adj1.adjdate = DateTime.Parse(txtAdjDate.Text.ToString("yyyy/MM/dd"));
                }
                adjcbll.adjtype = adjtypebll.GetItemByCode(txtAdjType.Text);
                adjcbll.adj1.refno = txtRefNo.Text.TrimEnd();
                adjcbll.adj1.agent = txtAgent.Text.TrimEnd();
                adjcbll.adj1.remark1 = txtRemark.Text.TrimEnd();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        private void ssn_Change(object sender, ChangeEventArgs e)
        {
            Do_ssn_Change_Update(sd.ActiveRowIndex);
        }

        /// <summary>
        /// Clears `Adj2lst` and rebuilds one entry per row, so the list length equals
        /// `sd.RowCount`. `seq` is the row index plus one, so row 0 becomes seq 1. The item is
        /// found by the column 3 text, and `barcodeId` is 0 when nothing matches. Quantity comes
        /// from column 7 via `ToInt` and the remark from column 8.
        /// </summary>
        private void Do_ssn_Change()
        {
            try
            {
                adjcbll.Adj2lst.Clear();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    AdjCBLL.Adj2 adj2Item = new AdjCBLL.Adj2();
                    items itemResult = new items();
                    adj2Item.adj2.seq = i + 1;
                    itemResult = itemsbll.GetItemByItemNo(sd.Cells[i, 3].Text.TrimEnd());
                    adj2Item.items = itemResult;
                    adj2Item.adj2.barcodeId = itemResult == null ? 0 : itemResult.barcodeId;
                    adj2Item.adj2.qty = sd.Cells[i, 7].Text.ToInt();
                    adj2Item.adj2.remark = sd.Cells[i, 8].Text.TrimEnd();
                    adjcbll.Adj2lst.Add(adj2Item);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// Removes only an index that lies below the list count, so an index past the end is
        /// ignored.
        /// </summary>
        private void Do_ssn_Change_Delete(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < adjcbll.Adj2lst.Count())
                {
                    adjcbll.Adj2lst.RemoveAt(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Delete:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// Builds an entry from the row's cells and inserts it at `Math.Min(rowIndex, Count)`, so a
        /// row beyond the list end is appended. For example, with 3 entries and `rowIndex` 5, the
        /// entry goes to position 3 but carries seq 6.
        /// </summary>
        private void Do_ssn_Change_Insert(int rowIndex = 0)
        {
            try
            {
                AdjCBLL.Adj2 adj2Item = new AdjCBLL.Adj2();
                items itemResult = new items();
                adj2Item.adj2.seq = rowIndex + 1;
                itemResult = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());
                adj2Item.adj2.barcodeId = itemResult == null ? 0 : itemResult.barcodeId;
                adj2Item.adj2.qty = sd.Cells[rowIndex, 7].Text.ToInt();
                adj2Item.adj2.remark = sd.Cells[rowIndex, 8].Text.TrimEnd();
                adjcbll.Adj2lst.Insert(Math.Min(rowIndex, adjcbll.Adj2lst.Count), adj2Item);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// Overwrites the entry at the same index when it exists; otherwise it hands the row to
        /// `Do_ssn_Change_Insert`. For example, a new fifth row (index 4) with 4 entries in the
        /// list is appended at position 4.
        /// </summary>
        private void Do_ssn_Change_Update(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < adjcbll.Adj2lst.Count())
                {
                    adjcbll.Adj2lst[rowIndex].adj2.seq = rowIndex + 1;
                    items itemResult = new items();
                    itemResult = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());
                    adjcbll.Adj2lst[rowIndex].adj2.barcodeId = itemResult == null ? 0 : itemResult.barcodeId;
                    adjcbll.Adj2lst[rowIndex].adj2.qty = sd.Cells[rowIndex, 7].Text.ToInt();
                    adjcbll.Adj2lst[rowIndex].adj2.remark = sd.Cells[rowIndex, 8].Text.TrimEnd();
                }
                else
                { //in case insert data, but not uploaded from user action
                    Do_ssn_Change_Insert(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Update:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        
        public void _D2C________________() { }

        /// <summary>
        /// Reloads the header for `myform.PrimaryID` and resolves its type through `adjtypeId`. If
        /// no record is found, `adjcbll` is left as it was.
        /// </summary>
        private void D2CAdj1()
        {
            try
            {
                adj1 adj1Result = db.Get<adj1>(myform.PrimaryID);
                if (adj1Result != null)
                {
                    adjtype adjtypeResult = adjtypebll.GetadjtypeByadjtypeId(adj1Result.adjtypeId);
                    adjcbll.adj1.adjId = adj1Result.adjId;
                    adjcbll.adjtype = adjtypeResult;
                    adjcbll.adj1.adjdate = adj1Result.adjdate;
                    adjcbll.adj1.refno = adj1Result.refno;
                    adjcbll.adj1.agent = adj1Result.agent;
                    adjcbll.adj1.remark1 = adj1Result.remark1;
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2Cadj1:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// The list is cleared first, so an empty result leaves it empty. The adjustment id is read
        /// from `idTextBox`, which `FillData` must set before calling this method. Ids are returned
        /// in `seq` order, and each detail row and its item (by `barcodeId`) are then fetched one
        /// at a time.
        /// </summary>
        private void D2CAdj2()
        {
            try
            {
                adjcbll.Adj2lst.Clear();
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(@"
                    select a.adj2Id, a.barcodeId
                    from adj2 a
                    where a.adjId = @Id
                    order by a.adjId, a.seq 
                ");
                List<adj2> adj2 = new List<adj2>();
                adj2 = db.Query<adj2>(sb.ToString(), new { Id = idTextBox.Text  }).ToList();
                if (adj2.Count > 0)
                {
                    foreach (var q in adj2)
                    {
                        AdjCBLL.Adj2 adj2Item = new AdjCBLL.Adj2();
                        adj2 adj2Result = adj2bll.Getadj2ById(q.adj2Id);
                        items itemResult = itemsbll.GetitemBybarcodeId(q.barcodeId);
                        adj2Item.adj2 = adj2Result;
                        adj2Item.items = itemResult;
                        adjcbll.Adj2lst.Add(adj2Item);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CAdj2:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        
        public void _Other________________(){}

        /// <summary>
        /// Looks up the item number in column 3 for each row from `startRow` to `lastRow`
        /// inclusive. Columns 4 to 6 are written only when the active column is 3. On a match they
        /// get the description fields and unit; otherwise they are blanked and the active cell's
        /// `Tag` is cleared. The result is `itemd` of the last matched row, or "" when there are no
        /// rows, no match, or the active column is not 3.
        /// </summary>
        private String getDetailInfo(int startRow, int lastRow)
        {
            String Result = "";
            if (sd.RowCount == 0) return Result;
            try
            {
                for (Int32 Rcnt = startRow; Rcnt <= lastRow; Rcnt++)
                {
                    String Str = sd.Cells[Rcnt, 3].Text;
                    items tmpItems = itemsbll.GetItemByItemNo(Str);
                    if (sd.ActiveColumnIndex == 3)
                    {
                        if (tmpItems != null)
                        {
                            sd.Cells[Rcnt, 4].Text = tmpItems.itemd;
                            sd.Cells[Rcnt, 5].Text = tmpItems.itemd1;
                            sd.Cells[Rcnt, 6].Text = tmpItems.unit;
                            Result = tmpItems.itemd;
                        }
                        else
                        {
                            sd.Cells[Rcnt, 4].Text = "";
                            sd.Cells[Rcnt, 5].Text = "";
                            sd.Cells[Rcnt, 6].Text = "";
                            sd.ActiveCell.Tag = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "getDetailInfo:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
            return Result;
        }

        /// <summary>
        /// The type boxes are written only when `adjtype` is set, so without a type they keep their
        /// earlier text. The date is shown as yyyy/MM/dd.
        /// </summary>
        private void FillMasterData()
        {
            try
            {
                txtAdjDate.Text = string.Format("{0:yyyy/MM/dd}", adjcbll.adj1.adjdate);
                if (adjcbll.adjtype != null)
                {
                    txtAdjType.Tag = adjcbll.adjtype.adjtypeId;
                    txtAdjType.Text = adjcbll.adjtype.adjtypecode;
                    txtAdjTyped.Text = adjcbll.adjtype.adjtyped;
                }
                txtRefNo.Text = adjcbll.adj1.refno.ToString("");
                txtAgent.Text = adjcbll.adj1.agent.ToString("");
                txtRemark.Text = adjcbll.adj1.remark1.ToString("");
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// `idTextBox` is cleared first, so it stays empty when no record exists for `PrimaryID`.
        /// It must be set before `D2CAdj1` and `D2CAdj2` run, since `D2CAdj2` reads the id from it.
        /// Created and updated info are shown only when their "by" fields are non-null. Detail rows
        /// load only for a nonzero id with a positive `GetTotalCount()`; otherwise the `ssn` rows
        /// are removed. `SetStartActiveCell` runs in both cases.
        /// </summary>
        public override void FillData()
        {
            try
            {
                this.idTextBox.Text = "";                                
                adj1 adj1Result = db.Get<adj1>(myform.PrimaryID);
                if (adj1Result == null) return;
                this.idTextBox.Text = myform.PrimaryID.ToString();
                btnId.Text = idTextBox.Text ?? "";
                D2CAdj1();
                FillMasterData();

                if (adj1Result.createdby != null) EEBF.SetCreatedUpdateInfo(db.Get<employees>(adj1Result.createdby), txtCreatedInfo, adj1Result.created.Value);
                if (adj1Result.updatedby != null) EEBF.SetCreatedUpdateInfo(db.Get<employees>(adj1Result.updatedby), txtUpdatedInfo, adj1Result.updated.Value);

                if (myform.PrimaryID.ToInt() != 0 && this.GetTotalCount() > 0)
                {
                    D2CAdj2();
                    ssLoad();
                }
                else
                {
                    EEF.ssnRemoveRows(ssn);
                }
                sdC.SetStartActiveCell();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }                

        /// <summary>
        /// `adj2` and `items` are joined only so the item filter can match detail rows. Since only
        /// header and type columns are selected, `distinct` collapses the duplicates that several
        /// detail rows produce. The joins are nested in parentheses as Access SQL requires, and the
        /// newest `adjId` comes first.
        /// </summary>
        private String getQrysql()
        {
            String sqlWhere = getQrysqlWhere(" where 1=1 ");
            String Result = "";
            Result += " select distinct * from";            
            Result += " (";
            Result += " select a.adjId, d.adjtyped, format(a.adjdate,'yyyy/mm/dd') as adjdate, a.refno, a.agent, a.remark1 as remark ";
            Result += " from (((";
            Result += " adj1 a";
            Result += " left join adj2 b on a.adjId = b.adjId)";
            Result += " left join adjtype d on a.adjtypeId = d.adjtypeId)";
            Result += " left join items e on b.barcodeId = e.barcodeId)";
            Result += sqlWhere;
            Result += " )m";
            Result += " order by m.adjId desc";
            return Result;
        }

        /// <summary>
        /// A date box counts as empty when its text is blank after removing "/" and trailing
        /// spaces. Given dates are reformatted as MM/dd/yyyy with the invariant culture and wrapped
        /// in #. Start only gives &gt;=, end only gives &lt;=, neither gives no date test, and both
        /// fall to the default range case. Unparseable date text makes `DateTime.Parse` throw,
        /// which reaches the caller's catch. Type and item filters use table aliases d and e.
        /// </summary>
        private String getQrysqlWhere(String sqlWhere)
        {            
            String fdt = txtQryDateS.Text.Replace("/", "").TrimEnd() == "" ? "" : (DateTime.Parse(txtQryDateS.Text)).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            String tdt = txtQryDateE.Text.Replace("/", "").TrimEnd() == "" ? "" : (DateTime.Parse(txtQryDateE.Text)).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            String flagSTE = "";
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" && txtQryDateE.Text.Replace("/", "").TrimEnd() != "") { flagSTE = "edate"; }
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() != "" && txtQryDateE.Text.Replace("/", "").TrimEnd() == "") { flagSTE = "sdate"; }
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" && txtQryDateE.Text.Replace("/", "").TrimEnd() == "") { flagSTE = "nodate"; }
            switch (flagSTE)
            {
                case "sdate":
                    sqlWhere = sqlWhere + " and a.adjdate >= #" + fdt + "#";
                    break;
                case "edate":
                    sqlWhere = sqlWhere + " and a.adjdate <= #" + tdt + "#";
                    break;
                case "nodate":
                    break;
                default:
                    sqlWhere = sqlWhere + " and a.adjdate >= #" + fdt + "# and a.adjdate <= #" + tdt + "#";
                    break;
            }

            if (txtQryAdjType.Text.TrimEnd() != "") { sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("adjtypecode", txtQryAdjType, "d"); }
            if (txtQryItemMix.Text.TrimEnd() != "") { sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("itemmix", txtQryItemMix, "e"); }

            return sqlWhere;
        }

        /// <summary>
        /// Existing rows are removed first, so each query replaces the old list. Results fill
        /// columns 0 to 5 in order. Column 0 holds `adjId`, which `ssnQry_EnterCell` and the
        /// double-click handler read back. Layout is suspended while rows are added.
        /// </summary>
        private void ssLoadQry()
        {
            if (sdQry.RowCount > 0) { EEF.ssnRemoveRows(ssnQry); }

            try
            {
                myform.FirstQryFlag = false;                
                String fs = getQrysql();                
                List<QryList> qryLst = db.Query<QryList>(fs).ToList();
                if (qryLst != null && qryLst.Count > 0)
                {
                    ssnQry.SuspendLayout();
                    int r = 0;
                    foreach (var q in qryLst)
                    {
                        sdQry.AddRows(r, 1);
                        sdQry.SetText(r, 0, q.adjId.ToString(""));
                        sdQry.SetText(r, 1, q.adjdate.ToString(""));
                        sdQry.SetText(r, 2, q.adjtyped.ToString(""));
                        sdQry.SetText(r, 3, q.refno.ToString(""));
                        sdQry.SetText(r, 4, q.agent.ToString(""));
                        sdQry.SetText(r, 5, q.remark.ToString(""));
                        r = r + 1;
                    }
                    ssnQry.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnQry);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, BtnType.OK, IconType.Info, "");
            }
        }


        /// <summary>
        /// Clears the grid and writes entry i of `Adj2lst` to row i, which is the alignment
        /// `Do_ssn_Change_Update` depends on. Columns 0 to 2 are set by number and the rest through
        /// `sdCCols`. Quantity uses the "0" format, so no decimals are shown. The row style
        /// argument depends on `TBStatus`, the same flag that gates key handling.
        /// </summary>
        public void ssLoad()
        {
            EEF.ssnRemoveRows(ssn);
            try
            {
                ssn.SuspendLayout();
                int i = 0;
                foreach (var q in adjcbll.Adj2lst)
                {
                    sd.AddRows(i, 1);
                    sd.SetText(i, 0, q.adj2.adj2Id.ToString(""));
                    sd.SetText(i, 1, q.adj2.seq.ToString(""));
                    sd.SetText(i, 2, q.adj2.barcodeId.ToString(""));
                    sd.SetText(i, (int)sdCCols.itemno, q.items.itemno.ToString(""));
                    sd.SetText(i, (int)sdCCols.itemd, q.items.itemd.ToString(""));
                    sd.SetText(i, (int)sdCCols.itemd1, q.items.itemd1.ToString(""));
                    sd.SetText(i, (int)sdCCols.unit, q.items.unit.ToString(""));
                    sd.SetText(i, (int)sdCCols.qty, string.Format( "{0}", q.adj2.qty.ToString("0")));
                    sd.SetText(i, (int)sdCCols.remark, q.adj2.remark.ToString(""));
                    i++;
                }
                sdC.SetRowStyle(sdCCols.Cols, -1, false, (myform.TBStatus == 0) ? true : false, false, false, false, CellHorizontalAlignment.Center);
                ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        
        public void _Up______________________(){}
    }
}
