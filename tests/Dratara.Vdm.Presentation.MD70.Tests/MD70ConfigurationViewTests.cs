using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.MD70;
using Dratara.Presentation.WindowsForms.PropertyGrid;
using Dratara.Vdm.Presentation.Core;
using Dratara.Vdm.Presentation.Core.Localization;
using Xunit;

namespace Dratara.Vdm.Presentation.MD70.Tests
{
    /// <summary>
    /// Plays the device manager that loads the MD70 plug-in: it connects to the demo terminal that
    /// the plug-in's connection editor names, opens the plug-in's configuration view, and sends the
    /// configuration to the terminal when the view asks for it.
    /// </summary>
    public class MD70ConfigurationViewTests
    {
        private static T Export<T>(System.Type typeOfItsAssembly)
        {
            return new CompositionContainer(new AssemblyCatalog(typeOfItsAssembly.Assembly)).GetExportedValue<T>();
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
        }

        [Fact]
        public void ParameterEditedInTheViewIsSentToTheDemoTerminal()
        {
            var plugin = Export<IDraneNoriceViewFactory>(typeof(MD70DeviceViewFactory));
            var connectionEdit = (Control)plugin.CreateConnectionParametersEdit(0, null);
            using (var connectDialog = new Form())
            {
                connectDialog.Controls.Add(connectionEdit);
                connectDialog.Show();
                var device = Export<IDraneNoriceFactory>(typeof(MD70Configuration))
                    .Make(((IConnectionParametersEdit)connectionEdit).ConnectionParameters);
                CurrentConnection.Instance.CurrentDevice = device;
                CurrentConfiguration.Instance.Current = device.ReadConfiguration();
            }

            var view = plugin.CrateViewBuilder().CreateConfigurationView(CurrentConnection.Instance.CurrentDevice);
            MD70Configuration sent = null;
            view.DoSendDeviceConfiguration = (sender, e) =>
            {
                sent = (MD70Configuration)CurrentConfiguration.Instance.Current;
                CurrentConnection.Instance.CurrentDevice.WriteConfiguration(sent);
            };
            Host.ShowDocumentView(view);

            var grid = All(view).OfType<DrataraPropertyGridControl>().Single().InternalPropertyGrid;
            var row = grid.Rows.SelectMany(category => category.ChildRows).Single(editorRow => (string)editorRow.Tag == "0000devc");
            grid.FocusedRow = row;
            grid.ShowEditor();
            grid.ActiveEditor.EditValue = "Main entrance";
            grid.CloseEditor();
            All(view).OfType<SimpleButton>().Single(button => button.Text == BaseConfigurationViewLocalization.ButtonSendToDevice).PerformClick();
            view.FindForm().Close();

            Assert.Equal(MD70DeviceInfo.NAME, ((MD70DemoDevice)CurrentConnection.Instance.CurrentDevice).GetSygnature());
            Assert.Equal("Main entrance", sent.DevObject1Comment);
        }
    }
}
