// The plainest working form of the person details view, which no file holds.
using System.Collections.Generic;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a person in their plainest form: name, contact information, external identifier.</summary>
    public class AccessUserPersonDetailsView : TextDetailsView, IAccessUserPersonDetailsView
    {
        /// <summary>
        /// The as cast yields null when the handler is of another type.
        /// </summary>
        public new IAccessUserPersonDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserPersonDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// These label and tab setters keep nothing. FillControls writes its own fixed English
        /// captions instead.
        /// </summary>
        public string LabelName { set { } }
        public string LabelFirstName { set { } }
        public string LabelLastName { set { } }
        public string LabelEmail { set { } }
        public string LabelPhone { set { } }
        public string LabelCity { set { } }
        public string LabelPostalCode { set { } }
        public string LabelAddress { set { } }
        public string LabelExternalIdentifier { set { } }
        public string LabelInformationReference { set { } }
        public string LabelDataProcessingPermission { set { } }
        public string LabelDataAccessibleFor { set { } }
        public string LabelGroup { set { } }
        public string LabelOperator { set { } }
        public string LabelCredit { set { } }
        public string LabelManager { set { } }
        public string LabelDefaultCredential { set { } }
        public string LabelFastGet { set { } }
        public string LabelFobsLimit { set { } }
        public string LabelLastActivityLoggedOn { set { } }
        public string LabelLastActivityAccessPoint { set { } }
        public string LabelDepartment { set { } }
        public string LabelPosition { set { } }
        public string LabelZsrkCourtCode { set { } }
        public string TabRemoteManagement { set { } }
        public string TabContactInformation { set { } }
        public string TabAdditionalInformation { set { } }
        public string TabDescription { set { } }
        public string TabDataProtection { set { } }
        public string TabCustomFields { set { } }
        public string TabLastActivity { set { } }
        public string TabKeyDepositorIntegration { set { } }
        public string TabZsrkIntergration { set { } }
        public string TabPosIntegration { set { } }
        public string GroupGeneralText { set { } }
        public string ObjectNotAccessibleFromOrganizationText { set { } }
        public string NoneImageText { set { } }
        /// <summary>
        /// NoneText only stores what is assigned and returns it.
        /// </summary>
        public string NoneText { get; set; }

        /// <summary>
        /// Each part is joined with +, which treats a null string as empty. For example, an Address
        /// of "Main 1", a PostalCode of "1000" and a City of "Town" give "Address: Main 1 1000
        /// Town". With all three null the line is "Address:" followed by three spaces. A null
        /// person throws NullReferenceException.
        /// </summary>
        public void FillControls(AccessUserPerson accessUserPerson)
        {
            ShowLines("Name: " + accessUserPerson.Name, "First name: " + accessUserPerson.FirstName,
                "Last name: " + accessUserPerson.LastName, "E-mail: " + accessUserPerson.Email, "Phone: " + accessUserPerson.Phone,
                "Address: " + accessUserPerson.Address + " " + accessUserPerson.PostalCode + " " + accessUserPerson.City,
                "External identifier: " + accessUserPerson.UserExternalIdentifier);
        }

        /// <summary>
        /// This method and the four visibility methods below do nothing: the view shows only the
        /// text lines, so there are no custom fields, tabs or integration sections to build or
        /// hide.
        /// </summary>
        public void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions)
        {
        }

        public void SetKeyDepositorIntegrationVisibility(bool isVisible)
        {
        }

        public void SetPosIntegrationVisibility(bool isVisible)
        {
        }

        public void SetZsrkIntegrationVisibility(bool isVisible)
        {
        }

        public void SetLastActivityVisibility(bool isVisible)
        {
        }
    }
}
