/*
 * Holds a limit flag and two record-count limits with their default values.
 */
using System.Windows.Forms;

namespace CRM
{
    public class LimitInfo
    {
        public bool isLimit;
        public int TXLimitCnt = 100; // 上傳筆數限制
        public int TAGLimitCnt = 10; // 標籤限制筆數
        public LimitInfo()
        {
        }
    }
}
