// The plainest working form of the visitor add dialog, which no file holds (see AccessUserVisitorPlainEditView).
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>A new visitor's fields, with the template's values and the group it is added to.</summary>
    public class AccessUserVisitorAddView : AccessUserVisitorPlainEditView, IAccessUserVisitorAddView
    {
        public new IAccessUserVisitorAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(AccessUserVisitor accessUserVisitor) => ShowVisitor(accessUserVisitor, false);
        public void FillDataFromExistingVisitor(AccessUserVisitor visitor) => ShowVisitor(visitor, true);
        public void SetGroup(int? groupId) => Select(group, groupId);

        public void FillDataFromOCR(OcrPersonData ocrPersonData)
        {
            firstName.Text = ocrPersonData.FirstName;
            lastName.Text = ocrPersonData.LastName;
            name.Text = (ocrPersonData.FirstName + " " + ocrPersonData.LastName).Trim();
        }

        public string ButtonReadExistingVisitorText { set { } }
        public string ButtonReadPersonDataFromOcrReaderText { set { } }
    }
}
