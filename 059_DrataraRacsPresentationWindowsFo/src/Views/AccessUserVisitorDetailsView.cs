// The plainest working form of the visitor details view, which no file holds.
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a visitor in their plainest form: name, contact information and the visit.</summary>
    public class AccessUserVisitorDetailsView : TextDetailsView, IAccessUserVisitorDetailsView
    {
        /// <summary>
        /// Typed view of the base handler; it is null when the handler does not implement the
        /// visitor details events interface.
        /// </summary>
        public new IAccessUserVisitorDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The label, tab and group captions are accepted and dropped, because this view prints
        /// fixed English captions in FillControls.
        /// </summary>
        public string LabelName { set { } }
        public string LabelFirstName { set { } }
        public string LabelLastName { set { } }
        public string LabelCompany { set { } }
        public string LabelEmail { set { } }
        public string LabelPhone { set { } }
        public string LabelCity { set { } }
        public string LabelPostalCode { set { } }
        public string LabelAddress { set { } }
        public string LabelExternalIdentifier { set { } }
        public string LabelInformationReference { set { } }
        public string LabelGroup { set { } }
        public string TabContactInformation { set { } }
        public string TabAdditionalInformation { set { } }
        public string TabDescription { set { } }
        public string TabLastActivity { set { } }
        public string GroupGeneralText { set { } }
        public string GroupVisitInfoText { set { } }
        public string LabelVisitZone { set { } }
        public string LabelVisitPurpose { set { } }
        public string LabelVisitStart { set { } }
        public string LabelVisitEnd { set { } }
        public string LabelAttendantPerson { set { } }
        public string LabelRemarks { set { } }
        public string LabelToWhom { set { } }
        public string LabelCardNotReturned { set { } }
        public string LabelLastActivityLoggedOn { set { } }
        public string LabelLastActivityAccessPoint { set { } }
        public string NoneImageText { set { } }
        public string NoneText { get; set; }

        /// <summary>
        /// The visitor holds only IDs for its attendant and visit zone, so the caller passes their
        /// display names separately. A null visitor throws before anything is shown.
        /// </summary>
        public void FillControls(AccessUserVisitor accessUserVisitor, string attendantPersonName, string visitZoneName)
        {
            // One string per line. A null value concatenates as empty, so a visitor with no e-mail
            // shows "E-mail: ". With neither visit time set, the visit line reads "Visit:  - ".
            // Set times appear in the current culture's DateTime format.
            ShowLines("Name: " + accessUserVisitor.Name, "First name: " + accessUserVisitor.FirstName,
                "Last name: " + accessUserVisitor.LastName, "E-mail: " + accessUserVisitor.Email, "Phone: " + accessUserVisitor.Phone,
                "Visit zone: " + visitZoneName, "Visit purpose: " + accessUserVisitor.VisitPurpose,
                "Visit: " + accessUserVisitor.VisitStart + " - " + accessUserVisitor.VisitEnd,
                "Attendant person: " + attendantPersonName, "To whom: " + accessUserVisitor.ToWhom);
        }

        /// <summary>
        /// Nothing to hide or show, because the plain view has no last-activity section.
        /// </summary>
        public void SetLastActivityVisibility(bool isVisible)
        {
        }
    }
}
