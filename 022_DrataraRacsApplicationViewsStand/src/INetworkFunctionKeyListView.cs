using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network FunctionKey list view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkFunctionKeyListView : IListView<INetworkFunctionKeyListViewEvents>, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Takes an array of assignments; lookup lists are filled separately so rows can show
        /// names.
        /// </summary>
        void FillControls(NetworkFunctionKey[] networkFunctionKeys);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network FunctionKey list view can raise.
    /// </summary>
    public interface INetworkFunctionKeyListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test the selected assignment from the list.
        /// </summary>
        void OnTestCommand();
    }
}
