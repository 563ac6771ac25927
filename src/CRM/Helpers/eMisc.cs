/*
 * Declares three ways a new grid row can be placed.
 */
namespace CRM
{
    public enum DoGridNewRowType
    {
        Append,
        Insert,
        InsertBelow
    }
}
