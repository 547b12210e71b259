// The plainest working form of the fingerprint device add dialog, which no file holds.
using System.Windows.Forms;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new fingerprint device: its name and description.</summary>
    public class FingerprintDeviceAddView : PlainFieldsEditView, IFingerprintDeviceAddView
    {
        private readonly TextBox name, description;

        public FingerprintDeviceAddView()
        {
            Height = 160;
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
        }

        public void SetDefaultValues(FingerprintDevice fingerprintDevice)
        {
            name.Text = fingerprintDevice.Name;
            description.Text = fingerprintDevice.Description;
        }

        public string ObjectName => name.Text;
        public string Description => description.Text;
    }
}
