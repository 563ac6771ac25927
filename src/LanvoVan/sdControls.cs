/*
 * Wraps one FarPoint spread control (ssn) and its sheet (sd) for the grid part of a data form,
 * inheriting form state such as myform and the navigation buttons from fmBaseData. It keeps the
 * column layout (Cols, QryCols, InputCols, key column indexes) and default row heights as shared
 * state that the other members read. A caller first runs one Init variant and InitInputMap, builds
 * columns with SetHeader and cell types with SetRowStyle, and only then wires KeyDownEvent and
 * AfterKeyDownEvent. Row helpers add or remove rows. GetArray, ssGetArray and GetItemList read
 * data out, and DoCheckDetailNotNull validates it. Selection summaries and record navigation read
 * the same sheet, and navigation treats column 0 as the record ID.
 */
using Eisk.Helpers;
using ExtensionMethods;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace CRM
{
    public class sdControls : fmBaseData
    {
        /// <summary>
        /// Helper objects created in the constructor; they apply cell types and base spread setup.
        /// </summary>
        EEFunction EEF;
        EEBaseFunction EEBF;
        public string CostOrPrice { get; set; }
        public string frmName { get; set; }
        public TextBox txtClientType { get; set; }
        public FpSpread ssn { get; set; }
        public SheetView sd { get; set; }
        public string LastCellText { get; set; }
        public TextBox txtInput { get; set; }
        public TextBox txtSearch { get; set; }//搜尋DB時
        public TextBox txtAmount { get; set; }//小計
        public TextBox txtDiscAmount { get; set; }//折扣後小計
        /// <summary>
        /// Sheet column indexes where Enter runs the database lookup in KeyDownEvent; each index
        /// must also be a valid index into Cols.
        /// </summary>
        public int[] QryCols { get; set; }
        /// <summary>
        /// Columns that take input; AfterKeyDownEvent scans them in array order, so they should be
        /// listed in ascending order.
        /// </summary>
        public int[] InputCols { get; set; }
        /// <summary>
        /// Layout definitions indexed by sheet column; SetHeader and SetRowStyle make the sheet's
        /// column count equal to this array's length.
        /// </summary>
        public Col[] Cols { get; set; }
        public Row[] Rows { get; set; }
        public enum GoActions
        {
            Next,      //下一筆
            Prior,     //上一筆
            First,     //第一筆
            Last,      //最後一筆
        }
        public string[] SearchCols { get; set; }
        public int startCol { get; set; }
        public int lastCol { get; set; }
        /// <summary>
        /// Column read by GetItemList when it collects item codes.
        /// </summary>
        public int barcodeCol { get; set; }
        public int categorydCol { get; set; }
        public int priceCol { get; set; }//售價欄
        public int qtyCol { get; set; }//數量欄
        /// <summary>
        /// Describes one column for SetHeader and SetRowStyle; the number settings apply only to
        /// Number cells and MaxLength only to Text cells.
        /// </summary>
        public class Col
        {
            public int Width = 80;
            public String Title = "";
            public String txtDB = "";
            public FarPoint.Win.Spread.CellHorizontalAlignment TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            public EEFunction.cellType type = EEFunction.cellType.Text;
            public bool isNewCell = true;
            public decimal NumberMin = -999999999;//欄位type=Number時才會用到
            public decimal NumberMax = 999999999;//欄位type=Number時才會用到
            public EEFunction.DesignationCol colName = EEFunction.DesignationCol.Default;
            /// <summary>
            /// Columns are read-only unless set otherwise; a row-level readonly flag in SetRowStyle
            /// can only turn this on, never off.
            /// </summary>
            public bool isReadOnly = true;
            public int MaxLength = 50;//欄位type=text時才會用到
            public int DecimalPlaces = 0;//欄位type=Number時才會用到
            public bool isShowSep = false;//欄位type=Number時才會用到，千分位符號
            public Color readonlyColor;
            public bool isShowForeColor = false;
            public bool isWrap = false;
            /// <summary>
            /// When not null, SetRowStyle writes this text into the styled row, or into every row
            /// when the row index is -1.
            /// </summary>
            public string text = null;//指定整個欄位text
            public bool isSorting = false;//是否啟動排序icon
        }
        /// <summary>
        /// Describes one row for SetHeaderRow: its title text and its height.
        /// </summary>
        public class Row
        {
            public int Height = 25;
            public String Title = "";
        }
        public bool issetActiveRow { get; set; }
        public int DefaultRowHeight { get; set; }
        public int DefaultPRowHeight { get; set; }
        public int DefaultPRowHeightS { get; set; }//報表標題，細
        public int DefaultImgRowHeight01 { get; set; }//圖片格子01
        public int DefaultImgRowHeight02 { get; set; }//圖片格子02
        public int DefaultImgRowHeight03 { get; set; }//圖片格子03
        public int DefaultImgRowHeight04 { get; set; }//圖片格子04
        public int DefaultHistoryRowHeight { get; set; }
        public int BtnCellImgWidth01 { get; set; }
        public int BtnCellImgWidth02 { get; set; }
        /// <summary>
        /// Scroll position saved by GetViewportTopRow and restored by SetViewportTopRow.
        /// </summary>
        public int ViewportTopRow { get; set; }
        public sdControls()
        {
            EEF = new EEFunction();
            EEBF = new EEBaseFunction();
            ssn = new FpSpread();
            sd = new SheetView();
            LastCellText = string.Empty;
            txtInput = new TextBox();
            // QryCols and InputCols both start as {0}, so column 0 counts as a lookup and input
            // column until a form replaces them.
            QryCols = new int[1];
            InputCols = new int[1];
            SearchCols = new string[] { "" };
            startCol = 1;//一般來說都要為1，因為0給PrimarlKey用
            // lastCol is the column where Enter on the last row appends a new row (see
            // KeyDownEvent).
            lastCol = 7;
            barcodeCol = 3;
            categorydCol = -1;
            priceCol = 5;
            qtyCol = 1;
            issetActiveRow = true;
            DefaultRowHeight = 28;
            DefaultPRowHeight = 23;
            DefaultPRowHeightS = 19;
            DefaultImgRowHeight01 = 40;
            DefaultImgRowHeight02 = 50;
            DefaultImgRowHeight03 = 65;
            DefaultImgRowHeight04 = 100;
            DefaultHistoryRowHeight = 25;
            BtnCellImgWidth01 = 78;
            BtnCellImgWidth02 = 150;
            ViewportTopRow = 0;
        }
        /// <summary>
        /// The Init variants differ only in default row height: DefaultRowHeight here,
        /// DefaultPRowHeight in InitP, DefaultPRowHeightS in InitPs and DefaultHistoryRowHeight in
        /// InitHistory. Each also sets a vertically centred layout and the global font for headers
        /// and cells.
        /// </summary>
        public void Init()
        {
            EEF.ssnInit(ssn, true);
            ssn.EditModePermanent = false;
            sd.Rows.Default.Height = DefaultRowHeight;//預設比較矮
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
            sd.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
            sd.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
        }
        public void InitP()
        {
            EEF.ssnInit(ssn, true);
            ssn.EditModePermanent = false;
            sd.Rows.Default.Height = DefaultPRowHeight;//表格體適中
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
            sd.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
            sd.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
        }
        public void InitPs()
        {
            EEF.ssnInit(ssn, true);
            ssn.EditModePermanent = false;
            sd.Rows.Default.Height = DefaultPRowHeightS;//報表用
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
            sd.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
            sd.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
        }
        public void InitHistory()
        {
            EEF.ssnInit(ssn, true);
            ssn.EditModePermanent = false;
            sd.Rows.Default.Height = DefaultHistoryRowHeight;
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
            sd.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
            sd.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
        }
        /// <summary>
        /// Master-grid setup: passes false to ssnInit, protects the sheet, and sets only the cell
        /// font, leaving the column header font as it is.
        /// </summary>
        public void InitMaster()
        {
            EEF.ssnInit(ssn, false);
            ssn.EditModePermanent = false;
            sd.Protect = true;
            sd.Rows.Default.Height = DefaultRowHeight;//預設比較矮
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
            sd.DefaultStyle.Font = new System.Drawing.Font(Globals.fontstyle, Globals.fontsizeB);
        }



        /// <summary>
        /// Rebinds keys in two maps. The WhenFocused map applies while the spread itself has focus.
        /// The WhenAncestorOfFocused map applies while a child control of the spread, such as a
        /// cell editor, has focus. Enter moves to the next column and wraps to the next row, Delete
        /// clears the selected cells, and F4 and F2 are mapped to no action.
        /// </summary>
        public void InitInputMap()
        {
            InputMap im = ssn.GetInputMap(FarPoint.Win.Spread.InputMapMode.WhenFocused);
            im.Put(new Keystroke(Keys.C, Keys.Control), SpreadActions.ClipboardCopy);
            im.Put(new Keystroke(Keys.V, Keys.Control), SpreadActions.ClipboardPasteAsString);
            im.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.MoveToNextColumnWrap);
            im.Put(new Keystroke(Keys.Delete, Keys.None), SpreadActions.ClearSelectedCellsData);
            im.Put(new Keystroke(Keys.F4, Keys.None), SpreadActions.None);
            InputMap im2 = ssn.GetInputMap(InputMapMode.WhenAncestorOfFocused);
            im2.Put(new Keystroke(Keys.Return, Keys.None), SpreadActions.MoveToNextColumnWrap);
            im2.Put(new Keystroke(Keys.F2, Keys.None), SpreadActions.None);
        }


        /// <summary>
        /// Required columns are those whose header label both starts and ends with "*". Sheet
        /// column indexes are used directly as array columns, so sssa must follow the sheet's own
        /// column layout, as ssGetArray returns it.
        /// </summary>
        public void DoCheckDetailNotNull(object[,] sssa, out List<int> NotNullList)
        {
            NotNullList = new List<int>();
            List<int> colList = new List<int>();
            if (sssa == null) { return; };
            foreach (Column c in sd.Columns)
            {
                // A label such as "*Qty*" qualifies; "*Qty" does not.
                if (c.Label.Left(1) == "*" && c.Label.Right(1) == "*") { colList.Add(c.Index); }
            }
            for (int i = 0; i <= sssa.GetUpperBound(0); i++)
            {
                foreach (int j in colList)
                {
                    // On each empty required cell, this attaches the "must input" note to the
                    // matching sheet cell and records the row once, as a 1-based row number.
                    if (sssa[i, j].ToString("") == "")
                    {
                        sd.SetNote(i, j, Globals.EMessages.Get("MustInput"));
                        if (!NotNullList.Contains(i + 1))
                        {
                            NotNullList.Add(i + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes every row whose text in checkColIndex (column 2 by default) is empty or exactly
        /// "0"; other texts such as "0.00" stay.
        /// </summary>
        public void DoGridDeleteEmptyRows(int checkColIndex = 2)
        {
            if (sd.RowCount > 0)
            {
                ssn.SuspendLayout();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    string s = sd.Cells[i, checkColIndex].Text;
                    if (s.IsEmpty() || s == "0")
                    {
                        // After a removal the next row slides into index i, so i is stepped back
                        // to check that index again. Example: rows with texts "" and "5": row 0 is
                        // removed, i becomes -1 and then 0, and "5" is checked and kept. When the
                        // sheet becomes empty, i is not stepped back and the loop ends.
                        sd.RemoveRows(i, 1);
                        if (sd.RowCount >= 1)
                        {
                            i--;
                        }
                    }
                }
                ssn.ResumeLayout();
            }
        }
        /// <summary>
        /// Removes rows where every listed column is blank. A row counts as blank only when each
        /// column in cols scores one hit, so a listed column of any other cell type (such as a
        /// check box) never scores and keeps the row. With keepflag set, the last remaining row is
        /// never removed.
        /// </summary>
        public void DeleteEmptyRowByCols(int[] cols, bool keepflag = true)
        {
            if (sd.RowCount > 0)
            {
                if (cols.Length == 0) { return; }
                ssn.SuspendLayout();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    int j = 0;
                    foreach (int c in cols)
                    {
                        // Moving the active cell here means the active cell ends on the last cell
                        // checked.
                        sd.ActiveRowIndex = i; sd.ActiveColumnIndex = c;
                        ICellType ct = sd.GetCellType(i, c);
                        if (ct is FarPoint.Win.Spread.CellType.NumberCellType)
                        {
                            if (sd.Cells[i, c].Text.TrimEnd() == "") { j++; }
                            // Number cells also count as blank when they show zero: "0.00" and
                            // "0.0000" reduce to "0". Empty text fails this test, so a cell adds
                            // at most one hit.
                            if (sd.Cells[i, c].Text.Replace(".0000", "").Replace(".000", "").Replace(".00", "") == "0") { j++; }
                        }
                        else if (ct is FarPoint.Win.Spread.CellType.EditBaseCellType || ct is FarPoint.Win.Spread.CellType.TextCellType || ct is FarPoint.Win.Spread.CellType.DateTimeCellType)
                        {
                            if (sd.Cells[i, c].Text.TrimEnd() == "") { j++; }
                        }
                    }
                    if (j == cols.Length)
                    {
                        if (keepflag)
                        {
                            // keepflag path: removes only while more than one row exists, and
                            // steps i back only if more than one row remains. Example: two blank
                            // rows: row 0 is removed, one row is left, i is not stepped back, and
                            // the loop ends with that row kept.
                            if (sd.RowCount > 1)
                            {
                                sd.RemoveRows(i, 1);
                                if (sd.RowCount > 1)
                                {
                                    i--;
                                }
                            }
                        }
                        else
                        {
                            sd.RemoveRows(i, 1);
                            if (sd.RowCount >= 1)
                            {
                                i--;
                            }
                        }
                    }
                }
                ssn.ResumeLayout();
            }
        }
        /// <summary>
        /// Turns on context-menu auto filtering with a highlighted filter bar for every column; the
        /// selection summaries below honour the resulting row filter.
        /// </summary>
        public void DoFilter()
        {
            sd.AutoFilterMode = AutoFilterMode.EnhancedContextMenu;
            sd.FilterBar.Height = 30;
            sd.FilterBarHeaderStyle.Border = new FarPoint.Win.DoubleLineBorder(System.Drawing.Color.Red);
            sd.FilterBarHeaderStyle.BackColor = System.Drawing.Color.Yellow;
            sd.Columns[0, sd.ColumnCount - 1].AllowAutoFilter = true;
        }
        /// <summary>
        /// Removes the active row, if any rows exist, and then always refreshes the amount through
        /// SetFormulaAmount.
        /// </summary>
        public override void DoGridDeleteRow()
        {
            if (sd.RowCount > 0)
            {
                sd.Rows.Remove(sd.ActiveRowIndex, 1);
            }
            SetFormulaAmount();
        }
        public void DoGridNewLastRow()
        {
            DoGridNewRow(DoGridNewRowType.Append);
        }
        /// <summary>
        /// Insert adds above the active row, or at row 0 when no row is active. InsertBelow adds
        /// after the active row, or at row 1 when none is active. Append adds after the last row.
        /// </summary>
        public override void DoGridNewRow(DoGridNewRowType type= DoGridNewRowType.Insert)
        {
            if (type == DoGridNewRowType.Insert)
            {
                if (sd.ActiveRowIndex == -1) { sd.Rows.Add(0, 1); }
                else
                {
                    sd.Rows.Add(sd.ActiveRowIndex, 1);
                }
            }
            if (type == DoGridNewRowType.InsertBelow)
            {
                if (sd.ActiveRowIndex == -1)
                    sd.Rows.Add(1, 1);
                else
                {
                    sd.Rows.Add(sd.ActiveRowIndex+1, 1);
                }
            }

            if (type == DoGridNewRowType.Append)
            {
                sd.Rows.Add(sd.RowCount, 1);
            }
        }
        /// <summary>
        /// Clears the sheet and appends the given number of blank rows; zero or a negative count
        /// leaves the sheet empty.
        /// </summary>
        public void DoGridNewTX(int rows)
        {
            if (sd.RowCount > 0)
            {
                sd.RemoveRows(0, sd.RowCount);
            }
            for (int i = 1; i <= rows; i++)
            {
                DoGridNewLastRow();
            }
        }


        /// <summary>
        /// Ignored while the form is in query status. Enter on a lookup column builds a temporary
        /// TextBox named after that column's txtDB entry and holding the cell text. For txtLocation
        /// and txtBin it also carries the cell Tag. The TextBox goes through txtDB_PreviewKeyDown
        /// with null key arguments, and whatever text the TextBox holds afterwards is written back
        /// to the cell.
        /// </summary>
        public void KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == BaseData.TableStatus.StatusQuery) { return; }
            if (e.KeyCode == Keys.Return && QryCols.Contains(sd.ActiveColumnIndex) == true)
            {
                string name = Cols[sd.ActiveColumnIndex].txtDB;
                TextBox tb = new TextBox();
                tb.Name = name;
                tb.Text = sd.ActiveCell.Text.TrimEnd();
                if (name == "txtLocation" || name == "txtBin")
                {
                    tb.Tag = sd.ActiveCell.Tag;
                }
                txtDB_PreviewKeyDown(tb, null);
                sd.SetText(sd.ActiveRowIndex, sd.ActiveColumnIndex, tb.Text);
            }
            // Enter on the last row while in lastCol appends a blank row, so entry can continue
            // without a separate add action.
            if (sd.ActiveRowIndex == sd.RowCount - 1 && e.KeyCode == Keys.Return && sd.ActiveColumnIndex == lastCol)
            {
                DoGridNewLastRow();
            }
        }
        /// <summary>
        /// On Enter, finds the first InputCols entry greater than the active column and makes the
        /// active cell the column just before it. Example: InputCols {2, 5} with the active column
        /// 3 sets the active column to 4. Entries of 0 are skipped.
        /// </summary>
        public void AfterKeyDownEvent(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == BaseData.TableStatus.StatusQuery) { return; }
            if (e.KeyCode == Keys.Return)
            {
                for (int i = 0; i < InputCols.Length; i++)
                {
                    if (InputCols[i] > sd.ActiveColumnIndex && InputCols[i] > 0)
                    {
                        sd.SetActiveCell(sd.ActiveRowIndex, InputCols[i] - 1);

                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// After a column resize, each row gets its preferred height, so wrapped text may need more
        /// or less room, but never less than DefaultRowHeight.
        /// </summary>
        public void ColumnWidthChangedEvent(object sender, FarPoint.Win.Spread.ColumnWidthChangedEventArgs e)
        {
            foreach (FarPoint.Win.Spread.Row row in sd.Rows)
            {
                float rowHeight = row.GetPreferredHeight();
                if (rowHeight < DefaultRowHeight)
                {
                    rowHeight = DefaultRowHeight;
                }
                row.Height = rowHeight;
            }
        }
        public void LeaveCellEvent(object sender, LeaveCellEventArgs e)
        {
        }
        /// <summary>
        /// Returns one more column than the sheet has: array column 0 holds the Tag of sheet cell
        /// (i, 0), or "" when there is none, and sheet column j is shifted to array column j + 1.
        /// All values are cell display text, so numbers arrive as formatted strings.
        /// </summary>
        public object[,] GetArray()
        {
            object[,] array;
            array = new string[sd.RowCount, sd.ColumnCount + 1];
            for (int i = 0; i < sd.RowCount; i++)
            {
                array[i, 0] = sd.GetTag(i, 0) ?? "";
                for (int j = 0; j < sd.ColumnCount; j++)
                {
                    ICellType ct = sd.GetCellType(i, j);
                    if (ct is FarPoint.Win.Spread.CellType.NumberCellType)
                    {
                        array[i, j + 1] = sd.Cells[i, j].Text;
                    }
                    else if(ct is FarPoint.Win.Spread.CellType.CheckBoxCellType)
                    {
                        array[i, j + 1] = sd.Cells[i, j].Text;
                    }
                    else
                    {
                        array[i, j + 1] = sd.Cells[i, j].Text;
                    }
                }
            }
            return array;
        }
        /// <summary>
        /// Collects the text of barcodeCol for each row where it is not blank, in row order,
        /// keeping duplicates and the text untrimmed.
        /// </summary>
        public List<string> GetItemList()
        {
            List<string> lst = new List<string>();
            for (int i = 0; i < sd.RowCount; i++)
            {
                if (sd.GetText(i, barcodeCol).Trim() != "")
                {
                    lst.Add(sd.GetText(i, barcodeCol));
                }
            }
            return lst;
        }
        /// <summary>
        /// Ends cell editing first, then returns the sheet values with the same row and column
        /// indexes as the sheet, which is the layout DoCheckDetailNotNull expects.
        /// </summary>
        public void ssGetArray(out object[,] sssa)
        {
            ssn.EditMode = false;
            object[,] array;
            object[,] ssa = new string[sd.RowCount, sd.ColumnCount];
            array = ssa;
            array = (object[,])sd.GetArray(0, 0, sd.RowCount, sd.ColumnCount);
            sssa = array;
        }
        #region 處理 SpreadSelectionChanged Event
        /// <summary>
        /// Sums the numeric text in the given range; text that does not parse counts as 0. When a
        /// row filter is active, filtered-out rows are left out of both the sum and the row count.
        /// The cell count is visible rows times columns: 3 rows by 2 columns with one row filtered
        /// out gives 4.
        /// </summary>
        public string SetCellInfo(object sender, int RangeRow, int RangeColumn, int RowCount, int ColumnCount)
        {
            SheetView ssheet = ((FpSpread)sender).ActiveSheet;
            int cells = 0;
            int rowCount = 0;
            double sum = 0;
            for (int row = RangeRow; row < RangeRow + RowCount; row++)
            {
                for (int col = RangeColumn; col < RangeColumn + ColumnCount; col++)
                {
                    double tmp = 0;
                    tmp = double.TryParse(ssheet.Cells[row, col].Text, out tmp) ? tmp : 0;
                    if (!ssheet.RowFilter.IsEmpty())
                    {
                        if (!ssheet.RowFilter.IsRowFilteredOut(row))
                        {
                            sum += tmp;
                        }
                    }
                    else
                    {
                        sum += tmp;
                    }
                }
                if (!ssheet.RowFilter.IsEmpty())
                {
                    if (!ssheet.RowFilter.IsRowFilteredOut(row))
                    {
                        rowCount++;
                    }
                }
                else
                {
                    rowCount++;
                }
            }
            cells = rowCount * ColumnCount; ;
            // A sum whose string form contains a point is shown with 3 decimals; otherwise it is
            // shown with none. With a culture that uses a comma separator this test is false.
            if (sum.ToString().IndexOf('.') > 0)
            {
                return "選取項目:" + cells.ToString() + ", " + "小計:" + sum.ToString("N3");
            }
            else
            {
                return "選取項目:" + cells.ToString() + ", " + "小計:" + sum.ToString("N0");
            }
        }
        /// <summary>
        /// Like SetCellInfo, but adds up every selected range, so overlapping selections count
        /// shared cells twice. It returns the average, the cell count and the total.
        /// </summary>
        public string GetCellSelectionInfo(object sender)
        {
            SheetView ssheet = ((FpSpread)sender).ActiveSheet;
            CellSelectionInfo ssi = new CellSelectionInfo();
            CellRange[] cras = ssheet.GetSelections();
            for (int n = 0; n < cras.Length; n++)
            {
                CellRange cra = cras[n];
                int cells = 0;
                int rowCount = 0;
                decimal sum = 0;
                decimal tmp = 0;
                for (int row = cra.Row; row < cra.Row + cra.RowCount; row++)
                {
                    for (int col = cra.Column; col < cra.Column + cra.ColumnCount; col++)
                    {
                        // A failed parse leaves tmp at 0, so non-numeric cells add nothing.
                        decimal.TryParse(ssheet.Cells[row, col].Text, out tmp);
                        tmp = tmp.IsEmpty() ? 0 : tmp;
                        if (!ssheet.RowFilter.IsEmpty())
                        {
                            if (!ssheet.RowFilter.IsRowFilteredOut(row))
                            {
                                sum += tmp;
                            }
                        }
                        else
                        {
                            sum += tmp;
                        }
                    }
                    if (!ssheet.RowFilter.IsEmpty())
                    {
                        if (!ssheet.RowFilter.IsRowFilteredOut(row))
                        {
                            rowCount++;
                        }
                    }
                    else
                    {
                        rowCount++;
                    }
                }
                cells = rowCount * cra.ColumnCount; ;
                ssi.Count += cells;
                ssi.Amount += sum;
            }
            if (ssi.Count > 0)
            {
                // A decimal keeps the scale of the parsed text, so "2.00" plus "3.00" gives 5.00,
                // whose string has a point, and the average keeps 4 places. An integral total such
                // as 10 over 4 cells rounds 2.5 away from zero to 3.
                if (ssi.Amount.ToString().IndexOf('.') > 0)
                {
                    ssi.Average = Math.Round(ssi.Amount / ssi.Count, 4, MidpointRounding.AwayFromZero);
                }
                else
                {
                    ssi.Average = Math.Round(ssi.Amount / ssi.Count, 0, MidpointRounding.AwayFromZero);
                }
            }
            if (ssi.Amount.ToString().IndexOf('.') > 0)
            {
                return " 平均: " + ssi.Average.ToString("#0.######") + "   " + "筆數: " + ssi.Count.ToString() + "   " + "合計: " + ssi.Amount.ToString("#0.######");
            }
            else
            {
                return " 平均: " + ssi.Average.ToString("N0") + "   " + "筆數: " + ssi.Count.ToString() + "   " + "合計: " + ssi.Amount.ToString("N0");
            }
        }

        #endregion
        /// <summary>
        /// Works out the target row from the active row: isDesc swaps Next with Prior and First
        /// with Last. If the sheet is empty or the target falls outside it, the ID passed in is
        /// returned unchanged and nothing moves. Otherwise column 0 of the target row is read as
        /// the ID (0 if not an integer), the active column is kept, and the cell is scrolled into
        /// view.
        /// </summary>
        public int GoActionBase(GoActions moveAction, int myformPrimaryID, Boolean isDesc = false)
        {
            int cIdx = sd.ActiveRowIndex;
            int actC = sd.ActiveColumnIndex;
            int newRow = 0;
            switch (moveAction)
            {
                case GoActions.Next:
                    // With no active row (index -1), Next gives row 0 in ascending order.
                    if (isDesc) { newRow = (cIdx - 1); }//boolean開啟，反轉
                    else
                    { newRow = (cIdx + 1); }
                    break;
                case GoActions.Prior:
                    if (isDesc) { newRow = (cIdx + 1); }
                    else
                    { newRow = (cIdx - 1); }
                    break;
                case GoActions.First:
                    if (isDesc) { newRow = (sd.RowCount - 1); }//boolean開啟，反轉
                    else
                    { newRow = 0; ; }
                    break;
                case GoActions.Last:
                    if (isDesc) { newRow = 0; }//boolean開啟，反轉
                    else
                    { newRow = (sd.RowCount - 1); }
                    break;
            }
            int primaryID = -1;
            if ((sd.Rows.Count == 0) || (newRow == sd.Rows.Count || (newRow < 0)))//檢查 row數量為0 || 下一行等於Row數量時
            {
                return myformPrimaryID;//返回原來的值
            }
            primaryID = int.TryParse(sd.Cells[newRow, 0].Text, out primaryID) ? primaryID : 0;
            myformPrimaryID = primaryID;
            sd.SetActiveCell(newRow, actC);
            ssn.ShowCell(0, 0, newRow, actC, VerticalPosition.Nearest, HorizontalPosition.Nearest);
            return myformPrimaryID;
        }
        public void SetFormulaAmount()
        {
            CD1Amount();
        }
        public void SetCellLabel(int row, int column, string Title, bool isLabel = false)
        {
            // Writes Title as the cell value.
            sd.SetValue(row, column, Title);
        }
        public void SetColumnHeaderWidth(int column, int width, string Label = "")
        {
            sd.SetColumnWidth(column, width);
            sd.Columns[column].Label = Label;
        }
        public void SetReportDefaultStyle()
        {
            sd.ColumnHeader.Rows[0].Height = 30f;
            sd.Rows.Default.Height = 23;//報表普通
            sd.Rows.Default.VerticalAlignment = CellVerticalAlignment.Center;
        }
        public void SetStartActiveCell()
        {
            //設定第一個cell為目前cell;
            if (sd.RowCount > 0) {
                sd.SetActiveCell(0, startCol);
            }
        }
        /// <summary>
        /// Call this before reloading the sheet and SetViewportTopRow afterwards; the saved
        /// ViewportTopRow is what carries the scroll position between the two.
        /// </summary>
        public int GetViewportTopRow()
        {
            //Get the top view port row.
            ViewportTopRow = ssn.GetViewportTopRow(0, 0);
            return ViewportTopRow;
        }
        /// <summary>
        /// Restores the saved scroll row and then reactivates the given cell; a negative row index
        /// does nothing.
        /// </summary>
        public void SetViewportTopRow(int ActiveRowIndex, int ActiveColIndex)
        {
            //Set the top view port row.
            if (ActiveRowIndex >= 0)
            {
                ssn.SetViewportTopRow(0, 0, ViewportTopRow);
                //設定目前cell為0,0最後停留位置;
                sd.SetActiveCell(ActiveRowIndex, ActiveColIndex);
            }
        }
        private void fC1_Show()
        {
        }
        private void CD1Amount()
        {
        }
        /// <summary>
        /// Sums every value in column colAmount into txtAmount. A null value counts as 0 under
        /// Convert.ToDecimal, while text that is not numeric throws a FormatException.
        /// </summary>
        private void Amount(int colAmount)
        {
            if (sd.RowCount == 0) { return; }
            object total = ((object[,])sd.GetArray(0, colAmount, sd.RowCount, 1)).Cast<object>().Select(x => Convert.ToDecimal(x)).Sum();
            txtAmount.Text = total.ToString();
        }

        /// <summary>
        /// Starts every navigation button with true, true, then passes false as the last argument
        /// for Next and Last on the final row and for Prior and First on row 0. A single-row sheet
        /// gets all four set false.
        /// </summary>
        public void setDirectionBtn()
        {
            btnVisableEnable(btnNext, true, true);
            btnVisableEnable(btnLast, true, true);
            btnVisableEnable(btnPrior, true, true);
            btnVisableEnable(btnFirst, true, true);
            if (sd.ActiveRowIndex == (sd.Rows.Count - 1))
            {
                btnVisableEnable(btnNext, true, false);
                btnVisableEnable(btnLast, true, false);
            }

            if (sd.ActiveRowIndex == 0)
            {
                btnVisableEnable(btnPrior, true, false);
                btnVisableEnable(btnFirst, true, false);
            }
        }
        /// <summary>
        /// Resizes the sheet to exactly cols.Length columns, dropping any extras. Each column takes
        /// its width, label and sort setting from the Col at the same index.
        /// </summary>
        public void SetHeader(Col[] cols)
        {
            int i = 0;
            sd.ColumnCount = cols.Length;
            foreach (Col col in cols)
            {
                sd.Columns[i].Width = col.Width;
                sd.Columns[i].Label = col.Title;
                sd.Columns[i].ShowSortIndicator = col.isSorting;
                sd.Columns[i].AllowAutoSort = col.isSorting;
                i++;
                sd.ColumnHeader.Rows[0].BackColor = Globals.GridHearderColor;
            }
        }
        /// <summary>
        /// Same as SetHeader, but colours the column header and row header with the history colour
        /// and uses the history row height.
        /// </summary>
        public void SetHeaderHistory(Col[] cols)
        {
            int i = 0;
            sd.ColumnCount = cols.Length;
            foreach (Col col in cols)
            {
                sd.Columns[i].Width = col.Width;
                sd.Columns[i].Label = col.Title;
                sd.Columns[i].ShowSortIndicator = col.isSorting;
                sd.Columns[i].AllowAutoSort = col.isSorting;
                i++;
                sd.ColumnHeader.Rows[0].BackColor = Globals.GridHistoryColor;
                sd.ColumnHeader.Rows[0].Height = DefaultHistoryRowHeight;
            }
            sd.RowHeader.Columns[0].BackColor = Globals.GridHistoryColor;
        }
        /// <summary>
        /// Writes each Row title into column colIndex of rows 0, 1, 2 and so on and sets each
        /// height; the sheet must already have at least rows.Length rows.
        /// </summary>
        public void SetHeaderRow(Row[] rows, int colIndex)
        {
            int i = 0;
            foreach (Row row in rows)
            {
                sd.Cells[i, colIndex].Text = row.Title;
                sd.Rows[i].Height = row.Height;
                i++;
            }
        }
        /// <summary>
        /// Uses a data row as a printed header: each cell becomes centred text with the column
        /// title. The alignment is then replaced by the column's TitleHAlign, and the column width
        /// is set.
        /// </summary>
        public void SetTXPrintRowHeader(int Rowindex, Col[] cols, FarPoint.Win.Spread.CellHorizontalAlignment align = CellHorizontalAlignment.Left)
        {
            int i = 0;
            sd.ColumnCount = cols.Length;
            foreach (Col col in cols)
            {
                EEF.setCellTypeTXPrint(sd, Rowindex, i, EEFunction.cellType.Text, 0, false, CellHorizontalAlignment.Center, false);
                sd.Cells[Rowindex, i].Text = col.Title;
                sd.Columns[i].Width = col.Width;
                sd.Cells[Rowindex, i].HorizontalAlignment = col.TitleHAlign;
                i++;
            }
        }
        /// <summary>
        /// Hides column 0, which holds the record key, and unlocks every column.
        /// </summary>
        public void SetImgRowStyle()
        {
            sd.Columns[0].Visible = false;
            sd.Columns[0, sd.ColumnCount - 1].Locked = false;
        }
        /// <summary>
        /// Colours every column header row, not only row 0, and resets the default row height.
        /// </summary>
        public void SetHeaderStyle()
        {
            for (int r = 0; r < sd.ColumnHeader.RowCount; r++)
            {
                sd.ColumnHeader.Rows[r].BackColor = Globals.GridHearderColor;
            }
            sd.Rows.Default.Height = DefaultRowHeight;
        }
        /// <summary>
        /// Dispatches on frmName; only "FrmQry" is handled, and other names leave the row
        /// unchanged.
        /// </summary>
        public void SetRowStyle(int rowIndex, bool isNewrowIndex, bool isReadonly = false, int rowDataCnt = 1)
        {
            switch (frmName)
            {
                case "FrmQry":
                    SetRowStyleFrmQry(rowIndex);
                    break;
            }
        }
        /// <summary>
        /// Column 0 is shown only when isShowColZero is set. The unlock covers the column count
        /// from before it is reset to cols.Length. Each row-level flag can only turn a setting on:
        /// isReadonly false with col.isReadOnly true still gives read-only. A rowIndex of -1 writes
        /// col.text into every row.
        /// </summary>
        public void SetRowStyle(Col[] cols, int rowIndex, bool isNewrowIndex, bool isReadonly = false, bool isShowForeColor = false, bool isWrap = false, bool isShowColZero = false, CellHorizontalAlignment titlealign = CellHorizontalAlignment.Center)
        {
            if (isShowColZero)
            {
                sd.Columns[0].Visible = true;
                sd.Columns[0, sd.ColumnCount - 1].Locked = false;
            }
            else
            {
                sd.Columns[0].Visible = false;
                sd.Columns[0, sd.ColumnCount - 1].Locked = false;
            }
            int i = 0;
            sd.ColumnCount = cols.Length;
            foreach (Col col in cols)
            {
                EEF.setCellType(sd, rowIndex, i, col.type, col.colName, isNewrowIndex, col.NumberMin, col.NumberMax, col.DecimalPlaces, col.MaxLength, col.isShowSep, isReadonly ? isReadonly : col.isReadOnly, isShowForeColor ? isShowForeColor : col.isShowForeColor, isWrap ? isWrap : col.isWrap, Color.Empty,CellHorizontalAlignment.Center);
                if (col.text != null)
                {
                    if (rowIndex != -1)
                    {
                        sd.Cells[rowIndex, i].Text = col.text;
                    }
                    else
                    {
                        for (int r = 0; r < sd.RowCount; r++)
                        {
                            sd.Cells[r, i].Text = col.text;
                        }
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Same as SetRowStyle with Col definitions, but applies the history cell types through
        /// setCellTypeHistory.
        /// </summary>
        public void SetRowStyleHistory(Col[] cols, int rowIndex, bool isNewrowIndex, bool isReadonly = false, bool isShowForeColor = false, bool isWrap = false, bool isShowColZero = false, CellHorizontalAlignment titlealign = CellHorizontalAlignment.Center)
        {
            if (isShowColZero)
            {
                sd.Columns[0].Visible = true;
                sd.Columns[0, sd.ColumnCount - 1].Locked = false;
            }
            else
            {
                sd.Columns[0].Visible = false;
                sd.Columns[0, sd.ColumnCount - 1].Locked = false;
            }
            int i = 0;
            sd.ColumnCount = cols.Length;
            foreach (Col col in cols)
            {
                EEF.setCellTypeHistory(sd, rowIndex, i, col.type, col.colName, isNewrowIndex, col.NumberMin, col.NumberMax, col.DecimalPlaces, col.MaxLength, col.isShowSep, isReadonly ? isReadonly : col.isReadOnly, isShowForeColor ? isShowForeColor : col.isShowForeColor, isWrap ? isWrap : col.isWrap, Color.Empty, CellHorizontalAlignment.Center);
                if (col.text != null)
                {
                    if (rowIndex != -1)
                    {
                        sd.Cells[rowIndex, i].Text = col.text;
                    }
                    else
                    {
                        for (int r = 0; r < sd.RowCount; r++)
                        {
                            sd.Cells[r, i].Text = col.text;
                        }
                    }
                }
                i++;
            }
        }
        /// <summary>
        /// Locks all columns, then makes column 1 a read-only Number cell and columns 2 onward
        /// read-only Text cells in the given row; column 0 keeps its cell type.
        /// </summary>
        public void SetRowStyleFrmQry(int rowIndex)
        {
            sd.Columns[0, sd.ColumnCount - 1].Locked = true;
            EEF.setCellType(sd, rowIndex, 1, EEFunction.cellType.Number, EEFunction.DesignationCol.Default, false, 0, 0, 0, 50, false, true, false, false, Color.Empty, CellHorizontalAlignment.Center);
            for (int x = 2; x < sd.ColumnCount; x++)
            {
                EEF.setCellType(sd, rowIndex, x, EEFunction.cellType.Text, EEFunction.DesignationCol.Default, false, 0, 0, 0, 50, false, true, false, false, Color.Empty, CellHorizontalAlignment.Center);
            }
        }
    }
}
