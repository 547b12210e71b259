/*
 * Master-details view for networks. Its one extra method switches the organizations tab using a
 * bool parameter named for the current operator's system administrator scope.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkMasterDetailsView : IMasterDetailsView, INetworkMasterDetailsViewLocalizableElements
    {
        #region Properties

        INetworkMasterDetailsViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void ToggleOrganizationsTab(bool currentOperatorHasSystemAdministratorScope);
        #endregion
    }
}
