using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The commands of their own whose states the access zone list shows.</summary>
    public enum AccessZoneCommandCodes : short
    {
        ExecuteRemoteCommand = CommandCodes.ExecuteRemoteCommand,
        ShowOccupancy = CommandCodes.ShowOccupancy
    }
}
