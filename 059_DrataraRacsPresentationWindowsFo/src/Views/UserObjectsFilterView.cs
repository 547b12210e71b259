// The part shared by the plainest working forms of the attendance views that no designer file holds (the
// attendance monitor and report, the time and attendance statuses monitor): their filter of the groups or persons,
// the first commit's UserObjectsFilter control.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views.Standard.AttendanceZone;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A view with the filter of the groups, persons or event log filter whose objects it shows.
    /// </summary>
    public abstract class UserObjectsFilterView : BaseView, IUserObjectsFilter
    {
        /// <summary>The filter, to be placed by the view.</summary>
        protected readonly UserObjectsFilter userObjectsFilter = new UserObjectsFilter { Name = "userObjectsFilter", Dock = DockStyle.Top };

        protected UserObjectsFilterView()
        {
            userObjectsFilter.OnSelectedFilterObjectChanged += (sender, e) => RaiseSelectedFilterObjectChanged();
        }

        protected abstract void RaiseSelectedFilterObjectChanged();

        public string SelectedObjectsText { set { userObjectsFilter.SelectedObjectsText = value; } }

        public bool IsGroupFilterSelected => userObjectsFilter.IsGroupFilterSelected;

        public bool IsPersonFilterSelected => userObjectsFilter.IsPersonFilterSelected;

        public bool IsVisitorFilterSelected => userObjectsFilter.IsVisitorFilterSelected;

        public bool IsAssetFilterSelected => userObjectsFilter.IsAssetFilterSelected;

        public bool IsEventLogFilterSelected => userObjectsFilter.IsEventLogFilterSelected;

        public int[] SelectedObjectsIdentifiers => userObjectsFilter.SelectedObjectsIdentifiers;

        public void CheckGroupFilter() => userObjectsFilter.CheckGroupFilter();

        public void CheckPersonFilter() => userObjectsFilter.CheckPersonFilter();

        public void CheckEventLogFilter() => userObjectsFilter.CheckEventLogFilter();

        public void ClearSelectedObjectsText() => userObjectsFilter.ClearSelectedObjectsText();

        public void HideVisitorAndAssetOptions() => userObjectsFilter.HideVisitorAndAssetOptions();

        public void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false) => userObjectsFilter.FillObjects(objects, selectAll);

        public string CheckGroupsText { set { userObjectsFilter.CheckGroupsText = value; } }

        public string CheckPersonsText { set { userObjectsFilter.CheckPersonsText = value; } }

        public string CheckVisitorsText { set { userObjectsFilter.CheckVisitorsText = value; } }

        public string CheckAssetsText { set { userObjectsFilter.CheckAssetsText = value; } }

        public string CheckFilterText { set { userObjectsFilter.CheckFilterText = value; } }

        public string LabelSelectObjects { set { userObjectsFilter.LabelSelectObjects = value; } }

        public string ButtonSelectAllText { set { userObjectsFilter.ButtonSelectAllText = value; } }

        public string ButtonUnselectAllText { set { userObjectsFilter.ButtonUnselectAllText = value; } }

        public string PopupSearchText { set { userObjectsFilter.PopupSearchText = value; } }

        public string ComboBoxSelectObjectColumnNameCaption { set { userObjectsFilter.ComboBoxSelectObjectColumnNameCaption = value; } }
    }
}
