using CRM.Models;
using System.Collections.Generic;
using System.Linq;

namespace CRM
{
    /// <summary>
    /// 調整單data class
    /// </summary>
    public class AdjCBLL
    {
        /// <summary>
        /// adj Class 最簡易建構function
        /// </summary>
        public AdjCBLL()
        {
            adj1 = new adj1();
            Adj2lst = new List<Adj2>();
        }
        /// <summary>
        /// 調整原因
        /// </summary>
        public adjtype adjtype { get; set; }
        /// <summary>
        /// adj1 調整單單頭檔
        /// </summary>
        public adj1 adj1 { get; set; }
        /// <summary>
        /// adj2 調整單單身檔
        /// </summary>
        public List<Adj2> Adj2lst { get; set; }
        /// <summary>
        /// 調整單總數量
        /// </summary>
        public decimal getQty
        {
            get
            {
                return Adj2lst.Sum(x => (decimal)x.adj2.qty);
            }
        }

        /// <summary>
        /// 針對每筆調整單單身建立出來
        /// </summary>
        public class Adj2
        {
            /// <summary>
            /// 調整單單身對應檔案
            /// </summary>
            public adj2 adj2 { get; set; }
            /// <summary>
            /// 品名Class
            /// </summary>
            public items items { get; set; }

            /// <summary>
            /// Class 建構
            /// </summary>
            public Adj2()
            {
                adj2 = new adj2();
                items = new items();
            }
        }
    }
}
