// The plainest working form of the fingerprint device edit dialog, which no file holds.
using System.Windows.Forms;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A fingerprint device's name and description.</summary>
    public class FingerprintDeviceEditView : PlainFieldsEditView, IFingerprintDeviceEditView
    {
        private readonly TextBox name, description;

        public FingerprintDeviceEditView()
        {
            Height = 160;
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
        }

        public void FillControls(FingerprintDevice fingerprintDevice)
        {
            name.Text = fingerprintDevice.Name;
            description.Text = fingerprintDevice.Description;
        }

        public string ObjectName => name.Text;
        public string Description => description.Text;
    }
}
