/*
 * Inherits payload and OK check from the KeyA class; only the function code changes, from 35 to
 * 36.
 */
namespace Renrerex
{
    public class WriteMifareClassicBlockWithKeyB : WriteMifareClassicBlockWithKeyA
    {
        public WriteMifareClassicBlockWithKeyB(string blockString)
            : base(blockString)
        {
            FunctionCode = 36;
        }

        public WriteMifareClassicBlockWithKeyB(string blockString, byte deviceId)
            : this(blockString)
        {
            ID = deviceId;
        }
    }
}
