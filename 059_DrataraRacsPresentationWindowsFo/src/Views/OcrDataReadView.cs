// The plainest working form of the dialog that shows the names read from an identity document by the OCR reader,
// which no file holds.
using System;
using System.Windows.Forms;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The holder's names as the reader read them, for the operator to check (and correct) before taking them.</summary>
    public class OcrDataReadView : PlainFieldsEditView, IOcrDataReadView
    {
        private readonly TextBox lastName, firstName;

        public OcrDataReadView()
        {
            Height = 160;
            lastName = TextField("LabelLastName", "Last name");
            firstName = TextField("LabelFirstName", "First name");
        }

        public new IOcrDataReadViewEvents EventsHandler
        {
            get => base.EventsHandler as IOcrDataReadViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The reader reports from its own thread: the names are shown on the dialog's.</summary>
        public void ShowReadData(OcrPersonData ocrPersonData)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ShowReadData(ocrPersonData)));
                return;
            }
            LastName = ocrPersonData.LastName;
            FirstName = ocrPersonData.FirstName;
        }

        public string LastName { get => lastName.Text; set => lastName.Text = value; }
        public string FirstName { get => firstName.Text; set => firstName.Text = value; }
        public string LabelFirstName { set => SetLabel("LabelFirstName", value); }
        public string LabelLastName { set => SetLabel("LabelLastName", value); }
    }
}
