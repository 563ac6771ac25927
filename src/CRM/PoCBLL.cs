/*
 * Models a purchase order in memory and derives its totals. po1 is the header, Po2lst holds one
 * detailPo2 wrapper per line, and pay1, cmp and taxtype are carried alongside. Each line amount is
 * rounded and the line amounts are summed into the net amount. The tax type, looked up afresh by
 * taxtypeId on every read, then decides how tax, taxable base and subtotal follow from that net
 * and taxrate. Set taxtype and taxrate before reading any tax-dependent total, because while
 * taxtype is null those totals are 0. Reading line amounts also writes each po2.amt.
 */
using CRM.Models;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    /// <summary>
    /// 購貨單data class
    /// </summary>
    public class PoCBLL
    {
        /// <summary>
        /// po Class 最簡易建構function
        /// </summary>
        public PoCBLL()
        {
            // Only po1, Po2lst and pay1 are created here; cmp and taxtype start null, so tax-based
            // totals return 0 until taxtype is assigned.
            po1 = new po1();
            Po2lst = new List<detailPo2>();
            pay1 = new pay1();
        }
        /// <summary>
        /// 取供應商基本資料
        /// </summary>
        public cmp cmp { get; set; }
        /// <summary>
        /// 稅別
        /// 單別資料：徵免別
        /// 搜尋單別資料庫取得徵免別
        /// </summary>
        public taxtype taxtype { get; set; }
        /// <summary>
        /// po1 購貨單單頭檔
        /// </summary>
        public po1 po1 { get; set; }
        /// <summary>
        /// po2 購貨單單身檔
        /// </summary>
        public List<detailPo2> Po2lst { get; set; }
        /// <summary>
        /// pay1實際付款單
        /// </summary>
        public pay1 pay1 { get; set; }
        /// <summary>
        /// po總數量
        /// </summary>
        public decimal getQty
        {
            get
            {
                if (Po2lst.Count <= 0)
                {
                    return 0;
                }
                return Po2lst.Sum(x => x.getItemQty);
            }
        }


        /// <summary>
        /// 本品名之總和
        /// 目的：將取LIST<detailPo2>之po2.amt加總
        /// </summary>
        public decimal getNetAmt
        {
            get
            {
                if (Po2lst.Count <= 0)
                {
                    return 0;
                }
                return Po2lst.Sum(x => x.getItemAmt);
            }
        }

        /// <summary>
        /// 取得營業稅額
        /// 未稅金額 x 稅率 = 加稅金額
        /// </summary>
        public decimal getTaxAmt
        {
            get
            {
                decimal _taxAmt = 0;
                if (taxtype != null)
                {
                    decimal _netAmt = Po2lst.Count > 0 ? Po2lst.Sum(x => x.getItemAmt) : 0;
                    // The code is fetched again by taxtypeId and compared in lower case; a code
                    // other than extra, include or zero leaves the tax at 0.
                    switch (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower())
                    {
                        case "extra"://加稅
                            // Tax is added on top: a net of 1050 at taxrate 5 gives 52.5, which
                            // rounds away from zero to 53.
                            _taxAmt = Math.Round(_netAmt * (decimal)taxrate / 100,0,MidpointRounding.AwayFromZero);
                            break;

                        case "include":
                            // The net already contains the tax, so tax is the net minus the
                            // rounded pre-tax base: a net of 1000 at rate 5 gives a base of
                            // 952.38, rounded to 952, so the tax is 48.
                            _taxAmt = _netAmt - Math.Round(_netAmt / (decimal)(100 + taxrate) * 100, 0, MidpointRounding.AwayFromZero);
                            break;
                        case "zero"://零稅
                            _taxAmt = 0;
                            break;
                    }
                }
                return _taxAmt;
            }
        }
        /// <summary>
        /// A whole-number percent, e.g. 5 for 5%; while it is 0, both extra and include give zero
        /// tax.
        /// </summary>
        public int taxrate = 0;

        /// <summary>
        /// 【課稅銷售額】
        /// </summary>
        public decimal getUnTaxedAmt
        {
            get
            {
                decimal _unTaxedAmt = 0;
                if (taxtype != null)
                {
                    // Only for include is the tax carved out of the net; extra and zero return the
                    // net itself.
                    if (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower() == "include")
                    {
                        _unTaxedAmt = getNetAmt - getTaxAmt;
                    }
                    else
                    {
                        _unTaxedAmt = getNetAmt;
                    }
                }
                return _unTaxedAmt;
            }
        }

        /// <summary>
        /// 【應收帳款金額】開發票
        /// 依徵免態式計算小計
        /// </summary>
        /// <returns> decimal subTotal </returns>
        public decimal getSubAmt
        {
            get
            {
                decimal _subAmt = 0;
                if (taxtype != null)
                {
                    // Only extra adds the tax on top; include already holds it in the net, so a
                    // net of 1000 stays 1000.
                    if (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower() == "extra") //加稅
                    {
                        _subAmt = getNetAmt + getTaxAmt;//加稅為淨額 + 營業稅
                    }
                    else
                    {
                        _subAmt = getNetAmt;
                    }
                }
                return _subAmt;
            }
        }

		/// <summary>
		/// Final payable amount: subtotal less po1.discamt plus po1.shipamt, e.g. 1103 - 3 + 100 =
		/// 1200.
		/// </summary>
		public decimal getActualAmt
        {
            get
            {
                return getSubAmt - po1.discamt + po1.shipamt;
            }
        }

        /// <summary>
        /// 針對每位購貨單單身建立出來
        /// </summary>
        public class detailPo2
        {
            /// <summary>
            /// 購貨單單身對應檔案
            /// </summary>
            public po2 po2 { get; set; }
            /// <summary>
            /// 品名Class
            /// </summary>
            public items items { get; set; }
            /// <summary>
            /// 庫存
            /// </summary>
            public stock stock { get; set; }
            /// <summary>
            /// 購貨單單身itemno欄
            /// </summary>
            public string itemno = "";
            /// <summary>
            /// 每一品名金額加總
            /// 計算這張po2單身金額
            /// </summary>
            public decimal getItemAmt
            {
                get
                {
                    decimal subTotal = 0;
                    // Rounded to whole units away from zero: qty 3 at price 12.5 gives 37.5, which
                    // is stored as 38.
                    subTotal = Math.Round(((decimal)po2.qty * po2.price),0,MidpointRounding.AwayFromZero); //單身金額 = 數量 x 單價
                    // Each read overwrites po2.amt, so after a read po2.amt holds the rounded line
                    // total.
                    po2.amt = subTotal;  //單身摘要金額 = 單身數量 x 單價
                    return po2.amt;
                }
            }

            public decimal getItemQty
            {
                get
                {
                    return (decimal)po2.qty;
                }
            }

            /// <summary>
            /// Class 建構
            /// </summary>
            public detailPo2()
            {
                // Creating po2 here lets getItemAmt and getItemQty run on a fresh line without a
                // null check.
                po2 = new po2();
                items = new items();
                stock = new stock();
            }
        }
    }
}
