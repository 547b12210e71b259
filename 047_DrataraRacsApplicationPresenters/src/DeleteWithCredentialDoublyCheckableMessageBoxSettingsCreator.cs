using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The question that confirms deleting an access user who holds credentials: one box removes the
    /// assigned credentials too (unchecked, the operator may tick it), the other synchronizes the
    /// controllers afterwards (checked and locked when the operator may send a partial configuration
    /// dump, else unchecked and free, as the credential node asks it).
    /// </summary>
    public static class DeleteWithCredentialDoublyCheckableMessageBoxSettingsCreator
    {
        public static DoublyCheckableMessageBoxSettings Create(string message, string shouldRemoveAssignedCheckBoxText, string shouldSynchronizeCheckBoxText)
        {
            var hasPermissionToPartialDump = CommandPermissionCache.Instance.HasPermission(1041, 2179) == CommandState.Enabled;

            return new DoublyCheckableMessageBoxSettings(
                StandardMessageBoxTitles.Confirmation,
                message,
                new DoublyCheckableMessageBoxSettings.CheckBoxSettings(shouldRemoveAssignedCheckBoxText, false, true),
                new DoublyCheckableMessageBoxSettings.CheckBoxSettings(shouldSynchronizeCheckBoxText, hasPermissionToPartialDump, !hasPermissionToPartialDump));
        }
    }
}
