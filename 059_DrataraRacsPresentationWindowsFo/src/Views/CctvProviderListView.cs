// The plainest working form of the choice of a new CCTV device's camera driver, which no file holds.
using System.Windows.Forms;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The camera drivers installed, one a line (name, vendor, model, SDK version); OK takes the one chosen.</summary>
    public class CctvProviderListView : PlainFieldsEditView, ICctvProviderListView
    {
        private readonly ListBox providers = new ListBox { Height = 240, FormattingEnabled = true };

        public CctvProviderListView()
        {
            AddRow("LabelProviders", "Driver", providers);
            providers.Format += (s, e) =>
            {
                var provider = (ICameraProviderInfo)e.ListItem;
                e.Value = string.Join("  ", provider.Name, provider.Vendor, provider.Model, provider.SDKVersion);
            };
            providers.DoubleClick += (s, e) => OnOkCommand();
        }

        public new ICctvProviderListViewEvents EventsHandler
        {
            get => base.EventsHandler as ICctvProviderListViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(ICameraProviderInfo[] providerInfos)
        {
            providers.Items.Clear();
            providers.Items.AddRange(providerInfos);
        }

        public ICameraProviderInfo SelectedProviderInfo => providers.SelectedItem as ICameraProviderInfo;

        public string GridColumnNameCaption { set { } }
        public string GridColumnVendorCaption { set { } }
        public string GridColumnModelCaption { set { } }
        public string GridColumnDescriptionCaption { set { } }
        public string GridColumnSDKVersionCaption { set { } }
        public string ButtonApplyText { set { } }
        public string ButtonCancelText { set { } }
    }
}
