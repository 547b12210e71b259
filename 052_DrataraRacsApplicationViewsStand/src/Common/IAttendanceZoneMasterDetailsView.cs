/*
 * Master-details view for zones. Commands go through its handler, and the presenter can enable or
 * disable the organizations tab.
 */
using System;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAttendanceZoneMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
    
    public interface IAttendanceZoneMasterDetailsView : IMasterDetailsView, IAttendanceZoneMasterDetailsViewLocalizableElements
    {
        #region Properties

        IAttendanceZoneMasterDetailsViewEvents EventsHandler { get; set; }

        #endregion

        /// <summary>
        /// Takes a Boolean that turns the organizations tab on or off.
        /// </summary>
        void ToggleOrganizationsTab(Boolean enable);
    }
}
