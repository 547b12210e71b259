// The plainest working form of the object states monitors that no designer file holds (alarm zones, automation
// points): the list of the objects shown by the filter, each with the name of its state, and the buttons of the
// remote commands, the cursor on the latest change, the report and the help.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Validation;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A monitor of the states of the objects of one kind: a row an object that the filter shows, with its name and
    /// the name of its state.
    /// </summary>
    public abstract class ObjectStatesMonitorView<TEntity, TState> : BaseView
    {
        /// <summary>A row of the list: the object, its name and the name of its state.</summary>
        public class Row
        {
            /// <summary>
            /// ID keys updates, removals and cursor moves; it is not shown as a column.
            /// </summary>
            public int ID { get; set; }
            public string Name { get; set; }
            public string State { get; set; }
        }

        /// <summary>
        /// The grid, group, buttons and filter label are protected so that each monitor can reach
        /// them.
        /// </summary>
        protected readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        protected readonly GridView gridView = new GridView();
        protected readonly GroupControl groupMain = new GroupControl { Dock = DockStyle.Fill };
        protected readonly SimpleButton btnRemoteCommand = new SimpleButton { Name = "btnRemoteCommand", Text = "Remote command" };
        protected readonly CheckButton btnCursorOnLatestChange = new CheckButton { Name = "btnCursorOnLatestChange", Text = "Cursor on latest change" };
        protected readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };
        protected readonly SimpleButton btnHelp = new SimpleButton { Name = "btnHelp", Text = "Help" };
        protected readonly LabelControl lblFilter = new LabelControl { Text = "Filter" };
        /// <summary>
        /// _rows is the grid's data source and holds only the filtered states; _states holds every
        /// state received; _stateNames maps a state code's text to its name; _names maps an object
        /// ID to its name.
        /// </summary>
        private readonly BindingList<Row> _rows = new BindingList<Row>();
        private List<TState> _states = new List<TState>();
        private IDictionary<string, string> _stateNames = new Dictionary<string, string>();
        private IDictionary<int, string> _names = new Dictionary<int, string>();

        protected ObjectStatesMonitorView()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            // The columns bind to the Row properties Name and State; the caption setters look them
            // up by the same names.
            gridView.Columns.AddVisible("Name", "Name");
            gridView.Columns.AddVisible("State", "State");
            gridControl.DataSource = _rows;
            // Focus changes and the remote command and report buttons call the abstract Raise
            // methods that each monitor implements.
            gridView.FocusedRowChanged += (sender, e) => RaiseSelectedRowChanged();
            btnRemoteCommand.Click += (sender, e) => RaiseExecuteRemoteCommand();
            btnReport.Click += (sender, e) => RaiseShowReportCommand();
            btnHelp.Click += (sender, e) => OnHelpCommand();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            buttons.Controls.AddRange(new Control[] { lblFilter, btnRemoteCommand, btnCursorOnLatestChange, btnReport, btnHelp });
            groupMain.Controls.Add(gridControl);
            groupMain.Controls.Add(buttons);
            Controls.Add(groupMain);
            // Index 0 puts the group at the front of the z-order, so it is docked last and its
            // Fill takes the space that other docked controls leave.
            Controls.SetChildIndex(groupMain, 0);
        }

        /// <summary>
        /// IdOf gives the object a state belongs to; StateValueOf gives the state's value, which
        /// ToRow turns into the key of its name.
        /// </summary>
        protected abstract int IdOf(TState state);

        protected abstract object StateValueOf(TState state);

        protected abstract void RaiseSelectedRowChanged();

        protected abstract void RaiseExecuteRemoteCommand();

        protected abstract void RaiseShowReportCommand();

        public List<TEntity> DataSource
        {
            // Each entity must be a NamedEntityBase for the cast to succeed, and IDs must be
            // distinct, since ToDictionary throws on a duplicate key.
            set { _names = value.Cast<NamedEntityBase>().ToDictionary(entity => entity.ID, entity => entity.Name); }
        }

        public IList<EventLogFilter> FilterControlDataSource { get; set; }

        /// <summary>The objects shown; empty until the states come, which then show every object.</summary>
        public List<int> SelectedFilterItems { get; set; }

        public string SelectFilterText { set { lblFilter.Text = value; } }

        public bool CursorOnLatestChange
        {
            get { return btnCursorOnLatestChange.Checked; }
            set { btnCursorOnLatestChange.Checked = value; }
        }

        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public string SearchText { get; set; }

        public string GroupMainText { set { groupMain.Text = value; } }

        public string ButtonRemoteCommandText { set { btnRemoteCommand.Text = value; } }

        public string ButtonCursorOnLatestChangeText { set { btnCursorOnLatestChange.Text = value; } }

        public string ButtonReportText { set { btnReport.Text = value; } }

        public string ButtonHelpText { set { btnHelp.Text = value; } }

        public string BarFilterLabel { set { lblFilter.Text = value; } }

        public string ColumnNameCaption { set { gridView.Columns["Name"].Caption = value; } }

        protected string ColumnStateCaption { set { gridView.Columns["State"].Caption = value; } }

        public void InitSelectFilterItems()
        {
        }

        protected void FillStatesItems(IList<ListItem> items)
        {
            // Keys are the items' Value strings; a duplicate Value throws, as ToDictionary does.
            _stateNames = items.ToDictionary(item => item.Value, item => item.Name);
        }

        protected void FillStates(IList<TState> states)
        {
            // ToList copies the list, so later additions and removals leave the caller's list
            // untouched.
            _states = states.ToList();
            // With no filter yet, every received object is selected and the first fill shows all
            // of them; a non-empty filter is kept as it is.
            if (SelectedFilterItems == null || SelectedFilterItems.Count == 0)
            {
                SelectedFilterItems = _states.Select(IdOf).ToList();
            }
            FilterData();
        }

        /// <summary>The rows anew, of the objects that the filter shows.</summary>
        public void FilterData()
        {
            // Change events are off while the rows are rebuilt, and one ResetBindings then tells
            // the grid, instead of one event for each row.
            _rows.RaiseListChangedEvents = false;
            _rows.Clear();
            foreach (var state in _states.Where(s => SelectedFilterItems.Contains(IdOf(s))))
            {
                _rows.Add(ToRow(state));
            }
            _rows.RaiseListChangedEvents = true;
            _rows.ResetBindings();
        }

        private Row ToRow(TState state)
        {
            var id = IdOf(state);
            string name, stateName;
            // An ID with no entry in the data source leaves the name null.
            _names.TryGetValue(id, out name);
            // The value is converted to int and then to text to match the state list's Value
            // strings: an enum state of value 2 looks up "2". With no match the raw value is
            // shown, which is the enum's name for an enum.
            _stateNames.TryGetValue(Convert.ToInt32(StateValueOf(state)).ToString(), out stateName);
            return new Row { ID = id, Name = name, State = stateName ?? Convert.ToString(StateValueOf(state)) };
        }

        /// <summary>
        /// New states are appended to _states, and each one gets a row only if its ID is in the
        /// filter.
        /// </summary>
        protected void AddStates(IList<TState> states)
        {
            foreach (var state in states)
            {
                _states.Add(state);
                if (SelectedFilterItems.Contains(IdOf(state)))
                {
                    _rows.Add(ToRow(state));
                }
            }
        }

        protected void UpdateStates(IList<TState> states)
        {
            foreach (var state in states)
            {
                // A state whose ID is not held yet is not added: only an existing entry, and its
                // row if one is shown, is replaced.
                var index = _states.FindIndex(s => IdOf(s) == IdOf(state));
                if (index >= 0)
                {
                    _states[index] = state;
                }
                var row = _rows.FirstOrDefault(r => r.ID == IdOf(state));
                if (row != null)
                {
                    // Assigning by index replaces the whole Row object, so the grid redraws that
                    // row.
                    _rows[_rows.IndexOf(row)] = ToRow(state);
                }
            }
        }

        protected void RemoveStates(IList<int> ids)
        {
            _states.RemoveAll(s => ids.Contains(IdOf(s)));
            // ToList takes a snapshot first, since removing from _rows while enumerating it would
            // throw.
            foreach (var row in _rows.Where(r => ids.Contains(r.ID)).ToList())
            {
                _rows.Remove(row);
            }
        }

        protected void MoveCursor(int id)
        {
            // The position in _rows becomes a grid row handle through GetRowHandle; an ID with no
            // row leaves the focus where it is.
            var index = _rows.ToList().FindIndex(r => r.ID == id);
            if (index >= 0)
            {
                gridView.FocusedRowHandle = gridView.GetRowHandle(index);
            }
        }

        /// <summary>The object of the focused row, else 0.</summary>
        protected int SelectedId
        {
            // 0 when no row is focused.
            get { return (gridView.GetFocusedRow() as Row)?.ID ?? 0; }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The state of every command given is applied to the remote command button, whichever
            // command it is.
            btnRemoteCommand.Enabled = IsEnabled(commandState);
        }

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }

        public void ClearValidatingErrors()
        {
            ClearErrors();
        }

        /// <summary>The preview of the grid under the header, with the footer, its author and date, as the doors monitor's.</summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            var report = new Dratara.Presentation.WindowsForms.Core.BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            // The grid is the printed component, so the report shows the rows as currently
            // filtered.
            report.SetPrintableComponent(gridControl);
            report.ShowPreview();
        }
    }
}
