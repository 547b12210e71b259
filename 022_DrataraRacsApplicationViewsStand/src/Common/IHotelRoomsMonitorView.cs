/*
 * Defines the hotel room monitor view. The data side fills the grid with HotelRoomObjectState rows
 * and a list of flag state items, adds, updates or removes rows by access point id, and can move
 * the cursor to a given access point. The selected access point and the filter choices are read
 * back through properties, and user actions go to IHotelRoomsMonitorViewEvents through
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHotelRoomsMonitorView : IView, ICommandSource, IHotelRoomsMonitorViewLocalizableElements
    {
        IHotelRoomsMonitorViewEvents EventsHandler { get; set; }

        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();

        void FillHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates);

        void FillHotelRoomFlagStatesItems(IList<ListItem> hotelRoomFlagStatesItems);

        void AddNewHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates);

        void UpdateHotelRoomStatesOnView(IList<HotelRoomObjectState> updatedHotelRoomStates);

        void RemoveStatesByAccessPointsIds(IList<int> deletedAccessPointsIds);

        void MoveCursorForAccessPointId(int id);

        int SelectedAccessPointID
        {
            get;
        }

        bool CursorOnLatestChange
        {
            get;
            set;
        }

        IList<EventLogFilter> FilterControlDataSource { get; set; }

        List<AccessPoint> DataSource { set; }

        List<int> SelectedFilterItems { get; set; }

        string SelectFilterText { set; }

        EventLogFilter SelectedFilter { get; set; }

        void FilterData();

        void InitSelectFilterItems();

        void RefreshFilter();

        /// <summary>
        /// A set-only filter bar caption, declared on the view itself rather than in
        /// IHotelRoomsMonitorViewLocalizableElements.
        /// </summary>
        string BarFilterLabel { set; }

        void ShowReport(string reportheader, string reportfooter, string createdBy, string reportDateText);
    }
}
