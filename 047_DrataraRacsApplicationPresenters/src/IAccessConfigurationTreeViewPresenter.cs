/*
 * Joins the core tree view presenter contract with this tree's own actions, command states and
 * state machine contracts.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessConfigurationTreeViewPresenter : 
                                         Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenter, IAccessConfigurationTreeViewPresenterActions, IAccessConfigurationTreeViewPresenterCommandStates, IAccessConfigurationTreeViewPresenterFSM      
    {
        /// <summary>
        /// The typed view this presenter drives; it is settable, so it can be attached after the
        /// presenter is created.
        /// </summary>
        Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView View { get; set; }
    }
}
