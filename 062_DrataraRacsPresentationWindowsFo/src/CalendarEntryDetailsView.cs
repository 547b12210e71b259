/*
 * Shows one read-only year of months in a date navigator, with cells for dates that have calendar
 * entries shaded, and a toolbar year switcher. The constructor lays out the designer controls,
 * then adds previous-year, year drop-down, spacer and next-year items to the detail toolbar. Each
 * year change sets StartDate to January 1 of that year and keeps the drop-down in step through the
 * index year - 2001. FillControls and ClearControls replace the stored entries and return the view
 * to the current year. The custom-draw handler looks up each drawn day in those entries.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using global::Dratara.Application.Commands;
    using global::Dratara.Domain.Common.Entities;
    using global::Dratara.Presentation.Utils.Helpers;
    using global::Dratara.Presentation.WindowsForms.Core;
    using global::Dratara.Presentation.WindowsForms.StandardView.Core;
    using global::Dratara.Racs.Application.Views.StandardView;
    using global::Dratara.Racs.Presentation.WindowsForms.Properties;

    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Calendar;
    using DevExpress.XtraEditors.Controls;

    public partial class CalendarEntryDetailsView : DetailsView, ICalendarEntryDetailsView
    {
        /// <summary>
        /// Null until FillControls or ClearControls runs; CheckIsDateExist treats null as having no
        /// entries.
        /// </summary>
        private CalendarEntry[] _calendarEntries;
        private DropDownBarPopupItem _dropDownSelectorItem;
        private BarButtonItem _prevYear;
        private BarButtonItem _nextYear;

        public CalendarEntryDetailsView()
        {
            InitializeComponent();
            InitializeYearSelector();

            // Starting on January 1 of the current year makes the first month shown January.
            this.dateNavigator.DateTime = DateTime.Now;
            this.dateNavigator.StartDate = new DateTime(DateTime.Now.Year, 1, 1);
        }

        private void InitializeYearSelector()
        {
            _prevYear = new BarButtonItem();
            _prevYear.Caption = "<";
            _prevYear.ItemClick += DecreaseYear;

            _nextYear = new BarButtonItem();
            _nextYear.Caption = ">";
            _nextYear.ItemClick += IncreaseYear;

            _dropDownSelectorItem = new DropDownBarPopupItem();
            // Holds 2001 to 2099, 99 items, so a year's list index is year - 2001; for example
            // 2024 is index 23.
            for (int i = 2001; i < 2100; i++)
            {
                _dropDownSelectorItem.DropDownSelector.DropDownSelectorControl.Items.Add(i.ToString());
            }

            _dropDownSelectorItem.SelectedValueChanged += SelectedYearChanged;
            _dropDownSelectorItem.BarItem.Width = 75;

            _dropDownSelectorItem
                .DropDownSelector
                .ParenPopupContainerControl
                .PopupContainerProperties
                .PopupControl.AutoSize = false;

            _dropDownSelectorItem
                .DropDownSelector
                .ParenPopupContainerControl
                .PopupContainerProperties
                .PopupFormMinSize = new Size(75,150);

            _dropDownSelectorItem
                .DropDownSelector
                .ParenPopupContainerControl
                .PopupContainerProperties
                .PopupFormSize = new Size(75, 150);

            _dropDownSelectorItem
                .DropDownSelector
                .ParenPopupContainerControl
                .PopupContainerProperties
                .PopupControl
                .HorizontalScroll.Visible = false;

            // Items and the first bar's link list are both filled at positions 3 to 6, giving the
            // order previous, drop-down, spacer, next; the true flag starts a new group before the
            // previous-year button.
            DetailControlToolbar.BarManager.Items.Insert(3, _prevYear);
            DetailControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(3, new LinkPersistInfo(_prevYear, true));
            DetailControlToolbar.BarManager.Items.Insert(4, _dropDownSelectorItem.BarItem);
            DetailControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(4, new LinkPersistInfo(_dropDownSelectorItem.BarItem));

            // A disabled, captionless 5-pixel button acts only as a gap between the drop-down and
            // the next-year button.
            BarButtonItem bar = new BarButtonItem();
            bar.Width = 5;
            bar.Enabled = false;
            bar.Caption = "";

            DetailControlToolbar.BarManager.Items.Insert(5, bar);
            DetailControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(5, new LinkPersistInfo(bar));

            DetailControlToolbar.BarManager.Items.Insert(6, _nextYear);
            DetailControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(6, new LinkPersistInfo(_nextYear));
        }

        private void IncreaseYear(Object sender, ItemClickEventArgs e)
        {
            // 2099 is the last drop-down year; from 2098 the view moves to 2099 and selects index
            // 98, and at 2099 the click does nothing.
            if (dateNavigator.StartDate.Year < 2099)
            {
                var year = dateNavigator.StartDate.Year + 1;
                dateNavigator.StartDate = new DateTime(year, 1, 1);
                _dropDownSelectorItem.DropDownSelector.DropDownSelectorControl.SetSelected(year - 2001, true);
                _dropDownSelectorItem.BarItem.Refresh();
            }
        }

        private void DecreaseYear(Object sender, ItemClickEventArgs e)
        {
            // 2001 is the first drop-down year, so the view never moves below it.
            if (dateNavigator.StartDate.Year > 2001)
            {
                var year = dateNavigator.StartDate.Year - 1;
                dateNavigator.StartDate = new DateTime(year, 1, 1);
                _dropDownSelectorItem.DropDownSelector.DropDownSelectorControl.SetSelected(year - 2001, true);
                _dropDownSelectorItem.BarItem.Refresh();
            }
        }

        private void SelectedYearChanged(Object sender, EventArgs e)
        {
            // The item is a year string, converted to a number; the check below admits 2000 to
            // 2099.
            var year = Convert.ToInt32(_dropDownSelectorItem.DropDownSelector.DropDownSelectorControl.SelectedItem);

            if (year > 1999 && year < 2100)
            {
                dateNavigator.StartDate = new DateTime(year, 1, 1);
            }
        }

        private void CalendarEntryDetailsViewLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();

            DeleteButtonGlyph = Resources.remove_16x16;
        }

        private void SetControlsEditMode()
        {
            // The navigator is disabled as well, so the user cannot select dates and the view only
            // displays them.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            dateNavigator.Enabled = false;
        }

        private void DateNavigatorCustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            dateNavigator.BeginUpdate();

            // Only unselected cells whose date matches an entry are shaded: black under the Dark
            // skin and cornflower blue under any other skin.
            if (CheckIsDateExist(e.Date) && !e.Selected && CheckIsDateExist(e.Date))
            {
                if (LookAndFeel.SkinName == "Dark")
                {
                    e.Style.BackColor = Color.Black;
                }
                else
                {
                    e.Style.BackColor = Color.CornflowerBlue;
                }
            }

            dateNavigator.EndUpdate();
        }

        private Boolean CheckIsDateExist(DateTime dateTime)
        {
            // Compares date parts only, so an entry at 14:30 matches that day's cell; each entry's
            // Date must have a value, because Value is read directly.
            if (_calendarEntries == null ||
                _calendarEntries.FirstOrDefault(x => x.Date.Value.Date == dateTime.Date) == null)
            {
                return false;
            }

            return true;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Delete commands are dropped here, so the base class never changes the hidden delete
            // button; all other commands are passed on.
            if (command.CommandCode != CommandCode.Delete)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            // An empty array, not null, leaves no cell shaded once the navigator redraws.
            _calendarEntries = new CalendarEntry[0];
            dateNavigator.SelectedRanges.Clear();
            dateNavigator.Refresh();

            SwitchDeteilsViewToCurrentYear();
        }

        public new ICalendarEntryDetailsViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the handler stored in the base does not
            // implement ICalendarEntryDetailsViewEvents.
            get { return (ICalendarEntryDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CalendarEntry[] calendarEntries)
        {
            // The array must be non-empty and its earliest date non-null; otherwise FirstOrDefault
            // yields a null date and Value throws. The earliest date is set as DateTime, but the
            // view still switches to the current year afterward.
            _calendarEntries = calendarEntries;

            dateNavigator.DateTime = _calendarEntries
                .OrderBy(entry => entry.Date)
                .Select(entry=>entry.Date)
                .FirstOrDefault().Value;

            dateNavigator.SelectedRanges.Clear();

            SwitchDeteilsViewToCurrentYear();
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        private void SwitchDeteilsViewToCurrentYear()
        {
            dateNavigator.StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            // Turning off today's highlight means only entry dates are colored.
            dateNavigator.HighlightTodayCell = DefaultBoolean.False;
            dateNavigator.Refresh();

            // Keeps the drop-down on the current year using the same year - 2001 index.
            _dropDownSelectorItem.DropDownSelector.DropDownSelectorControl.SetSelected(DateTime.Now.Year - 2001, true);
            _dropDownSelectorItem.BarItem.Refresh();
        }

        private void dateNavigator_CustomWeekDayAbbreviation(object sender, CustomWeekDayAbbreviationEventArgs e)
        {
            // Keeps only the first character, so each weekday header is a single letter.
            e.Value = e.Value.Substring(0, 1);
        }
    }
}
