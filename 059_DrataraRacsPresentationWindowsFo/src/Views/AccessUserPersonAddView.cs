// The plainest working form of the person add dialog, which no file holds (see AccessUserPersonPlainEditView).
using System.Collections.Generic;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>A new person's fields, with the template's values and the group it is added to.</summary>
    public class AccessUserPersonAddView : AccessUserPersonPlainEditView, IAccessUserPersonAddView
    {
        /// <summary>
        /// The as cast yields null when the assigned handler is of another type. In that case the
        /// ?. forwarding calls below do nothing.
        /// </summary>
        public new IAccessUserPersonAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserPersonAddViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The shared form's two Manage buttons and its custom-field link call these hooks, which
        /// pass each click on to the add presenter.
        /// </summary>
        protected override void OnShowDepartmentEditViewCommand() => EventsHandler?.OnShowDepartmentEditViewCommand();
        protected override void OnShowPositionEditViewCommand() => EventsHandler?.OnShowPositionEditViewCommand();
        protected override void OnCreateCustomFieldDefinitionCommand() => EventsHandler?.OnCreateCustomFieldDefinitionCommand();

        public void FillGroups(IList<AccessUserGroup> groups) => Fill(group, groups);
        /// <summary>
        /// The template fills every field except the three names, because withNames is false. Name,
        /// first name and last name therefore keep whatever SetName or the user put there.
        /// </summary>
        public void SetDefaultValues(AccessUserPerson accessUserPerson) => ShowPerson(accessUserPerson, false);
        public void SetGroup(int? groupId) => Select(group, groupId);
        public void SetName(string text) => name.Text = text;
        /// <summary>
        /// This method and the tab text setters below keep nothing, because the form has no tabs.
        /// </summary>
        public void SetTabKeyDepositorIntegrationVisibility(bool isVisible) { }

        public string TabContactInformationText { set { } }
        public string TabAdditionalInformationText { set { } }
        public string TabDescriptionText { set { } }
        public string TabDataProtectionText { set { } }
        public string TabCustomFieldsText { set { } }
    }
}
