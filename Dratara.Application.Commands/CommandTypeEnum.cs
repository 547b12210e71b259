namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands of the KONE lists under the names their views compare them with: adding an object,
    /// and synchronizing the KONE controller (the synchronize command's code).
    /// </summary>
    public enum CommandTypeEnum : short
    {
        Add = CommandCodes.Add,

        SynchronizeKoneController = CommandCode.Synchronize
    }
}
