using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines behavior of the hotel rooms monitors screen view.
    /// </summary>
    public interface IHotelRoomsMonitorView :
        IView,
        ICommandSource,
        IHotelRoomsMonitorViewLocalizableElements
    {
        //----- Props
        /// <summary>
        /// View's event handler.
        /// </summary>
        new IHotelRoomsMonitorViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Gets the currently selected access point Id.
        /// </summary>
        int SelectedAccessPointID { get; }
        /// <summary>
        /// Gets whether cursor is on latest changes.
        /// </summary>
        bool CursorOnLatestChange { get; set; }
        /// <summary>
        /// Represents event types selected in the filter control.
        /// </summary>
        IList<EventLogFilter> FilterControlDataSource { get; set; }
        /// <summary>
        /// Sets list of <see cref="AccessPoint"/> entities.
        /// </summary>
        List<AccessPoint> DataSource { set; }
        /// <summary>
        /// Gets or sets the selected items in the filter control.
        /// </summary>
        List<int> SelectedFilterItems { get; set; }
        /// <summary>
        /// Sets caption of the dropdown control (located in the right-top corner of the panel)
        /// </summary>
        string SelectFilterText { set; }
        /// <summary>
        /// Sets the bar filter label.
        /// </summary>
        string BarFilterLabel { set; }

        //----- Methods
        /// <summary>
        /// Shows view's data grid validation errors.
        /// </summary>
        /// <param name="validationResult">Validation result instance.</param>
        void ShowValidatingErrors(ValidationResult validationResult);
        /// <summary>
        /// Clears view's data grid validation errors.
        /// </summary>
        void ClearValidatingErrors();
        /// <summary>
        /// Fills with hotel room states the view's corresponding control.
        /// </summary>
        /// <param name="hotelRoomStates">List of hotel room states objects states.</param>
        void FillHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates);
        /// <summary>
        /// Fills with hotel room flag state types the view's corresponding control.
        /// </summary>
        /// <param name="hotelRoomFlagStatesItems">List of hotel room flag state types.</param>
        void FillHotelRoomFlagStatesItems(IList<ListItem> hotelRoomFlagStatesItems);
        /// <summary>
        /// Adds new hotel room states to the view's corresponding control.
        /// </summary>
        /// <param name="hotelRoomStates">List of hotel room states.</param>
        void AddNewHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates);
        /// <summary>
        /// Updates existing hotel room states on the view.
        /// </summary>
        /// <param name="updatedHotelRoomStates">List of updated state objects
        /// cached on the server-side.</param>
        void UpdateHotelRoomStatesOnView(IList<HotelRoomObjectState> updatedHotelRoomStates);
        /// <summary>
        /// Removes all states for specified access point.
        /// </summary>
        /// <param name="deletedAccessPointsIds">List of deleted access point ID's.</param>
        void RemoveStatesByAccessPointsIds(IList<int> deletedAccessPointsIds);
        /// <summary>
        /// Moves cursor to access point with specified ID.
        /// </summary>
        /// <param name="id">Access point ID.</param>
        void MoveCursorForAccessPointId(int id);
        /// <summary>
        /// Initializes items of the filter control.
        /// </summary>
        void InitSelectFilterItems();
        /// <summary>
        /// Show report view.
        /// </summary>
        void ShowReport(string reportheader,
            string reportfooter,
            string createdBy,
            string reportDateText);
    }
}
