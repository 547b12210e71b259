// The plainest working form of the access preview of a credential, which no designer file holds.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// When the credential gives access to the access point or zone chosen, between the days chosen: a row a time
    /// range, with the access rights that give it.
    /// </summary>
    public class AccessPreviewView : BaseView, IAccessPreviewView
    {
        /// <summary>
        /// Both lookups show each item's Name and keep its ID as the edit value, as the constructor
        /// sets; a change of type raises OnObjectTypeChanged, so the presenter can refill the
        /// object lookup through FillPoints or FillZones.
        /// </summary>
        private readonly LookUpEdit lueObjectType = new LookUpEdit { Name = "lueObjectType", Width = 150 };
        private readonly LookUpEdit lueObjectInstance = new LookUpEdit { Name = "lueObjectInstance", Width = 250 };
        private readonly DateEdit dateStart = new DateEdit { Name = "dateStart", Tag = "StartDate" };
        private readonly DateEdit dateEnd = new DateEdit { Name = "dateEnd", Tag = "EndDate" };
        private readonly LabelControl lblObjectType = new LabelControl { Text = "Object type" };
        private readonly LabelControl lblObjectInstance = new LabelControl { Text = "Object" };
        private readonly LabelControl lblStartDate = new LabelControl { Text = "From" };
        private readonly LabelControl lblEndDate = new LabelControl { Text = "To" };
        private readonly SimpleButton btnLoad = new SimpleButton { Name = "btnLoad", Text = "Load" };
        /// <summary>
        /// The group fills the space the top filter panel leaves and holds the grid.
        /// </summary>
        private readonly GroupControl groupPreview = new GroupControl { Dock = DockStyle.Fill, Text = "Access preview" };
        private readonly GridControl gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public AccessPreviewView()
        {
            Name = "AccessPreviewView";
            lueObjectType.Properties.DisplayMember = "Name";
            lueObjectType.Properties.ValueMember = "ID";
            lueObjectInstance.Properties.DisplayMember = "Name";
            lueObjectInstance.Properties.ValueMember = "ID";
            lueObjectType.EditValueChanged += (sender, e) => EventsHandler?.OnObjectTypeChanged();
            btnLoad.Click += (sender, e) => EventsHandler?.OnLoadPreviewCommand();
            // The default range runs from today to six days later, so seven days counted
            // inclusively, for example from a Monday to the next Sunday.
            dateStart.EditValue = DateTime.Today;
            dateEnd.EditValue = DateTime.Today.AddDays(6);
            // The grid and its view are linked both ways before the columns are added to the view.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            // The columns bind by field name to the rows FillTimeRanges gives: Description,
            // StartTime and EndTime.
            gridView.Columns.AddVisible("Description", "Access rights");
            gridView.Columns.AddVisible("StartTime", "From");
            gridView.Columns.AddVisible("EndTime", "To");
            // The filter panel lays the labels, lookups, date editors and the Load button left to
            // right in one 30-pixel strip at the top.
            var where = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            where.Controls.AddRange(new Control[] { lblObjectType, lueObjectType, lblObjectInstance, lueObjectInstance, lblStartDate, dateStart, lblEndDate, dateEnd, btnLoad });
            groupPreview.Controls.Add(gridControl);
            Controls.Add(groupPreview);
            Controls.Add(where);
            // WinForms docks children in reverse index order, so the Fill group at index 0 is laid
            // out last and takes only the space under the top panel.
            Controls.SetChildIndex(groupPreview, 0);
        }

        /// <summary>
        /// The hard cast throws InvalidCastException if the base handler is of another type; a null
        /// handler stays null, and the lambdas above skip the call then.
        /// </summary>
        public new IAccessPreviewViewEvents EventsHandler
        {
            get { return (IAccessPreviewViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>The first type is chosen.</summary>
        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            lueObjectType.Properties.DataSource = objectTypes;
            // An empty list leaves no type chosen, so LocationObjectType then reads 0.
            lueObjectType.EditValue = objectTypes.Count > 0 ? (object)objectTypes[0].ID : null;
        }

        public void FillTimeRanges(IList<ScheduleTimeRange> timeRanges)
        {
            // The grid binds the list itself; the rows are not copied.
            gridControl.DataSource = timeRanges;
        }

        public void FillPoints(IList<AccessPoint> points) => FillInstances(points);

        public void FillZones(IList<AccessZone> zones) => FillInstances(zones);

        /// <summary>
        /// Points and zones share one lookup; clearing the choice keeps an ID of the other kind
        /// from outliving a type change, and LocationId reads 0 until a new object is chosen.
        /// </summary>
        private void FillInstances(object instances)
        {
            lueObjectInstance.Properties.DataSource = instances;
            lueObjectInstance.EditValue = null;
        }

        /// <summary>
        /// No choice gives 0 for the type as for LocationId below.
        /// </summary>
        public short LocationObjectType => (short)(lueObjectType.EditValue.AsNullableIntValue() ?? 0);

        public int LocationId => lueObjectInstance.EditValue.AsNullableIntValue() ?? 0;

        /// <summary>
        /// A null or non-date edit value gives null, which the presenter's validation can then
        /// report on the date editors.
        /// </summary>
        public DateTime? StartDate => dateStart.EditValue as DateTime?;

        public DateTime? EndDate => dateEnd.EditValue as DateTime?;

        /// <summary>
        /// The errors are shown against the two date editors only.
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult) => ShowErrors(validationResult, dateStart, dateEnd);

        public void ClearValidatingErrors() => ClearErrors();

        public string LabelStartDate { set { lblStartDate.Text = value; } }

        public string LabelEndDate { set { lblEndDate.Text = value; } }

        public string LabelObjectType { set { lblObjectType.Text = value; } }

        public string LabelObjectInstance { set { lblObjectInstance.Text = value; } }

        /// <summary>
        /// The layout has no where or when groups, so these two captions are dropped, like the
        /// column name caption below.
        /// </summary>
        public string GroupWhereText { set { } }

        public string GroupWhenText { set { } }

        public string GroupPresentAccessPreview { set { groupPreview.Text = value; } }

        public string ComboBoxObjectInstanceColumnNameText { set { } }

        public string ComboBoxObjectInstanceNullText { set { lueObjectInstance.Properties.NullText = value; } }

        public string ButtonLoadText { set { btnLoad.Text = value; } }
    }
}
