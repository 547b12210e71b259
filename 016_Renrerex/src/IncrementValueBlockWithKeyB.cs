/*
 * Inherits the KeyA payload and OK check; its constructor replaces code 240 with 241 after the
 * base constructor has run.
 */
namespace Renrerex
{
    public class IncrementValueBlockWithKeyB : IncrementValueBlockWithKeyA
    {
        public IncrementValueBlockWithKeyB(string valueBlockString)
            : base(valueBlockString)
        {
            FunctionCode = 241;
        }

        public IncrementValueBlockWithKeyB(string valueBlockString, byte deviceId)
            : this(valueBlockString)
        {
            ID = deviceId;
        }
    }
}
