/*
 * Builds SQL command text for posting and reversing stock movements; nothing runs here, and each
 * method returns a string for the caller to execute. A stocklog1 header row comes first, then
 * stocklog2 lines from DoUpdateStock_step1 or DoRestoreStockQty, then steps 2 to 6 in order: total
 * the lines into the buffer table, add them to existing stock rows, insert rows for missing bin
 * and barcode pairs, clear the buffer, and flag the header as posted. Every step takes the same
 * myStk1 value, whose logId and masterId tie the rows together across tables.
 */
using System;
using CRM.Models;
using System.Text;
using Dapper;
using ExtensionMethods;
using System.Windows.Forms;
using System.Linq;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using System.Data.SqlClient;
using System.Data.Odbc;
using Syncfusion.Windows.Forms.Tools;
using System.Management;
using Microsoft.Win32;

namespace CRM
{
    public class EEStockFunction
    {
        EEFunction EEF = new EEFunction();

        public bool chkArrayNull(object[,] sssFrom, object[,] sssTo)
        {
            return true;
        }

        /// <summary>
        /// logId is not among the inserted columns, yet step 2 joins stocklog2 to stocklog1 by
        /// logId, so the header created here must carry the logId that the later steps receive;
        /// updateflag starts at 'N' so step 2 picks it up.
        /// </summary>
        public string DoCreateStocklog1(fmBaseData.myStk1 _stk1)
        {

            var sb = new StringBuilder();
            sb.Append(@"" +
                   " insert into stocklog1 " +
                   " (keyname, keyId, computer, created, updateflag) " +
                   " select " +
                   " '" + SqlText(_stk1.mastertable) + "', " +
                   " '" + SqlText(_stk1.masterId.ToString()) + "', " +
                   " '', " +
                   " (date() + time()), " +
                   " 'N'; " +
                   "");

            return sb.ToString();
        }

        public string DoRestoreStocklog2(fmBaseData.myStk1 _stk1)
        {
            var sb = new StringBuilder();
            sb.Append(@"" + "");

            sb.Append(DoRestoreStockQty(_stk1));

            return sb.ToString();          
        }

        /// <summary>
        /// Writes the document's lines with the opposite sign to DoUpdateStock_step1: a minus
        /// document gets calcbase 1, so 5 units taken out come back as +5 once steps 2 and 3 run.
        /// </summary>
        public string DoRestoreStockQty(fmBaseData.myStk1 _stk1)
        {

            var sb = new StringBuilder();
            int v;
            v = _stk1.stktype == "minus" ? 1 : -1;

            string commentString = "restore";

            sb.Append(@"" +
                    " insert into stocklog2 " +
                    " (logId, seq, barcodeId, binId, calcbase, qty, isstock, remark, updated) " +

                    " select  " +
                    " " + _stk1.logId.ToString() + ", " +
                    " x.seq, " +
                    " x.barcodeId, " +
                    " " + _stk1.stkbinId.ToString() + ", " +
                    " " + v.ToString() + ",  " +
                    " iif(x.qty is null, 0, x.qty), " +
                    " x.isstock, " +
                    " '" + commentString + "Id:' + str(x." + _stk1.detailIDName + ") as remark, " +
                    " (date() + time()) " +
                    " from " + _stk1.detailtable + " x " +
                    " where x." + _stk1.masterIDName + " = " + _stk1.masterId.ToString() + "" +
                "; ");

            return sb.ToString();
          
        }


        /// <summary>
        /// Writes one stocklog2 line per detail row of the master record; calcbase is -1 for a
        /// minus document and 1 otherwise, and a null qty is stored as 0.
        /// </summary>
        public string DoUpdateStock_step1(fmBaseData.myStk1 _stk1)
        {
            var sb = new StringBuilder();
            int v;
            v = _stk1.stktype == "minus" ? -1 : 1;
     
            sb.Append(@"" +
                    " insert into stocklog2 " +
                    " (logId, seq, barcodeId, binId, calcbase, qty, isstock, remark, updated) " +

                    " select " + _stk1.logId.ToString() + ", " +
                    " x.seq, " +
                    " x.barcodeId, " +
                    " " + _stk1.stkbinId.ToString() + ", " +
                    " " + v.ToString() + ", " +
                    " iif(x.qty is null, 0, x.qty), " +
                    " x.isstock, " +
                    " '" + SqlText(_stk1.detailtable) + "Id:" + "' + str(x." + _stk1.detailIDName + ") as remark, " +
                    " (date() + time()) " +
                    " from " + _stk1.detailtable + " x " +
                    " where x." + _stk1.masterIDName + " = " + _stk1.masterId.ToString() + ";");

            return sb.ToString();           
        }

        /// <summary>
        /// Sums calcbase * qty per barcode, bin and isstock into the buffer table, taking invoiceId
        /// from the header's keyId; only headers not yet flagged 'Y' count, so step 6 must come
        /// last. Restore and step 1 lines that share a logId net out: +5 restored and -3 newly
        /// taken give +2.
        /// </summary>
        public string DoUpdateStock_step2(fmBaseData.myStk1 _stk1)
        {
            var sb = new StringBuilder();

            sb.Append(@"" +
              " insert into " + _stk1.stkbuffertable + "(logId, invoiceId, barcodeId, binId, qty, isstock)" +
              " select " + _stk1.logId.ToString() + " as logId, w.keyId, w.barcodeId, w.binId, sum(iif(w.qty is null, 0, w.qty)) as qty, w.isstock " +
              " from  " +
              " ( " +
              "      select a.logId, b.keyId, a.barcodeId, a.binId, a.calcbase, " +
              "      a.calcbase * a.qty  as qty, a.isstock " +
              "      from stocklog2 a, stocklog1 b  " +
              "      where a.logId = b.logId " +
              "      and b.logId = " + _stk1.logId.ToString() + " " +
              "      and b.updateflag <> 'Y'  " +
              " ) w " +
              " group by logId, w.keyId, w.barcodeId, w.binId, w.isstock ;"
          );

            return sb.ToString();
        }

        /// <summary>
        /// Adds buffered quantities to stock rows that already exist for the same barcode and bin,
        /// skipping rows where isstock is false. This must run before step 4, or the rows step 4
        /// inserts would receive the quantity a second time.
        /// </summary>
        public string DoUpdateStock_step3(fmBaseData.myStk1 _stk1)
        {

            var sb = new StringBuilder();
            sb.Append(@"" +
                              " update stock " +
                              " inner join " + _stk1.stkbuffertable + " x " +
                              " on stock.barcodeId = x.barcodeId  and x.binId = stock.binId " +
                              " set stock.stockqty = stock.stockqty + x.qty,  remark='" + SqlText(_stk1.masterId.ToString()) + "', updated = (date() + time()) " +
                              " where x.logId = " + _stk1.logId.ToString() +
                              "   and x.invoiceId = " + _stk1.masterId.ToString() +
                              "   and x.isstock = true ");

            return sb.ToString();
        }

        /// <summary>
        /// Inserts stock rows for buffered pairs that have no stock row yet, matching on the text
        /// binId-barcodeId, so bin 3 with barcode 12 compares as 3-12.
        /// </summary>
        public string DoUpdateStock_step4(fmBaseData.myStk1 _stk1)
        {

            string result = "";

            result = " insert into stock (";
            result += " barcodeId, binId, ";
            result += " stockqty, remark , updated) ";

            result += " select x.barcodeId,  ";
            result += " x.binId, x.qty,  ";
            result += " '" + SqlText(_stk1.mastertable + ":" + _stk1.masterId.ToString()) + "' as remark, ";
            result += " (date() + time()) as updated ";
            result += " from " + _stk1.stkbuffertable + " x ";
            result += " where not exists ";
            result += " (select 'x' from stock where";
            result += " (ltrim(binId) + '-' + ltrim(barcodeId)) = ltrim(x.binId) + '-' + ltrim(x.barcodeId) ) ";
            result += " and x.logId = " + _stk1.logId.ToString() + "";
            result += " and x.invoiceId = " + _stk1.masterId.ToString() + "";
            result += " and x.isstock = true ";
            result += " order by x.barcodeId, x.binId ; ";

            return result;
        }

        /// <summary>
        /// Removes every buffer row for this log and invoice, isstock true or not, so it belongs
        /// after steps 3 and 4 have read them.
        /// </summary>
        public string DoUpdateStock_step5(fmBaseData.myStk1 _stk1)
        {

            var sb = new StringBuilder();
            sb.Append(@"" +
                              " delete from " + _stk1.stkbuffertable +
                              " where logId = " + _stk1.logId.ToString() +
                              "   and invoiceId = " + _stk1.masterId.ToString() +

                             "; ");

            return sb.ToString();
        }

        /// <summary>
        /// Flagging the header 'Y' keeps step 2 from totalling these lines again on a later run
        /// with the same logId.
        /// </summary>
        public string DoUpdateStock_step6(fmBaseData.myStk1 _stk1)
        {

            var sb = new StringBuilder();
            sb.Append(@"" +
                              " update stocklog1 set updateflag ='Y' , updated= (date() + time()) " +
                              "  where logId = " + _stk1.logId.ToString() +
                              "    and updateflag <> 'Y'; " +

                             "");

            return sb.ToString();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, turning it's
        /// into it''s; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
