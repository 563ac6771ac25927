/*
 * Holds one sales order in memory, with its header, detail lines and payment, and works out its
 * totals from the detail lines. Each line amount is rounded to a whole number and written back
 * into that line's amt. The tax, untaxed and subtotal figures read the tax type's code through
 * taxtypeBLL on every call. The actual amount then applies the header's discount and shipping, so
 * taxrate and taxtype should be set before any total is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class SoCBLL
    {
        /// <summary>
        /// Whole-number percentage: 5 means 5%.
        /// </summary>
        public int taxrate;
        public cmp cmp { get; set; }
        public sotype sotype { get; set; }
        public taxtype taxtype { get; set; }
        public so1 so1 { get; set; }
        public List<detailSo2> So2lst { get; set; }
        public pay1 pay1 { get; set; }

        /// <summary>
        /// Creates the header, detail list and payment up front so the totals work on an empty
        /// order; cmp, sotype and taxtype stay null.
        /// </summary>
        public SoCBLL()
        {
            so1 = new so1();
            So2lst = new List<detailSo2>();
            pay1 = new pay1();
        }

        public decimal getQty
        {
            get
            {
                if (So2lst.Count() <= 0)
                    return 0;
                return So2lst.Sum(x => x.getItemQty);
            }
        }

        public decimal getNetAmt
        {
            get
            {
                if (So2lst.Count() <= 0)
                    return 0;
                return So2lst.Sum(x => x.getItemAmt);
            }
        }

        /// <summary>
        /// Returns 0 when there is no tax type or the code is not recognised. With net 1050 and
        /// rate 5, "extra" gives 52.5, which rounds away from zero to 53. "include" takes 1050 /
        /// 105 * 100 = 1000 as the pre-tax part, so tax is 50.
        /// </summary>
        public decimal getTaxAmt
        {
            get
            {
                decimal taxamt = 0;
                if (taxtype != null)
                {
                    decimal netamt = So2lst.Count() > 0 ? So2lst.Sum(x => x.getItemAmt) : 0;
                    // The code is lowercased before matching, so any letter case matches.
                    switch (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower())
                    {
                        case "extra":
                            taxamt = Math.Round(netamt * taxrate / 100, 0, MidpointRounding.AwayFromZero);
                            break;
                        case "include":
                            taxamt = netamt - Math.Round((netamt / (100 + taxrate)) * 100, 0, MidpointRounding.AwayFromZero);
                            break;
                        case "zero":
                            taxamt = 0;
                            break;
                    }
                }
                return taxamt;
            }
        }
        /// <summary>
        /// For "include" the embedded tax comes off, so 1050 - 50 = 1000; any other code returns
        /// the net amount.
        /// </summary>
        public decimal getUnTaxedAmt
        {
            get
            {
                decimal lamt = 0;
                if (taxtype != null)
                {
                    if (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower() == "include")
                        lamt = getNetAmt - getTaxAmt;
                    else
                        lamt = getNetAmt;
                }
                return lamt;
            }

        }
        /// <summary>
        /// For "extra" the tax is added, so 1000 + 50 = 1050; any other code returns the net
        /// amount.
        /// </summary>
        public decimal getSubAmt
        {
            get
            {
                decimal lamt = 0;
                if (taxtype != null)
                {
                    if (new taxtypeBLL().GettaxtypeBytaxtypeId(taxtype.taxtypeId).taxtypecode.ToString().ToUpper().ToLower() == "extra")
                        lamt = getNetAmt + getTaxAmt;
                    else
                        lamt = getNetAmt;
                }
                return lamt;
            }
        }
        /// <summary>
        /// Example: 1050 - 50 discount + 100 shipping = 1100.
        /// </summary>
        public decimal getActualAmt
        {
            get
            {
                return getSubAmt - so1.discamt + so1.shipamt;
            }
        }

        public class detailSo2
        {
            public so2 so2 { get; set; }
            public items items { get; set; }
            public stock stock { get; set; }
            public detailSo2()
            {
                so2 = new so2();
                items = new items();
                stock = new stock();
            }

            public decimal getItemAmt
            {
                get
                {
                    decimal amt = 0;

                    // Rounds per line: 3 × 12.5 = 37.5 becomes 38. Reading this getter also
                    // overwrites so2.amt.
                    amt = Math.Round((decimal)so2.qty * so2.price, 0, MidpointRounding.AwayFromZero);
                    so2.amt = amt;
                    return so2.amt;
                }
            }
            public decimal getItemQty
            {
                get
                {
                    return (decimal)so2.qty;
                }
            }

            public string itemno = "";

        }
    }
}
