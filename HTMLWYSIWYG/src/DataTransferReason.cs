/*
 * Lists the three outcomes a data transfer can report: success, abort or error.
 */
namespace HTMLWYSIWYG
{
    public enum DataTransferReason
        {
        Success,
        Aborted,
        Error
        }
}
