/*
 * Builds the print footer for a sales order and fills a price-history grid for the selected detail
 * row of this form. FooterList_MsSu puts together footer cell descriptors for the remark, sign
 * label, quantity and amounts, and stores them on printinfoc. QryHistory and ssLoadHistory both
 * run the same query for up to 15 past orders of the current customer that contain the row's item,
 * skipping the current order. Both write date and price into sdHistory, and ssLoadHistory also
 * shows remaining stock on lblHisItemNo. backgroundWorker1_DoWork drains the HistoryItem queue
 * through QryHistory, which hands itself to the UI thread. The remaining handlers toggle the
 * visibility, size and font of the history controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using FarPoint.Win.Spread;
using System.Data.OleDb;
using Dapper;
using Syncfusion.Windows.Forms.Tools;
using FarPoint.Win;
using System.Drawing;
using CRM.Models;
using ExtensionMethods;


namespace CRM
{
    public partial class frmSO : fmBaseData
    {
        #region 方法
        private void FooterList_MsSu()
        {
            // Each descriptor places one cell on the footer grid by rowIndex and colIndex. The
            // remark spans columns 0 to 2 over printinfoc.PageFRows rows. Columns 3 to 6 of rows 0
            // to 2 hold the quantity and the amount label and value pairs, and column 7 holds the
            // sign label.
            List<TXPrintInfoCBLL.headerfooterdetail> lf = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail f = new TXPrintInfoCBLL.headerfooterdetail();
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = "備註：" + socbll.so1.remark1,
                rowIndex = 0,
                colIndex = 0,
                colspan = 3,
                rowspan = printinfoc.PageFRows,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = printinfoc.SignLabel,
                rowIndex = 0,
                colIndex = 7,
                colspan = 0,
                rowspan = printinfoc.PageFRows,
                HAlign = CellHorizontalAlignment.Center,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = "數量：" + string.Format("{0:#,##0}", socbll.getQty),
                rowIndex = 0,
                colIndex = 3,
                colspan = 2,
                rowspan = 2,
                HAlign = CellHorizontalAlignment.Left,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            // Quantity uses thousands separators and no decimals, so 1234 prints as "1,234". It
            // spans two rows, so it sits beside both the amount and tax lines.
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked? "": "金額：",
                rowIndex = 0,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked? "": string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getNetAmt)),
                rowIndex = 0,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            // Amounts are formatted with separators first and then right-aligned to 10 characters,
            // so 56789 becomes "56,789" padded with four leading spaces. When chkNoPrintPrice is
            // checked the label and value cells are still added with empty text, so the other
            // cells keep their positions.
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked ? "" : "稅額：",
                rowIndex = 1,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            // The tax row cells set no border flags, so they take whatever defaults
            // headerfooterdetail gives them.
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getTaxAmt)),
                rowIndex = 1,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked ? "" : "應收金額：",
                rowIndex = 2,
                colIndex = 3,
                colspan = 3,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = false,
                isRBorder = false,
                isBBorder = false
            };
            lf.Add(f);

            //
            f = new TXPrintInfoCBLL.headerfooterdetail()
            {
                text = chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getActualAmt)),
                rowIndex = 2,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = false,
                isRBorder = false,
                isBBorder = false
            };
            lf.Add(f);

            // Assigning replaces any earlier footer list on printinfoc rather than adding to it.
            printinfoc.footerlist = lf;
        }
        private void QryHistory(int row)
        {
            // When called off the UI thread, as from backgroundWorker1_DoWork, it re-runs itself
            // through the synchronous Invoke with the same row and returns. This keeps every grid
            // access below on the UI thread.
            if (this.InvokeRequired)
            {
                DelShowMessage dd = new DelShowMessage(QryHistory);
                this.Invoke(dd, new object[] { row });
                return;
            }

            // Returns early only when the detail grid is empty and row is also negative; every
            // other case goes on to the query.
            if (sd.RowCount == 0 && row < 0) return;

            try
            {
               
                // The current order id comes from idTextBox and the item's barcodeId from column 2
                // of the detail row, each converted with 0 as the fallback.
                int Id = MyExtensions.ToInt(MyExtensions.ToString(idTextBox.Text, "0"), 0);
                int barcodeId = MyExtensions.ToInt(sd.GetText(row, 2), 0);

                //清空
                if (sdHistory.RowCount > 0)
                    EEF.ssnRemoveRows(ssnHistory);
                
                // The inner query picks up to 15 of this customer's orders (cmpId) that contain
                // the barcode, leaving out order @Id, and fetches that line's price by soId and
                // seq. DISTINCT applies to the date and price pair, so two orders on one date at
                // the same price show once. The outer query formats the date and keeps the newest
                // first.
                string sql = "select format(m.orderdate,'yyyy/mm/dd') as orderdate, m.price " +
                "  from   ( " +
                "  SELECT  distinct  top 15 " +
                "   a.orderdate,  " +
                "   (select top 1 x.price " +
                "      from so2 x, items z " +
                "      where  x.barcodeId = z.barcodeId " +
                "      and x.soId = a.soId and x.seq = b.seq and z.barcodeId = b.barcodeId) as price " +
                "  FROM so1 a, so2 b, items c " +
                "  WHERE a.soId = b.soId " +
                "  and a.soId <> @Id " +
                "  and a.cmpId = @cmp " +
                "  and b.barcodeId = c.barcodeId " +
                "  and b.barcodeId = @itemId " +
                "   order by orderdate desc " +
                " ) m " +
                " order by m.orderdate desc ";
                
                // Dapper binds the anonymous object's properties by name to @Id, @cmp and @itemId.
                // The customer key is whatever object txtCust.Tag holds.
                List<PriceHistory> li = db.Query<PriceHistory>(sql, new
                {
                    Id = Id,
                    cmp = txtCust.Tag,
                    itemId = barcodeId
                }).ToList();
                if (li != null && li.Count > 0)
                {
                    ssnHistory.SuspendLayout();

                    // Rows are inserted at index i in query order, so grid row 0 holds the newest
                    // order. Column 1 gets the date text and column 2 the price as plain text.
                    int i = 0;
                    foreach (var it in li)
                    {

                        sdHistory.AddRows(i, 1);
                        sdHistory.SetText(i, 1, MyExtensions.ToString(it.orderdate, ""));
                        sdHistory.SetText(i, 2, string.Format("{0}", it.price));

                        i++;
                    }
                    ssnHistory.ResumeLayout();
                }
                else
                    EEF.ssnRemoveRows(ssnHistory);

                // Cleared only after the load finishes; an exception leaves LastHistoryItem as it
                // was.
                LastHistoryItem = "";
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(
                    this.Text,
                    "QryHistory:" + ex.Message,
                    BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Loads the same history as QryHistory, but it finds the item by the item number in column
        /// 3 and also shows that number with its remaining stock. It has no Invoke check, so it has
        /// to be called on the UI thread.
        /// </summary>
        private void ssLoadHistory(int row)
        {
            if (this.sd.RowCount == 0 && row < 0) return;


            //清空
            if (sdHistory.RowCount > 0)
                EEF.ssnRemoveRows(ssnHistory);
            // The label is cleared before the lookup, so a failed or empty lookup leaves it blank.
            this.lblHisItemNo.Text = "";

            try
            {
                string itemNo = this.sd.GetText(row, 3);
                items it = itemsbll.GetItemByItemNo(itemNo);
                Color iColor = Color.Black;
                // When no item matches the number, only the cleared grid and label remain.
                if (it != null)
                {
                    lblHisItemNo.Text = itemNo;
                    if (it.isstock == 1) {
                            //檢查庫存
                            int stockqty = 0;
                            if (socbll.So2lst[row].stock != null)
                            {
                                // Formatting with "0" rounds the stock quantity to a whole number
                                // before conversion. A row without stock data counts as 0.
                                stockqty = MyExtensions.ToInt(socbll.So2lst[row].stock.stockqty.ToString("0"), 0);
                            }
                            so2 o = so2bll.Getso2ById(MyExtensions.ToInt(sd.GetText(row, 0), 0));  //讀取原銷貨單商品內容                            
                            int oqty = (o != null) ? o.qty : 0;
                            int qty = socbll.So2lst[row].so2.qty;
                            // Adds back the quantity saved on this line's stored record (0 if
                            // none) and subtracts the quantity now entered. For example, stock 10,
                            // saved 4 and entered 6 gives 8, while stock 0, saved 0 and entered 2
                            // gives -2, shown in red.
                            int rqty = stockqty + oqty - qty;
                            if (rqty < 0) iColor = Color.Red;
                            // ForeColor is set only in this branch, so for an item without stock
                            // control the label keeps the colour left by the previous stock item.
                            lblHisItemNo.ForeColor = iColor;
                            lblHisItemNo.Text +=  " 庫存 " + rqty.ToString("");
                    }
                    else //不需庫存管理
                        lblHisItemNo.Text += " (不需庫存管理)";

                    int Id = MyExtensions.ToInt(MyExtensions.ToString(idTextBox.Text, "0"), 0);

                    string sql = "select format(m.orderdate,'yyyy/mm/dd') as orderdate, m.price " +
                    "  from   ( " +
                    "  SELECT  distinct  top 15 " +
                    "   a.orderdate,  " +
                    "   (select top 1 x.price " +
                    "      from so2 x, items z " +
                    "      where  x.barcodeId = z.barcodeId " +
                    "      and x.soId = a.soId and x.seq = b.seq and z.barcodeId = b.barcodeId) as price " +
                    "  FROM so1 a, so2 b, items c " +
                    "  WHERE a.soId = b.soId " +
                    "  and a.soId <> @Id " +
                    "  and a.cmpId = @cmp " +
                    "  and b.barcodeId = c.barcodeId " +
                    "  and b.barcodeId = @itemId " +
                    "   order by orderdate desc " +
                    " ) m " +
                    " order by m.orderdate desc ";
              
                    // Uses the looked-up item's barcodeId rather than the value in grid column 2.
                    List<PriceHistory> li = db.Query<PriceHistory>(sql, new
                    {
                        Id = Id,
                        cmp = txtCust.Tag,
                        itemId = it.barcodeId
                    }).ToList();
                    if (li != null && li.Count > 0)
                    {
                        ssnHistory.SuspendLayout();

                        int i = 0;
                        foreach (var item in li)
                        {

                            sdHistory.AddRows(i, 1);
                            sdHistory.SetText(i, 1, MyExtensions.ToString(item.orderdate, ""));
                            sdHistory.SetText(i, 2, string.Format("{0}", item.price));

                            i++;
                        }
                        ssnHistory.ResumeLayout();
                    }
                    else
                        EEF.ssnRemoveRows(ssnHistory);

                }

            }
            catch (Exception ex)
            {

                DisplayMessageBoxAdv(
                    this.Text,
                    "ssLoadHistory:" + ex.Message,
                    BtnType.OK, IconType.Info);
            }
        }
        private void ssnHistory_CellDoubleClick(object sender, CellClickEventArgs e)
        {
           
        }
        /// <summary>
        /// Toggles ssnHistory between a 124-pixel height and 300 pixels taller. Any height above
        /// 130 counts as expanded, so 124 grows to 424 and 424 drops back to 124. Both branches put
        /// its right edge at btnHistory's left edge, level with the button's top.
        /// </summary>
        private void set_ssh()
        {

            if (ssnHistory.Height > 130)
            {
                ssnHistory.Height = 124;
                ssnHistory.Location = new Point(btnHistory.Location.X - ssnHistory.Width, btnHistory.Location.Y);
                return;
            }

            ssnHistory.Height = ssnHistory.Height + 300;
            ssnHistory.Location = new Point(btnHistory.Location.X - ssnHistory.Width, btnHistory.Location.Y);
        }
        /// <summary>
        /// Shows the button and history group only on the tab named tabPageData. When isShowHis is
        /// false, both are hidden on every tab.
        /// </summary>
        private void isShowbtnHistory()
        {
            btnHistory.Visible = (TabControlMain.SelectedTab.Name == "tabPageData") ? true : false;
            grpHistory.Visible = (TabControlMain.SelectedTab.Name == "tabPageData") ? true : false;
            //使用者自行決定是否顯示 如果不顯示而且不是單身頁，則作隱藏動作
            if (!this.isShowHis)
            {
                btnHistory.Visible = (TabControlMain.SelectedTab.Name == "tabPageData") ? false : false;
                grpHistory.Visible = (TabControlMain.SelectedTab.Name == "tabPageData") ? false : false;
            }
        }
        /// <summary>
        /// HistoryItem works as a request queue, and an empty queue still triggers one query. Each
        /// pass records the count, refreshes the grid once for the current active row, and then
        /// removes that many entries. Requests added during the query survive to the next pass,
        /// while earlier ones merge into a single refresh.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (backgroundWorker1.CancellationPending)
            {
                e.Cancel = true;
                // _workerCompleted is set on each return path, so anything waiting on it is
                // released even after cancellation.
                _workerCompleted.Set();
                return; // 提前返回
            }
            if (HistoryItem.Count == 0)//第一次先跑一下
                QryHistory(sd.ActiveRowIndex);
            while (HistoryItem.Count > 0)
            {
                int j = HistoryItem.Count - 1;
                QryHistory(sd.ActiveRowIndex);
                HistoryItem.RemoveRange(0, j + 1);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    _workerCompleted.Set();
                    return; // 提前返回
                }
            }



            _workerCompleted.Set();
        }
        #endregion
        #region 事件副程式
        private void btnHistory_Click(object sender, EventArgs e)
        {
            showHistory();
        }
        private void showHistory()
        {
            // Toggles the group without reloading any history.
            grpHistory.Visible = !grpHistory.Visible;
        }
        private void lblHisItemNo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking flips the label font between 7 and 9.75 points; any size other than
            // exactly 7 switches to 7.
            if (lblHisItemNo.Font.Size == 7)
            {
                lblHisItemNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            }
            else
            {
                lblHisItemNo.Font = new System.Drawing.Font("Arial Unicode MS", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            }
        }
        #endregion
        #region 工廠產生的程式碼
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer,
            // and the base form then cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
