/*
 * Pairs a payment record (pay1) with either an so1 record (detailPay) or a po1 record
 * (detailPaySupp), and keeps two lists of these pairs alongside a cmp and an adjtype. Each pair
 * reports an outstanding balance from its amounts. The constructors create the lists and the child
 * objects up front, so callers can add to them or set their fields straight away.
 */
using System.Collections.Generic;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class PayCBLL
    {
        public cmp cmp { get; set; }
        public adjtype adjtype { get; set; }


        public List<detailPay> PayDetaillst { get; set; }
        public List<detailPaySupp> PayDetaillstSupp { get; set; }

        public PayCBLL()
        {
            PayDetaillst = new List<detailPay>();
            PayDetaillstSupp = new List<detailPaySupp>();
        }

        public class detailPay
        {
            public so1 so1 { get; set; }
            public pay1 pay1 { get; set; }
            public detailPay()
            {
                so1 = new so1();
                pay1 = new pay1();
            } 

            public decimal getdBalance
            {  
                get
                {
                    decimal dbalance = 0;
                    if (pay1 != null)
                    {
                        // The balance is the amount minus what was paid and adjusted. For example,
                        // amt 100, payamt 60 and adjamt 10 give 30. When pay1 is null, the balance
                        // stays 0.
                        dbalance = (so1.amt - pay1.payamt - pay1.adjamt);
                    }
                    return dbalance;
                }
            }
        }

        public class detailPaySupp
        {
            public po1 po1 { get; set; }
            public pay1 pay1 { get; set; }
            public detailPaySupp()
            {
                po1 = new po1();
                pay1 = new pay1();
            }

            public decimal getdBalance
            {
                get
                {
                    decimal dbalance = 0;
                    if (pay1 != null)
                    {
                        // This uses the same formula as detailPay, but takes the amount from po1.
                        dbalance = (po1.amt - pay1.payamt - pay1.adjamt);
                    }
                    return dbalance;
                }
            }
        }
    }
}
