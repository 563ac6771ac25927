/*
 * Holds two lists of paired model objects, each entry pairing a Models.items with its itemtype or
 * a Models.cmp with its cmptype.
 */
using System.Collections.Generic;

namespace CRM
{
    public class DataImportCBLL
    {
        public List<ItemList> Itemlst { get; set; }
        public List<CmpList> Cmplst { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so callers can add entries directly.
        /// </summary>
        public DataImportCBLL()
        {
            Itemlst = new List<ItemList>();
            Cmplst = new List<CmpList>();
        }


        public class ItemList
        {
            public Models.items items { get; set; }
            public Models.itemtype itemtype { get; set; }
            /// <summary>
            /// Each entry starts with new default models on both sides, never null.
            /// </summary>
            public ItemList()
            {
                items = new Models.items();
                itemtype = new Models.itemtype();

            }
        }

        public class CmpList
        {
            public Models.cmp cmp { get; set; }
            public Models.cmptype cmptype { get; set; }
            public CmpList()
            {
                cmp = new Models.cmp();
                cmptype = new Models.cmptype();
            }
        }
    }
}
