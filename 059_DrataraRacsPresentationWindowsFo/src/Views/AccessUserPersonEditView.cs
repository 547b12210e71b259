// The plainest working form of the person edit dialog, which no file holds (see AccessUserPersonPlainEditView).
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>An existing person's fields, with the choice of their default credential.</summary>
    public class AccessUserPersonEditView : AccessUserPersonPlainEditView, IAccessUserPersonEditView
    {
        /// <summary>
        /// The default credential combo is the only field the add dialog lacks. The base
        /// constructor runs first, so this row is created after all the shared ones.
        /// </summary>
        private readonly ComboBox defaultCredential;

        public AccessUserPersonEditView()
        {
            defaultCredential = ChoiceField("LabelDefaultCredential", "Default credential");
        }

        public new IAccessUserPersonEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserPersonEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The Manage buttons and the custom-field link of the shared form pass on to the edit
        /// presenter; with no handler of this type nothing happens.
        /// </summary>
        protected override void OnShowDepartmentEditViewCommand() => EventsHandler?.OnShowDepartmentEditViewCommand();
        protected override void OnShowPositionEditViewCommand() => EventsHandler?.OnShowPositionEditViewCommand();
        protected override void OnCreateCustomFieldDefinitionCommand() => EventsHandler?.OnCreateCustomFieldDefinitionCommand();

        /// <summary>
        /// Unlike the add dialog, this fills the names too (withNames true), then picks the
        /// person's default credential in its combo.
        /// </summary>
        public void FillControls(AccessUserPerson accessUserPerson)
        {
            ShowPerson(accessUserPerson, true);
            Select(defaultCredential, accessUserPerson.DefaultCredentialID);
        }

        public void FillGroups(List<AccessUserGroup> groups) => Fill(group, groups);
        public void FillReadWriteGroups(IList<AccessUserGroup> groups) { }
        public void FillCredentials(IList<AccessCredential> credentials) => Fill(defaultCredential, credentials);
        public int? DefaultCredentialID => SelectedID(defaultCredential);

        /// <summary>
        /// External identifier locking and clearing act on the shared text box. The lock methods
        /// below keep nothing, because the form has none of the change or clear buttons they name.
        /// </summary>
        public void SetReadOnlyUserExternalIdentifier() => externalIdentifier.ReadOnly = true;
        public void ClearViewPersonExternalIdentifier() => externalIdentifier.Text = string.Empty;
        public void PrepareControlsToDefaultValueEditMode() { }
        public void LockOperatorChangeButton() { }
        public void LockGroupChangeButton() { }
        public void LockGroupClearButton() { }
        public void LockManagerChangeButton() { }

        /// <summary>
        /// The key "LabelDefaultCredential" must match the one given to ChoiceField in the
        /// constructor, because SetLabel finds the row by that string.
        /// </summary>
        public string LabelDefaultCredential { set => SetLabel("LabelDefaultCredential", value); }
        public string TabContactInformation { set { } }
        public string TabAdditionalInformation { set { } }
        public string TabDescription { set { } }
        public string TabDataProtection { set { } }
        public string TabCustomFields { set { } }
        public string ComboBoxDefaultCredentialNullText { set { } }
    }
}
