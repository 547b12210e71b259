// The plainest working form of the access rights' credential assign dialog, which no file holds.
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that gives access rights, named above the grid, to access credentials (status named).</summary>
    public class AccessRightsAccessCredentialAssignView : PlainEntityAssignView<CheckableAccessCredential>, IAccessRightsAccessCredentialAssignView
    {
        /// <summary>
        /// The label shows the access rights' name above the grid; its layout item carries the
        /// caption LabelAccessRights sets.
        /// </summary>
        private readonly LabelControl _lblAccessRights = new LabelControl { Name = "lblAccessRights" };

        private readonly LayoutControlItem _itemAccessRights;

        /// <summary>
        /// Each column path reads into the row's AccessCredential; the captions are passed as
        /// lambdas, so each property is read when the base calls it, not now while the properties
        /// may still be unset.
        /// </summary>
        public AccessRightsAccessCredentialAssignView()
            : base("AccessCredential.ID", "AccessCredential.Name", "AccessCredential.Disable", "AccessCredential.Description")
        {
            _itemAccessRights = AddEditorRow(_lblAccessRights);
            SetCaption("AccessCredential.Name", () => GridColumnNameCaption);
            SetCaption("AccessCredential.Disable", () => GridColumnStatusCaption);
            SetCaption("AccessCredential.Description", () => GridColumnDescriptionCaption);
        }

        public new IAccessRightsAccessCredentialAssignViewEvents EventsHandler
        {
            get { return (IAccessRightsAccessCredentialAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The name label is set before the rows are filled.
        /// </summary>
        public void FillControls(string accessRightsName, CheckableAccessCredential[] accessCredentials)
        {
            _lblAccessRights.Text = accessRightsName;
            Fill(accessCredentials);
        }

        public string GridColumnStatusCaption { get; set; }

        /// <summary>
        /// These two captions are only stored; no column of this dialog reads them.
        /// </summary>
        public string GridColumnAccessUserCaption { get; set; }

        public string GridColumnCheckedCaption { get; set; }

        public string LabelAccessRights
        {
            set { _itemAccessRights.Text = value; }
        }

        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            // The Disable column shows the names of the list items for its values, keyed as int.
            SetNames("AccessCredential.Disable", listItems, typeof(int));
        }

        /// <summary>
        /// A row is known by its credential's ID; a row whose AccessCredential is null throws here.
        /// </summary>
        protected override int RowId(CheckableAccessCredential row)
        {
            return row.AccessCredential.ID;
        }
    }
}
