/*
 * Defines a master-details screen for communication servers. Its related tabs can be shown or
 * hidden one by one, and a child view can be brought up by its Type. The tab captions are set
 * through the localizable interface.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerMasterDetailsView : IMasterDetailsView, ICommandSource, ICommunicationServerMasterDetailsViewLocalizableElements
    {
        ICommunicationServerMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Each Show*Tab method takes a bool, so the same call both shows and hides its tab.
        /// </summary>
        void ShowAccessControllersGroupsTab(bool show);

        void ShowVirtualControllersTab(bool show);

        void ShowFingerprintDevicesTab(bool show);

        void ShowCompositeCommandsTab(bool show);

        void ShowPerimeterZonesTab(bool show);

        void ShowAssetReturnControlZonesTab(bool show);

        void ShowGlobalAccessZonesTab(bool show);

        void ShowVisitZonesTab(bool show);

        /// <summary>
        /// Selects the child view by its runtime Type rather than by an instance.
        /// </summary>
        void ShowChildView(Type viewType);

        /// <summary>
        /// Named Toggle and takes enable, unlike the Show* methods, which act on visibility.
        /// </summary>
        void ToggleOrganizationsTab(bool enable);
    }

    public interface ICommunicationServerMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface ICommunicationServerMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabProcessesText { set; }

        string TabAccessControllerGroupsText { set; }

        string TabVirtualControllersText { set; }

        string TabFingerprintDevicesText { set; }

        string TabCompositeCommandsText { set; }
        string TabPerimeterZonesText { set; }
        string TabAssetReturnControlZonesText { set; }
        string TabGlobalAccessZonesText { set; }
        string TabVisitZonesText { set; }

        string TabOrganizationsText { set; }
    }
}
