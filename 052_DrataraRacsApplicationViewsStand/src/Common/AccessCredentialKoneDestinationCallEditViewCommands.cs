using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The commands of a credential's KONE destination calls list under the names its view compares with: the list
    /// commands' codes (CommandCodes) and the list views' report command (CommandCode.Report).
    /// </summary>
    public enum AccessCredentialKoneDestinationCallEditViewCommands : short
    {
        Add = CommandCodes.Add,
        Edit = CommandCodes.Edit,
        Delete = CommandCodes.Delete,
        Report = CommandCode.Report
    }
}
