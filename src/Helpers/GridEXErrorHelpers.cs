/*
 * Declares result codes for a grid item check, with None meaning no error.
 */
namespace Eisk.Helpers
{
    public enum ChkGridItemsErrorTypeErrorType
    {
        None,
        NoBarcode,
        EmptyString,
        OverLength
    }
}
