// The part shared by the plainest working forms of the attendance views that no designer file holds (the
// attendance monitor and report, the time and attendance statuses monitor): their filter of the groups or persons.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A view with the filter of the groups, persons or event log filter whose objects it shows.
    /// </summary>
    public abstract class UserObjectsFilterView : BaseView, IUserObjectsFilter
    {
        private readonly RadioButton checkGroups = new RadioButton { Name = "checkGroups", Text = "Groups", AutoSize = true };
        private readonly RadioButton checkPersons = new RadioButton { Name = "checkPersons", Text = "Persons", AutoSize = true };
        private readonly RadioButton checkVisitors = new RadioButton { Name = "checkVisitors", Text = "Visitors", AutoSize = true };
        private readonly RadioButton checkAssets = new RadioButton { Name = "checkAssets", Text = "Assets", AutoSize = true };
        private readonly RadioButton checkFilter = new RadioButton { Name = "checkFilter", Text = "Filter", AutoSize = true };
        private readonly Label labelSelectObjects = new Label { Text = "Objects", AutoSize = true };
        private readonly Label labelSelectedObjects = new Label { AutoSize = true };
        private readonly CheckedListBox listObjects = new CheckedListBox { Name = "listObjects", DisplayMember = "Name", Width = 300, Height = 80, CheckOnClick = true };
        private readonly Button buttonSelectAll = new Button { Text = "Select all", AutoSize = true };
        private readonly Button buttonUnselectAll = new Button { Text = "Unselect all", AutoSize = true };

        /// <summary>The filter, to be placed by the view.</summary>
        protected readonly FlowLayoutPanel userObjectsFilter = new FlowLayoutPanel { Name = "userObjectsFilter", Dock = DockStyle.Top, Height = 90 };

        protected UserObjectsFilterView()
        {
            userObjectsFilter.Controls.AddRange(new Control[]
            {
                checkGroups, checkPersons, checkVisitors, checkAssets, checkFilter, labelSelectObjects, listObjects, buttonSelectAll,
                buttonUnselectAll, labelSelectedObjects
            });
            foreach (var check in new[] { checkGroups, checkPersons, checkVisitors, checkAssets, checkFilter })
            {
                check.CheckedChanged += (sender, e) =>
                {
                    if (((RadioButton)sender).Checked)
                        RaiseSelectedFilterObjectChanged();
                };
            }
            buttonSelectAll.Click += (sender, e) => CheckAll(true);
            buttonUnselectAll.Click += (sender, e) => CheckAll(false);
        }

        protected abstract void RaiseSelectedFilterObjectChanged();

        private void CheckAll(bool check)
        {
            for (var i = 0; i < listObjects.Items.Count; i++)
            {
                listObjects.SetItemChecked(i, check);
            }
        }

        public string SelectedObjectsText { set { labelSelectedObjects.Text = value; } }

        public bool IsGroupFilterSelected => checkGroups.Checked;

        public bool IsPersonFilterSelected => checkPersons.Checked;

        public bool IsVisitorFilterSelected => checkVisitors.Checked;

        public bool IsAssetFilterSelected => checkAssets.Checked;

        public bool IsEventLogFilterSelected => checkFilter.Checked;

        public int[] SelectedObjectsIdentifiers => listObjects.CheckedItems.Cast<NamedEntityBase>().Select(o => o.ID).ToArray();

        public void CheckGroupFilter() => checkGroups.Checked = true;

        public void CheckPersonFilter() => checkPersons.Checked = true;

        public void CheckEventLogFilter() => checkFilter.Checked = true;

        public void ClearSelectedObjectsText() => labelSelectedObjects.Text = string.Empty;

        public void HideVisitorAndAssetOptions()
        {
            checkVisitors.Visible = false;
            checkAssets.Visible = false;
        }

        public void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false)
        {
            listObjects.Items.Clear();
            listObjects.Items.AddRange(objects.Cast<object>().ToArray());
            if (selectAll)
            {
                CheckAll(true);
                SelectedObjectsText = string.Join(", ", objects.Select(o => o.Name));
            }
        }

        public string CheckGroupsText { set { checkGroups.Text = value; } }

        public string CheckPersonsText { set { checkPersons.Text = value; } }

        public string CheckVisitorsText { set { checkVisitors.Text = value; } }

        public string CheckAssetsText { set { checkAssets.Text = value; } }

        public string CheckFilterText { set { checkFilter.Text = value; } }

        public string LabelSelectObjects { set { labelSelectObjects.Text = value; } }

        public string ButtonSelectAllText { set { buttonSelectAll.Text = value; } }

        public string ButtonUnselectAllText { set { buttonUnselectAll.Text = value; } }

        public string PopupSearchText { set { } }

        public string ComboBoxSelectObjectColumnNameCaption { set { } }
    }
}
