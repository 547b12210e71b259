using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network ControlCommand list view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkControlCommandListView : IListView<INetworkControlCommandListViewEvents>, IControlCommandAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Takes an array of assignments; the lookup lists are filled separately, presumably so
        /// each row can show names instead of ids.
        /// </summary>
        void FillControls(NetworkControlCommand[] networkControlCommands);
        /// <summary>
        /// Supplies command names for the rows passed to FillControls.
        /// </summary>
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network ControlCommand list view can raise.
    /// </summary>
    public interface INetworkControlCommandListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test the selected assignment from the list.
        /// </summary>
        void OnTestCommand();
    }
}
