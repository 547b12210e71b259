using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The commands whose states the organization's fire protection terminals list shows (the framework's codes of
    /// assigning, removing an assignment and exporting).
    /// </summary>
    public static class MenuCommand
    {
        public const short OrganizationFireProtectionSystemVirtualTerminalRemoveCommand = CommandCodes.Assign;
        public const short OrganizationFireProtectionSystemVirtualTerminalCommonRemoveCommand = CommandCodes.RemoveAssign;
        public const short ExportToPDFCommand = CommandCodes.Export;
    }
}
