/*
 * Defines the grid layouts and row shapes used by the company form. sdQCols describes the
 * thirteen-column company list, and sdCCols describes the six-column station detail grid. Each
 * pairs index constants with a static Cols array that is filled in its instance constructor, so an
 * instance must be created before Cols is read, and each new instance replaces the shared array.
 * Cmp groups a company record with its related type, terms and payment type records, while
 * CmpQryList and DetailList hold the row values for these grids.
 */
namespace CRM
{
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;
    using FarPoint.Win.Spread;
    using CRM.Models;
    using FarPoint.Win;
    using System.Data.OleDb;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class frmCmp : CRM.fmBaseData
    {
        public class Cmp
        {
            public CRM.Models.cmp cmp { get; set; }
            public CRM.Models.cmptype cmptype { get; set; }
            public CRM.Models.terms terms { get; set; }
            public CRM.Models.paytype paytype { get; set; }
            public Cmp()
            {
                // Only cmp is created here; cmptype, terms and paytype stay null until a caller
                // assigns them.
                cmp = new CRM.Models.cmp();
            }
        }

        public class sdQCols
        {
            /// <summary>
            /// Each constant is a column index into Cols, so cmpId 0 through lastbizdate 12 must
            /// match the slots the constructor fills and the array length of 13.
            /// </summary>
            public const int cmpId = 0;
            public const int cmpcode = 1;
            public const int cmpname = 2;
            public const int cmpsname = 3;
            public const int address = 4;
            public const int cmptyped = 5;    //2018/11/12 改由數字轉文字
            public const int vatno = 6;
            public const int salecontact = 7;       //業務聯絡人
            public const int salecontactphone = 8;  //業務聯絡人電話
            public const int acctcontact = 9;       //會計聯絡人
            public const int acctphone = 10;        //會計聯絡人電話
            public const int firstbizdate = 11;
            public const int lastbizdate = 12;

            /// <summary>單行查詢Form欄位初始定義
            /// 
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }
            public sdQCols()
            {
                // Length 13 matches the constants 0 through 12; adding a column needs a new
                // constant, a larger array and a new slot, or indexing at the new constant throws
                // IndexOutOfRangeException.
                Cols = new sdControls.Col[13];
                // The Id column has zero width and a number type shown without separators, and
                // unlike every other column here it is not marked for sorting.
                Cols[0] = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[1] = new sdControls.Col { Title = "代碼", Width = 100, type = EEFunction.cellType.Text, isSorting = true };
                Cols[2] = new sdControls.Col { Title = "名稱", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                Cols[3] = new sdControls.Col { Title = "簡稱", Width = 80, type = EEFunction.cellType.Text, isSorting = true };
                Cols[4] = new sdControls.Col { Title = "公司地址", Width = 200, type = EEFunction.cellType.Text, isSorting = true };
                Cols[5] = new sdControls.Col { Title = "類型", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[6] = new sdControls.Col { Title = "統一編號", Width = 70, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[7] = new sdControls.Col { Title = "業務聯絡人", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[8] = new sdControls.Col { Title = "業務電話", Width = 120, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[9] = new sdControls.Col { Title = "會計聯絡人", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                // Slots 10 to 12 are indexed by the named constants while 0 to 9 use literals, so
                // renumbering the constants moves only these three entries.
                Cols[acctphone] = new sdControls.Col { Title = "會計聯絡電話", Width = 120, type = EEFunction.cellType.TextCenter, isSorting = true };
                // The embedded newline splits the header text over two lines.
                Cols[firstbizdate] = new sdControls.Col { Title = "初次\n往來日期", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[lastbizdate] = new sdControls.Col { Title = "最新\n往來日期", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
            }
        }

        public class sdCCols
        {
            /// <summary>
            /// Index constants for the detail grid; only staydays is marked editable, matching the
            /// isReadOnly flags set in the constructor.
            /// </summary>
            public const int Id = 0;
            public const int stationId = 1;
            public const int stationcode = 2;
            public const int stationd = 3;
            public const int staydays = 4;  //*** Editable ***
            public const int staydaysorg = 5;

            /// <summary>Detail Form欄位初始定義
            /// 
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }
            public sdCCols()
            {
                // Length 6 covers the constants Id 0 through staydaysorg 5.
                Cols = new sdControls.Col[6];
                Cols[0] = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[1] = new sdControls.Col { Title = "stationId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true }; //char
                Cols[2] = new sdControls.Col { Title = "工作站代碼", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true }; //char
                Cols[3] = new sdControls.Col { Title = "工作站名稱", Width = 200, type = EEFunction.cellType.TextCenter, isReadOnly = true }; //char
                // Days entered in this column are limited to the range 0 to 999 by NumberMin and
                // NumberMax.
                Cols[4] = new sdControls.Col { Title = "* 天數 *", Width = 90, type = EEFunction.cellType.NumberCenter, NumberMin = 0, NumberMax = 999, isReadOnly = false };
                // A zero-width, read-only numeric column at the index right after staydays.
                Cols[5] = new sdControls.Col { Title = "staydaysorg", Width = 0, type = EEFunction.cellType.NumberCenter, isReadOnly = true };
            }
        }

        /// <summary>
        /// 查詢用臨時的類別
        /// </summary>
        class CmpQryList
        {
            /// <summary>
            /// Every field, including the id and both dates, is a string; phone and zipcode have no
            /// matching column in sdQCols, so the list grid gives them no slot.
            /// </summary>
            public string cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; } 
            public string cmpsname { get; set; }
            public string cmptyped { get; set; }
            public string vatno { get; set; }   //統一編號
            public string phone {get; set; }
            public string zipcode { get; set; }
            public string address { get; set; }
            public string salecontact { get; set; }
            public string salecontactphone { get; set; }
            public string acctcontact { get; set; }
            public string acctphone { get; set; }
            public string firstbizdate { get; set; }
            public string lastbizdate { get; set; }
        }

        /// <summary>
        /// Row shape for the station detail grid, with fields named after sdCCols columns 0 to 4;
        /// it holds staydays as a string and has no field for staydaysorg.
        /// </summary>
        class DetailList
        {
            public int Id { get; set; }
            public string stationId { get; set; }
            public string stationcode { get; set; }
            public string stationd { get; set; }
            public string staydays { get; set; }
        }
    }
}
