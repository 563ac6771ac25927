/*
 * Declares several groups of integer constants for a form's working status. The groups repeat the
 * same numbers under different names, so they can be compared with one another. tbNone,
 * ReadOnlyStatus, Browse, Normal, Zero, StatusQuery, Unknow and Query are all 0. Add, Insert,
 * Append and New are all 1.
 */
namespace CRM
{
    // 作業狀態常數(與 formInfo.TBStatus 比較): 0 瀏覽/查詢, 1 新增, 2 修改
    public static class TBStatusEnum
    {
        public const int tbNone = 0;
        public const int ReadOnlyStatus = 0;
        /// <summary>
        /// EditStatus is the only constant in this file with the value 2. TBStatusEnum has no
        /// constant for 1.
        /// </summary>
        public const int EditStatus = 2;
    }

    public static class ETBStatus
    {
        public const int Browse = 0;
        public const int Add = 1;
    }

    public static class TBtnStatus
    {
        public const int Normal = 0;
        public const int Add = 1;
    }

    public static class myTBStatus
    {
        public const int Zero = 0;
        public const int Insert = 1;
    }

    public class BaseData
    {
        public static class TableStatus
        {
            public const int StatusQuery = 0;
        }
    }

    public partial class fmBaseData
    {
        public static class dataStatus
        {
            public const int Unknow = 0;
            public const int Append = 1;
        }

        public static class status
        {
            public const int Query = 0;
            public const int New = 1;
        }
    }
}
