/*
 * Fixed zero-based column positions for the billing report grid, with sdRptCols exposing each
 * sdCCols index under report names and holding a shared static Col array.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Dapper;

using Syncfusion.Windows.Forms;

using static CRM.sdControls;

namespace CRM {
    public partial class frmBillingRpt : fmBaseData {
        public class sdRptCols {
            /// <summary>
            /// seq reuses the Id position, so the sequence column sits at index 0.
            /// </summary>
            public const int seq = (int)sdCCols.Id;
            public const int orderdate = (int)sdCCols.orderdate;
            public const int IdNo = (int)sdCCols.IdNo;
            public const int refno = (int)sdCCols.refno;
            public const int untaxedamt = (int)sdCCols.untaxedamt;
            public const int taxamt = (int)sdCCols.taxamt;
            public const int discamt = (int)sdCCols.discamt;
            public const int shipamt = (int)sdCCols.shipamt;
            public const int actualamt = (int)sdCCols.actualamt;
            public const int payamt = (int)sdCCols.payamt;

            /// <summary>
            /// Static, so one Col array is shared by every frmBillingRpt instance; it is null until
            /// assigned.
            /// </summary>
            public static Col[] Cols { get; set; }
        }

        /// <summary>
        /// Ten consecutive positions, 0 through 9; changing one here also changes the matching
        /// sdRptCols constant.
        /// </summary>
        public class sdCCols {
            public const int Id = 0;
            public const int orderdate = 1;
            public const int IdNo = 2;
            public const int refno = 3;
            public const int untaxedamt = 4;
            public const int taxamt = 5;
            public const int discamt = 6;
            public const int shipamt = 7;
            public const int actualamt = 8;
            public const int payamt = 9;
        }
    }
}
