/*
 * The contract a map element's context menu exposes: fetch the popup, set or localize items by
 * command name, and receive item clicks.
 */
using Dratara.Presentation.Components.Map;
using DevExpress.XtraBars;

namespace Dratara.Presentation.Components
{
    public interface IContextMenuManager
    {
        event MapElementCommandExecuteEventHandler CommandExecute;
        PopupMenu Get();
        void SetCommandState(string commandName, bool canExecute, bool isSupported);
        void Localize(string commandName, string localizationText);
    }
}
