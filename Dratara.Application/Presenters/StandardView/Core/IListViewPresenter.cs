using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of a list of objects.
    /// </summary>
    public interface IListViewPresenter : IViewPresenter
    {
        /// <summary>The ID of the focused row, or null.</summary>
        object SelectedRowId { get; }

        /// <summary>Raised when another row (or none) is focused.</summary>
        event EventHandler SelectedRowChanged;
    }
}
