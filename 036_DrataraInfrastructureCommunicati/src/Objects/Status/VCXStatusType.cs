/*
 * Status codes, numbered implicitly from zero.
 */
namespace Dratara.Infrastructure.Communication.VCX.Objects.Status
{
    public enum VCXStatusType
    {
        SUCCESS,
        /// <summary>
        /// Alias of SUCCESS, so both equal 0 and FAILED is 1.
        /// </summary>
        OK = SUCCESS,
        FAILED,
        PROCESSING,
        BUSY,
        HALTED,
        UNKNOWN,
        NOT_IMPLEMENTED
    }
}
