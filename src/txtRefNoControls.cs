namespace CRM
{
    /// <summary>
    /// 參考號碼輸入欄位群組(frmEnvelop 宣告此物件, 目前未使用任何成員)
    /// </summary>
    public class txtRefNoControls
    {
    }
}
