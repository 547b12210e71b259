using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list <see cref="PerimeterZone" />s. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneListView : IListView, IPerimeterZoneListViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        IPerimeterZoneListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Replaces the grid contents with the given zones.
        /// </summary>
        void FillControls(PerimeterZone[] perimeterZones);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        /// <summary>
        /// Supplies the communication servers used to fill the communication server column.
        /// </summary>
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// The communication server column is shown or hidden at run time, so its caption is set
        /// even when it is hidden.
        /// </summary>
        void ShowCommunicationServerColumn();
        void HideCommunicationServerColumn();
    }
}
