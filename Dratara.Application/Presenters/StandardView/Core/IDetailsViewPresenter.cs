using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// The presenter of the read-only details of one object.
    /// </summary>
    public interface IDetailsViewPresenter : IViewPresenter
    {
        /// <summary>Shows the object with this ID (none when null).</summary>
        void ShowDetails(object id);

        /// <summary>The list of the pane's document, on whose focused row the pane's Edit and Delete act.</summary>
        IListViewPresenter ListPresenter { get; set; }
    }
}
