/*
 * Signature of CommandExecute; the args carry the clicked command's name.
 */
using Dratara.Presentation.Components.Map;

namespace Dratara.Presentation.Components
{
    public delegate void MapElementCommandExecuteEventHandler(object source, MapElementCommandExecuteEventArgs e);
}
