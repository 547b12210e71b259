// The plainest working form of the list of the persons a door allows, which no file holds.
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The persons whose access rights open a door (ID and name), with the button that shows them as a report.</summary>
    public class AccessDoorAllowedUsersView : PlainEntityAssignView<AccessRightsUserViewData>, IAccessDoorAllowedUsersView
    {
        private readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };

        public AccessDoorAllowedUsersView()
            : base(nameof(AccessRightsUserViewData.UserId), nameof(AccessRightsUserViewData.UserName))
        {
            SetCaption(nameof(AccessRightsUserViewData.UserName), () => GridColumnNameCaption);
            AddEditorRow(btnReport).TextVisible = false;
            btnReport.Click += (s, e) => EventsHandler?.OnShowReportCommand();
        }

        public new IAccessDoorAllowedUsersViewEvents EventsHandler
        {
            get { return (IAccessDoorAllowedUsersViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<AccessRightsUserViewData> persons) => Fill(persons);

        /// <summary>The rows tell no inheritance: the plain list has no column to name it in.</summary>
        public void FillInheritanceTypesRepository(IList<SystemObject> objectTypes)
        {
        }

        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDate) => gridControl.ShowRibbonPrintPreview();

        protected override int RowId(AccessRightsUserViewData row) => row.UserId;

        public string AccessPersonTypeDescription { set { } }
        public string TypeColumnCaption { set { } }
        public string AccessVisitorTypeDescription { set { } }
        public string AccessAssetTypeDescription { set { } }
        public string AccessGroupTypeDescription { set { } }
        public string ButtonReportText { set { if (!string.IsNullOrEmpty(value)) btnReport.Text = value; } }
        public string GridColumnInheritedFromTypeCaption { set { } }
        public string GridColumnInheritedFromObjectNameCaption { set { } }
    }
}
