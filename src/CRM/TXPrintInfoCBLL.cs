/*
 * Carries print settings for a FarPoint Spread report. PrintInfo bundles the spread control, its
 * sheet view, title text, page geometry, row and page counts, and three lists of
 * headerfooterdetail cells. Each headerfooterdetail places one text block on the sheet with its
 * span, alignment, font and borders. Both types only store values: no property validates, derives
 * or links anything. The caller that fills them must therefore keep related values consistent,
 * such as TtlDataCnts with TtlPages, or PageRows with PageHRows and PageFRows. The lists start
 * null until assigned.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using FarPoint.Win.Spread;
using System.Drawing;
using Dapper;
using CRM.Models;

namespace CRM
{
    /// <summary>
    /// Serves only as a container for the two nested types and has no members of its own.
    /// </summary>
    public class TXPrintInfoCBLL
    {
        /// <summary>
        /// 列印用屬性
        /// </summary>
        public class PrintInfo
        {
            /// <summary>
            /// The spread control and the sheet view are held separately; nothing here checks that
            /// csd belongs to cssn.
            /// </summary>
            private FarPoint.Win.Spread.FpSpread _cssn;
            private FarPoint.Win.Spread.SheetView _csd;
            /// <summary>
            /// Exposed through csdC rather than through a property named after the field.
            /// </summary>
            private CRM.sdControls _sdC;
            private string _rptTitle1;
            private string _rptTitle2;
            private string _rptTitle3;
            /// <summary>
            /// Stored exactly as set; no path or extension handling happens in this class.
            /// </summary>
            private string _rptxlsFileName;
            private string _signlabel;
            private bool _isHaveHeaderFooter;    //是否一張有表頭與表尾
            private bool _isNoPrintPrice;        //是否不列印金額
            /// <summary>
            /// Kept as free text; no value is checked against portrait or landscape, and it is
            /// independent of _orientation.
            /// </summary>
            private string _pagetype;    //直印：portrait  橫印:landscape
            private int _pageTtlRows;    //總列數
            private int _pageRows;       //每頁多少列
            private int _paperWidth;    //列印紙張的寬度mm
            private int _paperHeight;    //列印紙張的長度mm
            private int _ttldatacnts;   //共有多少筆要列印，以計算頁數
            /// <summary>
            /// Not computed from _ttldatacnts or _pageRows here; it keeps whatever the caller
            /// assigns, and is 0 by default.
            /// </summary>
            private int _ttlpages;      //總頁數
            private int _pageHRows;     //表頭佔幾列
            private int _pageFRows;     //表尾佔幾列
            private int _seqcolindex;   //序號列位置
            private int _blankbelowcolindex;    //如果sheet內列印資料中某一行需加入空白列(ex:品名欄), 起始列index
            private int _blankbelowcolspancnt;  //共有多少行要加入空白列(ex:品名欄)
            /// <summary>
            /// Integer codes rather than the text of _pagetype; both fields exist side by side and
            /// are set separately.
            /// </summary>
            private int _orientation;   //寬列=1, 長列=2 
            private string _fontsizetype;   //prssheet=1, spread=2
            /// <summary>
            /// Stored as a float, so fractional point sizes such as 10.5 are kept.
            /// </summary>
            private float _fontsize;        //單頭字型大小
            private int _rolIndexPageNo; //表尾頁數顯示的行數
            private int _colIndexPageNo; //表尾頁數顯示的列數 
            /// <summary>
            /// 原本使用在訂製單、送貨單
            /// </summary>
            private List<headerfooterdetail> _headerlist;
            /// <summary>
            /// Same element type as _headerlist; all three lists default to null, so reading them
            /// before assignment gives null, not an empty list.
            /// </summary>
            private List<headerfooterdetail> _footerlist;

            //原本使用在訂製單、送貨單改為給一般
            private List<headerfooterdetail> _xlstitlelist; 

            public FarPoint.Win.Spread.FpSpread cssn
            {
                get { return _cssn; }
                set { _cssn = value; }
            }
            public FarPoint.Win.Spread.SheetView csd
            {
                get { return _csd; }
                set { _csd = value; }
            }
            public CRM.sdControls csdC
            {
                get { return _sdC; }
                set { _sdC = value; }
            }
            //單頭
            public string RptTitle1
            {
                get { return _rptTitle1; }
                set { _rptTitle1 = value; }
            }
            //單頭
            public string RptTitle2
            {
                get { return _rptTitle2; }
                set { _rptTitle2 = value; }
            }
            //單頭
            public string RptTitle3
            {
                get { return _rptTitle3; }
                set { _rptTitle3 = value; }
            }
            public string RptXlsFileName
            {
                get { return _rptxlsFileName; }
                set { _rptxlsFileName = value; }
            }
            //表單名稱
            public string SignLabel
            {
                get { return _signlabel; }
                set { _signlabel = value; }
            }

            public bool isHaveHeaderFooter
            {
                get { return _isHaveHeaderFooter; }
                set { _isHaveHeaderFooter = value; }
            }

            /// <summary>
            /// Reads and writes _isNoPrintPrice; callers must use this property name.
            /// </summary>
            public bool isNoPrintPrince
            {
                get { return _isNoPrintPrice; }
                set { _isNoPrintPrice = value; }
            }
            //設定版面
            public string PageType
            {
                get { return _pagetype; }
                set { _pagetype = value; }
            }
            //總列數
            public int PageTtlRows
            {
                get { return _pageTtlRows; }
                set { _pageTtlRows = value; }
            }
            //設定每頁有多少列
            public int PageRows
            {
                get { return _pageRows; }
                set { _pageRows = value; }
            }
            //表頭佔幾列
            public int PageHRows
            {
                get { return _pageHRows; }
                set { _pageHRows = value; }
            }
            //表尾佔幾列
            public int PageFRows
            {
                get { return _pageFRows; }
                set { _pageFRows = value; }
            }
            //設定紙張寬度
            public int PaperWidth
            {
                get { return _paperWidth; }
                set { _paperWidth = value; }
            }
            //設定紙張高度
            public int PaperHeight
            {
                get { return _paperHeight; }
                set { _paperHeight = value; }
            }
            //共有多少筆要列印
            public int TtlDataCnts
            {
                get { return _ttldatacnts; }
                set { _ttldatacnts = value; }
            }
            //總頁數
            public int TtlPages
            {
                get { return _ttlpages; }
                set { _ttlpages = value; }
            }
            //序號列位置
            public int seqColIndex
            {
                get { return _seqcolindex; }
                set { _seqcolindex = value; }
            }
            //空白列起始列位置
            public int BlankBelowColIndex
            {
                get { return _blankbelowcolindex; }
                set { _blankbelowcolindex = value; }
            }
            //空白列要加入幾行
            public int BlankBelowColSpanCnt
            {
                get { return _blankbelowcolspancnt; }
                set { _blankbelowcolspancnt = value; }
            }
            //設定列印時頁面是直式或橫式
            public int Orientation
            {
                get { return _orientation; }
                set { _orientation = value; }
            }
            //設定要使用的字型大小調整類型
            public string FontSizeType
            {
                get { return _fontsizetype; }
                set { _fontsizetype = value; }
            }
            //設定單頭字型大小
            public float FontSize
            {
                get { return _fontsize; }
                set { _fontsize = value; }
            }

            /// <summary>
            /// Page-number position for the footer, paired with colIndexPageNo; both default to 0
            /// when unset.
            /// </summary>
            public int rolIndexPageNo
            {
                get { return _rolIndexPageNo; }
                set { _rolIndexPageNo = value; }
            }

            public int colIndexPageNo
            {
                get { return _colIndexPageNo; }
                set { _colIndexPageNo = value; }
            }

            /// <summary>
            /// The setter stores the caller's list reference itself, so later changes to that list
            /// show through this property.
            /// </summary>
            public List<headerfooterdetail> headerlist
            {
                get { return _headerlist; }
                set { _headerlist = value; }
            }

            public List<headerfooterdetail> footerlist
            {
                get { return _footerlist; }
                set { _footerlist = value; }
            }

            public List<headerfooterdetail> xlsTitlelist
            {
                get { return _xlstitlelist; }
                set { _xlstitlelist = value; }
            }
        }

        /// <summary>
        /// Describes one placed text cell: rowIndex and colIndex are its anchor and colspan and
        /// rowspan its size, and unset spans stay at the int default of 0.
        /// </summary>
        public class headerfooterdetail
        {
            public string text { get; set; }
            public int rowIndex { get; set; }
            public int colIndex { get; set; }
            public int colspan { get; set; }
            public int rowspan { get; set; }
            /// <summary>
            /// When not set, both alignments hold the zero value of their FarPoint enums.
            /// </summary>
            public FarPoint.Win.Spread.CellHorizontalAlignment HAlign { get; set; }
            public FarPoint.Win.Spread.CellVerticalAlignment VAlign { get; set; }
            /// <summary>
            /// Null unless assigned; the Font is held by reference, and this class never creates or
            /// disposes it.
            /// </summary>
            public Font font { get; set; }
            /// <summary>
            /// A stored flag only; nothing in this class acts on it.
            /// </summary>
            public bool isTitle { get; set; }
            /// <summary>
            /// The four border flags are independent of each other and are all false by default.
            /// </summary>
            public bool isLBorder { get; set; }
            public bool isTBorder { get; set; }
            public bool isRBorder { get; set; }
            public bool isBBorder { get; set; }
        }
    }
}
