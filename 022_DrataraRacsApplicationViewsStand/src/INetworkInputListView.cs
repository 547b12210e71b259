using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Input list view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkInputListView : IListView<INetworkInputListViewEvents>, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Takes an array of assignments; lookup lists are filled separately so rows can show
        /// names.
        /// </summary>
        void FillControls(NetworkInput[] networkInputs);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network Input list view can raise.
    /// </summary>
    public interface INetworkInputListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test the selected assignment from the list.
        /// </summary>
        void OnTestCommand();
    }
}
