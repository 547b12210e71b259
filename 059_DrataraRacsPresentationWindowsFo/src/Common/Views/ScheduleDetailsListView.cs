/*
 * Shows schedule entries in a read-only grid with start time, end time and value columns, where
 * each value cell shows a legend name on a coloured background. The constructor builds the three
 * columns in code after the designer setup. The Load handler creates the BindingList the grid is
 * bound to, so ClearView and AddNewAppointment need the control to have loaded first. Callers add
 * rows through AddNewAppointment, map values to names and colours with BuildLegend, and set column
 * captions through the write-only caption properties.
 */
using System;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class ScheduleDetailsListView : XtraUserControl
    {
        #region Properties

        public string GridColumnCaptionStartTimeCaption
        {
            set
            {
                if (_columnTimeStart != null)
                {
                    _columnTimeStart.Caption = value;
                }
            }
        }

        public string GridColumnCaptionEndTimeCaption
        {
            set
            {
                if (_columnTimeEnd != null)
                {
                    _columnTimeEnd.Caption = value;
                }
            }
        }

        public string GridColumnCaptionValueCaption
        {
            set
            {
                if (_columnValue != null)
                {
                    _columnValue.Caption = value;
                }
            }
        }

        #endregion Properties

        #region Public Members

        public ScheduleDetailsListView()
        {
            InitializeComponent();           
            
            InitGridColumns();           
        }

        private void DetailsPerDayCtrlLoad(object sender, EventArgs e)
        {
            // Each time Load fires, a fresh empty list replaces any earlier one; before Load,
            // _source is null, so rows have nowhere to go.
            _source = new BindingList<CAppointmentRow>();           
            gridControlDetailsPerDay.DataSource = _source;
        }

        public void SelectFirstRow()
        {
            // Does nothing when the list is absent or empty; otherwise it focuses row handle 0,
            // which is the earliest entry because of the ascending StartTime sort.
            if (_source != null && _source.Count > 0)
            {
                gridViewDetailsPerDay.BeginSelection();
                gridViewDetailsPerDay.FocusedRowHandle = 0;
                gridViewDetailsPerDay.EndSelection();
            }
        }

        public void UnselectRows()
        {
            gridViewDetailsPerDay.ClearSelection();
        }

        public void BuildLegend(IList<ScheduleModeValue> scheduleModeValues)
        {
            //legend repository and values           
            repositoryItemLookUpEdit1.DisplayMember = "Name";
            repositoryItemLookUpEdit1.ValueMember = "Code";
            repositoryItemLookUpEdit1.DataSource = scheduleModeValues;


            // Each entry adds one colour rule, and a later call adds more rules without removing
            // the earlier ones. Example: Code 3 with Color "#00FF00" yields the expression
            // "[Value] == 3" and a green background on Value cells holding 3.
            foreach (var stv in scheduleModeValues)
            {
                StyleFormatCondition cf = new StyleFormatCondition();
                // FromHtml reads an HTML colour string such as "#RRGGBB" or a colour name; a
                // string it cannot parse throws.
                cf.Appearance.BackColor = ColorTranslator.FromHtml(stv.Color);
                cf.Appearance.Options.UseBackColor = true;
                cf.Condition = FormatConditionEnum.Expression;
                cf.Column = gridViewDetailsPerDay.Columns["Value"];
                cf.Expression = string.Format("[Value] == {0}", stv.Code);
                gridViewDetailsPerDay.FormatConditions.Add(cf);
            }
        }

        #endregion Public Members

        #region Private Methods       

        /// <summary>
        /// make grid columns
        /// </summary>
        private void InitGridColumns()
        {
            // Only the start column sorts, ascending, so rows appear in start-time order whatever
            // order they were added in. Both time columns are pinned at 70 pixels, while width 0
            // leaves the Value column's width free.
            _columnTimeStart = CreateColumn("StartTime", string.Empty, FormatType.DateTime, 70, true);
            _columnTimeEnd = CreateColumn("EndTime", string.Empty, FormatType.DateTime, 70, false);

            _columnValue = CreateColumn("Value", string.Empty, FormatType.None, 0, false);
            // The field now points at this new editor, which is the instance BuildLegend later
            // configures.
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            _columnValue.RepositoryItem(repositoryItemLookUpEdit1);
          
            //assign columns to grid
            gridViewDetailsPerDay.BeginInit();
            gridViewDetailsPerDay.Columns.Add(_columnTimeStart);
            gridViewDetailsPerDay.Columns.Add(_columnTimeEnd);
            gridViewDetailsPerDay.Columns.Add(_columnValue);

            gridViewDetailsPerDay.EndInit();
        }

        /// <summary>
        /// The given name becomes the column name, editor name and bound field all at once, so it
        /// must match a CAppointmentRow property. Headers are centred and word-wrapped, and cells
        /// cannot be edited or focused.
        /// </summary>
        private GridColumn CreateColumn(string name, string caption, FormatType formatType, int width, bool issortable)
        {
            GridColumn col = new GridColumn();
            col.Name = name;
            col.Caption = caption;
            col.ColumnEditName = name;
            col.FieldName = name;
            if (issortable)
            {
                col.SortOrder = ColumnSortOrder.Ascending;
            }
            // A positive width pins the column: width, minimum and maximum all take that value, so
            // the user cannot resize it.
            if (width > 0)
            {
                col.Width = width;
                col.MinWidth = width;
                col.MaxWidth = width;
            }
            col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            col.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            col.AppearanceHeader.TextOptions.Trimming = Trimming.Word;
            col.HeaderWordWrap(WordWrap.Wrap);

            col.AppearanceHeader.Options.UseTextOptions = true;
            col.Visible = true;
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.AllowFocus = false;
            col.OptionsColumn.ReadOnly = true;

            //as these column are date column formate the format to HH:mm
            if (formatType == FormatType.DateTime)
            {
                col.DisplayFormat.FormatString = "HH:mm";
                col.DisplayFormat.FormatType = FormatType.DateTime;
                col.GroupFormat.FormatString = "HH:mm";
                col.GroupFormat.FormatType = FormatType.DateTime;
            }

            return col;
        }

        public void ClearView()
        {
            // Clearing inside BeginDataUpdate/EndDataUpdate lets the grid redraw once, after the
            // list is empty.
            gridViewDetailsPerDay.BeginDataUpdate();
            _source.Clear();
            gridViewDetailsPerDay.EndDataUpdate();
        }

        public void AddNewAppointment(int value, int scheduleType, DateTime startTime, DateTime endTime, string description)
        {
            // The bound BindingList shows the new row at once, and the StartTime sort puts it in
            // place.
            _source.Add(new CAppointmentRow(value, scheduleType, startTime, endTime, description));
        }

        public void HideEndTimeColumn()
        {
            if (_columnTimeEnd != null)
            {
                _columnTimeEnd.Visible = false;
            }
        }
        #endregion Private Methods    
      
        #region Test methods

        /// <summary>
        /// Row type bound to the grid; its property names are the field names the columns use.
        /// </summary>
        public class CAppointmentRow : IComparable<CAppointmentRow>
        {         
            public CAppointmentRow()
            {                
                // The parameterless form marks an unset row with -1 for both codes and
                // DateTime.MinValue for both times.
                ScheduleType = -1;
                Value = -1;
                StartTime = new DateTime();
                EndTime = new DateTime();
                Description = string.Empty;
            }

            public CAppointmentRow(int value, int scheduleType, DateTime startTime, DateTime endTime, string description)
            {                
                ScheduleType = scheduleType;
                Value = value;
                StartTime = startTime;
                EndTime = endTime;
                Description = description;
            }           

            public int ScheduleType { get; set; }
            public int Value { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public string Description { get; set; }
           
            /// <summary>
            /// Orders rows by StartTime alone; other must not be null, because its StartTime is
            /// read directly.
            /// </summary>
            public int CompareTo(CAppointmentRow other)
            {
                return StartTime.CompareTo(other.StartTime);
            }
        }

        #endregion Test methods
    }
}
