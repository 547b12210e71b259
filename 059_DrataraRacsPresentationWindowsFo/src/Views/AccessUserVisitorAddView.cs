// The plainest working form of the visitor add dialog, which no file holds (see AccessUserVisitorPlainEditView), with
// the reading of an existing visitor's data or of an identity document's at the OCR reader.
using System.Windows.Forms;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>A new visitor's fields, with the template's values and the group it is added to.</summary>
    public class AccessUserVisitorAddView : AccessUserVisitorPlainEditView, IAccessUserVisitorAddView
    {
        private readonly Button readExistingVisitor = new Button { Name = "ButtonReadExistingVisitor", Text = "Read existing visitor", AutoSize = true };
        private readonly Button readFromOcrReader = new Button { Name = "ButtonReadPersonDataFromOcrReader", Text = "Read from OCR reader", AutoSize = true };

        public AccessUserVisitorAddView()
        {
            readExistingVisitor.Click += (s, e) => EventsHandler?.OnReadExistingVisitor();
            readFromOcrReader.Click += (s, e) => EventsHandler?.OnReadVisitorFromOCRReader();
            AddRow("ReadVisitorCommands", "", new FlowLayoutPanel { AutoSize = true, Controls = { readExistingVisitor, readFromOcrReader } });
        }

        public new IAccessUserVisitorAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserVisitorAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowCompaniesCommand() => EventsHandler?.OnShowCompanyAddViewCommand();

        public void SetDefaultValues(AccessUserVisitor accessUserVisitor) => ShowVisitor(accessUserVisitor, false);
        public void FillDataFromExistingVisitor(AccessUserVisitor visitor) => ShowVisitor(visitor, true);
        public void SetGroup(int? groupId) => Select(group, groupId);

        public void FillDataFromOCR(OcrPersonData ocrPersonData)
        {
            firstName.Text = ocrPersonData.FirstName;
            lastName.Text = ocrPersonData.LastName;
            name.Text = (ocrPersonData.FirstName + " " + ocrPersonData.LastName).Trim();
        }

        public string ButtonReadExistingVisitorText { set { if (!string.IsNullOrEmpty(value)) readExistingVisitor.Text = value; } }
        public string ButtonReadPersonDataFromOcrReaderText { set { if (!string.IsNullOrEmpty(value)) readFromOcrReader.Text = value; } }
    }
}
