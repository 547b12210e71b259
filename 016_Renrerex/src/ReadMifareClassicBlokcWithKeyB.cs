/*
 * Inherits payload handling and GetBlock from the KeyA class, replacing code 33 with 34 after the
 * base constructor runs.
 */
namespace Renrerex
{
    public class ReadMifareClassicBlokcWithKeyB : ReadMifareClassicBlockWithKeyA
    {
        public ReadMifareClassicBlokcWithKeyB(string blockSettings)
            : base(blockSettings)
        {
            FunctionCode = 34;
        }

        public ReadMifareClassicBlokcWithKeyB(string blockSettings, byte deviceId)
            : this(blockSettings)
        {
            ID = deviceId;
        }
    }
}
