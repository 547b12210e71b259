// The plainest working form of the export providers' list of the data export wizard, which no file holds: the
// providers by name, and the description of the one selected.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Infrastructure.Export;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class ProviderListControl : UserControl
    {
        private readonly Label lblProviders = new Label { Dock = DockStyle.Top, Text = "Providers" };
        private readonly ListBox lstProviders = new ListBox { Dock = DockStyle.Fill, Name = "lstProviders" };
        private readonly Label lblDescription = new Label { Dock = DockStyle.Top, Text = "Description" };
        private readonly TextBox txtDescription = new TextBox { Dock = DockStyle.Bottom, Multiline = true, ReadOnly = true, Height = 60, Name = "txtDescription" };

        public ProviderListControl()
        {
            Controls.Add(lstProviders);
            Controls.Add(lblProviders);
            Controls.Add(lblDescription);
            Controls.Add(txtDescription);
            lblDescription.Dock = DockStyle.Bottom;
            lstProviders.SelectedIndexChanged += (sender, e) => txtDescription.Text = SelectedProvider?.Description;
        }

        private ExportProviderDescription SelectedProvider
        {
            get { return lstProviders.SelectedItem as ExportProviderDescription; }
        }

        /// <summary>The kind of the provider selected (the first kind while none is).</summary>
        public ExportProviderType SelectedProviderType
        {
            get { return SelectedProvider?.ProviderType ?? default(ExportProviderType); }
        }

        public string LabelProviders
        {
            set { lblProviders.Text = value; }
        }

        public string LabelDescription
        {
            set { lblDescription.Text = value; }
        }

        /// <summary>Lists the providers and selects the first.</summary>
        public void Fill(IList<ExportProviderDescription> providers)
        {
            lstProviders.Items.Clear();
            foreach (var provider in providers ?? new List<ExportProviderDescription>())
            {
                lstProviders.Items.Add(provider);
            }
            if (lstProviders.Items.Count > 0)
            {
                lstProviders.SelectedIndex = 0;
            }
        }
    }
}
