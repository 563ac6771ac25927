/*
 * Declares three kinds of user message: success, error and notice.
 */
namespace Eisk.Helpers
{
    public enum MessageType
    {
        Success,
        Error,
        Notice
    }
}
