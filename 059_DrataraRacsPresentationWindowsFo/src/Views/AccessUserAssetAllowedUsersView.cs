// The plainest working form of the list of the persons allowed to use an asset, which no file holds.
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The persons allowed to use an asset (ID and name), with the button that shows them as a report.</summary>
    public class AccessUserAssetAllowedUsersView : PlainEntityAssignView<AccessRightsUserViewData>, IAccessUserAssetAllowedUsersView
    {
        private readonly SimpleButton btnReport = new SimpleButton { Name = "btnReport", Text = "Report" };

        public AccessUserAssetAllowedUsersView()
            : base(nameof(AccessRightsUserViewData.UserId), nameof(AccessRightsUserViewData.UserName))
        {
            SetCaption(nameof(AccessRightsUserViewData.UserName), () => GridColumnNameCaption);
            AddEditorRow(btnReport).TextVisible = false;
            btnReport.Click += (s, e) => EventsHandler?.OnShowReportCommand();
        }

        public new IAccessUserAssetAllowedUsersViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAllowedUsersViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<AccessRightsUserViewData> persons) => Fill(persons);

        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText) => gridControl.ShowRibbonPrintPreview();

        protected override int RowId(AccessRightsUserViewData row) => row.UserId;

        /// <summary>The rows are all persons: the plain list has no type column to name their kind in.</summary>
        public string AccessPersonTypeDescription { set { } }
        public string TypeColumnCaption { set { } }
        public string AccessVisitorTypeDescription { set { } }
        public string AccessAssetTypeDescription { set { } }
        public string ButtonReportText { set { if (!string.IsNullOrEmpty(value)) btnReport.Text = value; } }
    }
}
