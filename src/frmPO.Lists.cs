/*
 * Declares the row shapes for the purchase-order form: one class for order-list rows and one for
 * item lines. Their property names repeat the column constants in sdQCols and sdCCols.
 */
namespace CRM
{
    using Dapper;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO.Ports;
    using System.Management;
    using System.Windows.Forms;

    public partial class frmPO : fmBaseData
    {
        /// <summary>
        /// One order-list row; most properties share a name with an sdQCols constant.
        /// </summary>
        private class QryList
        {
            public int poId { get; set; }
            public int poIdstr { get; set; }
            /// <summary>
            /// cmpId and cmpsname have no column in sdQCols, so they are held on the row but have
            /// no column of their own in that grid.
            /// </summary>
            public int cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }
            public string cmpsname { get; set; }
            public string refno { get; set; }
            public string invoiceno { get; set; }
            /// <summary>
            /// Dates are kept as strings even though their grid columns use a date cell type.
            /// </summary>
            public string orderdate { get; set; }
            public decimal netamt { get; set; }
            public string taxtyped { get; set; }
            public decimal untaxedamt { get; set; }
            public decimal taxamt { get; set; }
            public decimal amt { get; set; }
            public decimal discamt { get; set; }
            public decimal shipamt { get; set; }
            public decimal actualamt { get; set; }
            public string agent { get; set; }
            public string remark1 { get; set; }
            public string paydate { get; set; }
            public decimal unpayamt { get; set; }
        }
        /// <summary>
        /// One item line; its properties match the sdCCols constants one for one and in the same
        /// order.
        /// </summary>
        private class DetailList
        {
            public System.Int32 po2Id { get; set; }
            public System.Int32 seq { get; set; }
            public System.String barcodeId { get; set; }
            public System.String itemno { get; set; }
            public System.String itemd { get; set; }
            public System.String itemd1 { get; set; }
            public System.String unit { get; set; }
            /// <summary>
            /// Quantity is a whole number, matching the zero decimal places of its grid column.
            /// </summary>
            public int qty { get; set; }
            public decimal price { get; set; }
            public decimal amt { get; set; }
            public System.String remark { get; set; }
        }
    }
}
