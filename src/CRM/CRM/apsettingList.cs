/*
 * Holds one entry of a settings list: its id, its sequence, a code and a description.
 */
namespace CRM
{
    /// <summary>
    /// apsettings 設定值清單的一個項目
    /// </summary>
    public class apsettingList
    {
        public int Id { get; set; }
        public int seq { get; set; }
        public string cCode { get; set; }
        public string cDesc { get; set; }
    }
}
