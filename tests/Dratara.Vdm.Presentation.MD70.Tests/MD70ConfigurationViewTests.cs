/*
 * Drives the MD70 plug-in as a device manager would. Its exports are taken through MEF and a
 * device is made from connection parameters. The shared CurrentConnection and CurrentConfiguration
 * singletons then get that device and the configuration read from it, before the configuration
 * view opens. Each test edits property-grid rows found by tag, clicks the send button, and checks
 * what the device then holds.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.MD70;
using Dratara.Infrastructure.Device.RSCP.Mifare;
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
        /// <summary>
        /// Each call builds a new MEF container over the type's assembly, so exports are never
        /// shared between calls; GetExportedValue throws unless exactly one export of T exists.
        /// </summary>
        private static T Export<T>(System.Type typeOfItsAssembly)
        {
            return new CompositionContainer(new AssemblyCatalog(typeOfItsAssembly.Assembly)).GetExportedValue<T>();
        }

        /// <summary>
        /// Returns every descendant of the control, depth first, each child before its own
        /// children; the control itself is left out.
        /// </summary>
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
                // The device is made from the parameters the connection editor holds by default.
                var device = Export<IDraneNoriceFactory>(typeof(MD70Configuration))
                    .Make(((IConnectionParametersEdit)connectionEdit).ConnectionParameters);
                CurrentConnection.Instance.CurrentDevice = device;
                // The view and its send handler read these singletons, so they are set before the
                // view is created.
                CurrentConfiguration.Instance.Current = device.ReadConfiguration();
            }

            var view = plugin.CrateViewBuilder().CreateConfigurationView(CurrentConnection.Instance.CurrentDevice);
            MD70Configuration sent = null;
            // Sends the configuration the grid edited, held in CurrentConfiguration, and keeps it
            // for the assertion.
            view.DoSendDeviceConfiguration = (sender, e) =>
            {
                sent = (MD70Configuration)CurrentConfiguration.Instance.Current;
                CurrentConnection.Instance.CurrentDevice.WriteConfiguration(sent);
            };
            Host.ShowDocumentView(view);

            var grid = All(view).OfType<DrataraPropertyGridControl>().Single().InternalPropertyGrid;
            var row = grid.Rows.SelectMany(category => category.ChildRows).Single(editorRow => (string)editorRow.Tag == "0000devc");
            grid.FocusedRow = row;
            // Showing, setting and closing the editor commits the value to the row as a user's
            // edit would.
            grid.ShowEditor();
            grid.ActiveEditor.EditValue = "Main entrance";
            grid.CloseEditor();
            All(view).OfType<SimpleButton>().Single(button => button.Text == BaseConfigurationViewLocalization.ButtonSendToDevice).PerformClick();
            view.FindForm().Close();

            Assert.Equal(MD70DeviceInfo.NAME, ((MD70DemoDevice)CurrentConnection.Instance.CurrentDevice).GetSygnature());
            Assert.Equal("Main entrance", sent.DevObject1Comment);
        }

        /// <summary>
        /// The view opened on a LAN terminal (the stand-in) as the host opens it when the terminal
        /// connects: a MIFARE block beyond its sector's blocks is refused (the editor's limit), and a
        /// DESFire key reaches the terminal 24 bytes long, entered so for triple DES and padded for AES.
        /// </summary>
        [Fact]
        public void CardSettingsSentFromTheViewReachTheLanTerminalAsTheEditorLimitsThem()
        {
            using (var terminal = new MD70Terminal.StandIn.MD70Terminal("terminal key", "1.1"))
            {
                var parameters = new MD70LanConnectionParameters { IPAddress = IPAddress.Loopback.ToString(), Port = terminal.Port, CommunicationPassword = "terminal key" };
                var device = (MD70DraneNorice)Export<IDraneNoriceFactory>(typeof(MD70Configuration)).Make(parameters);
                Assert.True(device.Connect());
                // Default values are written first, so the first send is checked against a known
                // start.
                device.WriteConfiguration(new MD70Configuration().Default);
                CurrentConnection.Instance.CurrentDevice = device;
                CurrentConfiguration.Instance.Current = device.ReadConfiguration();
                // The host handler opens the view itself; the test takes it as the most recently
                // opened form.
                Export<IDraneNoriceViewFactory>(typeof(MD70DeviceViewFactory)).CreateHostViewEventsHandler().DeviceConnected();
                var document = System.Windows.Forms.Application.OpenForms.Cast<Form>().Last();
                var grid = All(document).OfType<DrataraPropertyGridControl>().Single().InternalPropertyGrid;
                System.Func<string, DevExpress.XtraVerticalGrid.Rows.BaseRow> row = tag => grid.Rows.SelectMany(category => category.ChildRows).Single(editorRow => (string)editorRow.Tag == tag);
                System.Action<string, object> edit = (tag, value) =>
                {
                    grid.FocusedRow = row(tag);
                    grid.ShowEditor();
                    grid.ActiveEditor.EditValue = value;
                    grid.CloseEditor();
                };
                var send = All(document).OfType<SimpleButton>().Single(button => button.Text == BaseConfigurationViewLocalization.ButtonSendToDevice);
                // Send may show a modal message; this Windows Forms timer ticks inside that
                // message loop and closes every modal form, so PerformClick returns.
                var dismissSendInfo = new Timer { Interval = 50 };
                dismissSendInfo.Tick += (sender, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList().ForEach(form => form.Close());
                dismissSendInfo.Start();
                // Reads the key from the terminal itself over HTTPS: the hex digits after
                // 00000059=, or an empty string if they are absent.
                System.Func<string> heldMDKey = () => Regex.Match(new WebClient().DownloadString("https://127.0.0.1:" + terminal.Port + "/?command=getconfig"), "00000059=([0-9A-F]*)").Groups[1].Value;

                // Row 00000030 goes to 35 and then 5, with 00000031 at 10; the send leaves the
                // terminal's MCSectorID at 1, so that configuration was refused.
                edit("00000027", MifareClassicCardType.Ssn);
                edit("00000030", 35);
                edit("00000031", 10);
                edit("00000030", 5);
                send.PerformClick();
                Assert.Equal(1, ((MD70Configuration)device.ReadConfiguration()).MCSectorID);

                // With 00000031 at 2 the send is taken: the terminal holds sector 5, block 2.
                edit("00000031", 2);
                edit("00000050", MifareDesfireCardType.Ssn);
                edit("00000058", MifareDesfireKeyType.Ktdes);
                // For triple DES the mask takes 48 hex digits, 24 bytes, which the terminal holds
                // unchanged.
                Assert.Equal("[0-9a-fA-F]{48}", ((RepositoryItemTextEdit)row("00000059").Properties.RowEdit).Mask.EditMask);
                edit("00000059", "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF");
                send.PerformClick();
                var held = (MD70Configuration)device.ReadConfiguration();
                Assert.Equal(new[] { 5, 2 }, new[] { held.MCSectorID, held.MCBlockID });
                Assert.Equal("0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF", heldMDKey());

                // For AES-128 the mask takes 32 hex digits, 16 bytes; the terminal holds them
                // followed by 16 zero digits, again 48 digits.
                edit("00000058", MifareDesfireKeyType.Aes128);
                Assert.Equal("[0-9a-fA-F]{32}", ((RepositoryItemTextEdit)row("00000059").Properties.RowEdit).Mask.EditMask);
                edit("00000059", "FEDCBA9876543210FEDCBA9876543210");
                send.PerformClick();
                dismissSendInfo.Dispose();
                document.Close();
                Assert.Equal("FEDCBA9876543210FEDCBA98765432100000000000000000", heldMDKey());
            }
        }
    }
}
