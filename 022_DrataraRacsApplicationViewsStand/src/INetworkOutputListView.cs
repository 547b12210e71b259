using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Output list view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkOutputListView : IListView<INetworkOutputListViewEvents>, IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Takes an array of assignments; lookup lists are filled separately so rows can show
        /// names.
        /// </summary>
        void FillControls(NetworkOutput[] networkOutputs);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
    }

    /// <summary>
    /// Defines signals (events) that Network Output list view can raise.
    /// </summary>
    public interface INetworkOutputListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Raised when the user asks to test the selected output assignment.
        /// </summary>
        void OnTestCommand();
    }
}
