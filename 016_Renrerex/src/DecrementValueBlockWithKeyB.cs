/*
 * Same payload and answer check as the KeyA class; the constructor overwrites code 242 with 243
 * once the base has run.
 */
namespace Renrerex
{
    public class DecrementValueBlockWithKeyB : DecrementValueBlockWithKeyA
    {
        public DecrementValueBlockWithKeyB(string valueBlockString)
            : base(valueBlockString)
        {
            FunctionCode = 243;
        }

        public DecrementValueBlockWithKeyB(string valueBlockString, byte deviceId)
            : this(valueBlockString)
        {
            ID = deviceId;
        }
    }
}
