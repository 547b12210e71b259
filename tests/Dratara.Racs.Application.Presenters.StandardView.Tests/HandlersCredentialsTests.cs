using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Infrastructure.Device.OCRReader.Service;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The persons' and credentials' commands whose handlers did nothing: the users location dialog's camera preview
    /// and playback, the persons' online wizard's card print, a credential's factors tab's assigning from the card box,
    /// the persons list's permanent delete, the visitors' online wizard's reading of an existing visitor and at the OCR
    /// reader.
    /// </summary>
    public class HandlersCredentialsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public HandlersCredentialsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheUsersLocationDialogPreviewsTheCamerasOfThePointWhereTheUserWasLastSeenAndPlaysThePassage()
        {
            var services = ScreensHost.CreateServices(_database);
            var camera = new CctvDevice { Name = "Gate camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            var granted = new Event { Code = 601, Name = "Access granted at the gate" };
            var person = new AccessUserPerson { Name = "Lena Gate" };
            var gate = new AccessPoint { Name = "Gate", AccessController = new AccessController { Name = "Gate controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "Gate LAN" } } };
            _database.Save(camera, granted, person, gate);
            var entry = new EventLogEntry { LoggedOn = new System.DateTime(2026, 5, 4, 7, 30, 0), EventID = granted.ID, EventName = granted.Name, PersonID = person.ID, AccessPointID = gate.ID };
            var video = new VideoLink { Name = "Gate video", DeviceID = camera.ID, DeviceChannel = "1", ObjectType = (short)RacsSystemObjectCodes.AccessPoint, ObjectID = gate.ID, BackOffset = 5, ForwardOffset = 10 };
            _database.Save(entry, video, new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "1", Name = "Gate lane" });
            services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().AssignEventsToVideoLink(video.ID, new[] { granted.ID });
            string previewed = null;
            System.DateTime[] played = null;
            bool[] available = null;

            Assert.True(ScreensHost.RunDialog(() => new Common.AccessUserPersonsLocationViewPresenter(services, null)
                .ShowDialog(r => { }, new Common.AccessUsersLocationViewParameters { UsersIds = new[] { person.ID } }), dialog =>
            {
                var location = ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUsersLocationView>(dialog);
                available = new[] { location.FocusedRow.IsCctvPreviewAvailable, location.FocusedRow.IsCctvPlaybackAvailable };
                ScreensHost.RunDialog(location.OnShowCctvPreview, preview =>
                {
                    previewed = ((ICctvDeviceChannelPreviewView)ScreensHost.Find<CctvDeviceChannelPreviewView>(preview)).SelectedChannel.Channel.ChannelDescription;
                    preview.Close();
                });
                ScreensHost.RunDialog(location.OnShowCctvPlayback, player =>
                {
                    var view = ScreensHost.Find<Presentation.WindowsForms.Common.Views.WMPVideoPlayerView>(player);
                    played = new[] { view.StartDateTime, view.EndDateTime };
                    ScreensHost.Find<SimpleButton>(player, "btnClose").PerformClick();
                });
                dialog.Close();
            }));

            Assert.Equal(new[] { true, true }, available);
            Assert.Equal("Gate lane", previewed);
            Assert.Equal(new[] { entry.LoggedOn.AddSeconds(-5), entry.LoggedOn.AddSeconds(10) }, played);
        }

        [Fact]
        public void TheUpdatePersonWizardsCardPrintOffersTheCardTemplatesOnceThePersonIsStored()
        {
            var services = ScreensHost.CreateServices(_database);
            var person = new AccessUserPerson { Name = "Otto Print" };
            var card = new AccessCredential { Name = "Otto card" };
            _database.Save(person, card, new CardTemplate { Name = "Visitor badge" });
            services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().AssignToCredentials(person.ID, new[] { card.ID });
            string[] offered = null;

            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowUpdatePersonWizardViewCommand, dialog =>
            {
                var table = ScreensHost.Find<GridControl>(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView>(dialog)).Controls.OfType<DataGridView>().Single();
                table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Otto Print".Equals(c.Value)))
                    .Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                var wizard = ScreensHost.Find<DrataraWizardControl>(dialog);
                for (var i = 0; i < 10 && wizard.SelectedPageIndex < 14; i++)
                {
                    wizard.PerformNext();
                }
                ScreensHost.RunDialog(ScreensHost.Find<AccessUserPersonOnlineManagementWizardView>(dialog).OnShowCardTemplateSelectViewCommand, select =>
                {
                    offered = ScreensHost.Column(ScreensHost.Find<CardTemplateSelectView>(select), "Name");
                    select.Close();
                });
                dialog.Close();
            }));

            Assert.Contains("Visitor badge", offered);
            Assert.Empty(ScreensHost.Errors(services));
        }

        [Fact]
        public void ACredentialsFactorsTabMovesTheFactorsChosenFromTheCardBoxIntoTheCredential()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            var credential = new AccessCredential { Name = "Card 77" };
            var type = new CredentialAuthenticationFactorType { Name = "Card 77 type" };
            _database.Save(credential, type);
            var loose = new CredentialAuthenticationFactor { Name = "Loose 77", Value = "7701", FactorTypeID = type.ID };
            _database.Save(loose);
            CommandPermissionCache.Init(proxy.GetService<IAuthorizationService>().GetOperator("Admin", "Admin"), proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            var document = new AccessCredentialMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = credential.ID });
            var view = (AccessCredentialMasterDetailsView)document.View;
            string[] listed = null;
            try
            {
                ScreensHost.Pump();
                view.TabGroup.SelectedTabPageIndex = 1;
                ScreensHost.Pump();
                var tab = ScreensHost.Find<Presentation.WindowsForms.Common.Views.CredentialAuthenticationFactorListView>(view);
                // the popup menu's item (the list's bar manager serves its popup menu)
                var manager = (DevExpress.XtraBars.BarManager)typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView)
                    .GetField("barManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tab);
                var assign = manager.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "_popupMenuItemAssignfromcardbox");
                Assert.True(ScreensHost.RunDialog(() => assign.PerformClick(), dialog =>
                {
                    ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                    if (dialog.Visible)
                    {
                        dialog.Close();
                    }
                }));
                listed = ScreensHost.Column(tab, "Name");
            }
            finally
            {
                view.FindForm()?.Close();
                CommandPermissionCache.Init(new Dratara.Domain.Security.Entities.Operator(), proxy.GetService<IOperatorProxyService>(), proxy.GetService<IRoleProxyService>());
            }

            Assert.Contains("Loose 77", listed);
            Assert.Equal(credential.ID, proxy.GetService<IAccessCredentialProxyService>().GetCredentialAuthenticationFactorById(loose.ID).AccessCredentialID);
            Assert.DoesNotContain(proxy.GetService<IAccessCredentialProxyService>().GetAuthenticationFactorsFromCardBox(), f => f.ID == loose.ID);
        }

        [Fact]
        public void ThePersonsListsPermanentDeleteRemovesTheFocusedPersonOnceConfirmed()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessUserPerson { Name = "Gone For Good" });
            var document = new AccessUserPersonMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var list = (Control)document.ListPresenter.View;
            string[] names;
            try
            {
                var table = ScreensHost.Find<GridControl>(list).Controls.OfType<DataGridView>().Single();
                table.CurrentCell = table.Rows[System.Array.IndexOf(ScreensHost.Column(list, "Name"), "Gone For Good")].Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                ScreensHost.Pump();
                var item = ScreensHost.Find<Dratara.Presentation.WindowsForms.StandardView.Core.ListControlToolbar>(list).BarManager.Items
                    .Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "toolbarItemDeletePermanently");
                Assert.True(ScreensHost.RunDialog(() => item.PerformClick(), question => question.DialogResult = DialogResult.Yes));
                names = ScreensHost.Column(list, "Name");
            }
            finally
            {
                list.FindForm().Close();
            }

            Assert.DoesNotContain("Gone For Good", names);
            Assert.DoesNotContain(services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetAllListItems(), p => p.Name == "Gone For Good");
        }

        /// <summary>A document reader that reads one document, from a thread of its own, once started.</summary>
        private class OneDocumentReader : IOCRReader, IOcrReaderDeviceFactory
        {
            public bool Stopped;

            public event System.EventHandler<OcrPersonData> PersonReaded;
            public event System.EventHandler<string> DeviceConnected { add { } remove { } }
            public event System.EventHandler<string> ErrorOccured { add { } remove { } }
            public event System.EventHandler<string> EventOccured { add { } remove { } }

            public IOCRReader Create() => this;

            public void StartUp() => System.Threading.Tasks.Task.Run(() =>
                PersonReaded?.Invoke(this, new OcrPersonData { FirstName = "Mira", LastName = "Okafor", DocumentNumber = "X1234" }));

            public void ShutDown() => Stopped = true;
        }

        [Fact]
        public void TheCreateVisitorWizardTakesAnExistingVisitorsDataAndTheNamesReadAtTheOcrReaderAsTheOperatorLeftThem()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessUserVisitor { Name = "Rita Return", FirstName = "Rita", LastName = "Return", Email = "rita@example.org" },
                new AccessUserVisitor { Name = "Alan Other" });
            var reader = new OneDocumentReader();
            services.GetService<IServerProxy>().GetService<Microsoft.Practices.Unity.IUnityContainer>()
                .RegisterInstance(typeof(IOcrReaderDeviceFactory), ((short)TypeCodes.OcrReaderDevice).ToString(), reader);
            string[] existing = null, taken = null;
            string[] Fields(Form dialog, params string[] names)
            {
                var page = ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserVisitorAddView>(dialog);
                return names.Select(n => ScreensHost.Find<TextBox>(page, n).Text).ToArray();
            }

            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowCreateVisitorWizardViewCommand, dialog =>
            {
                var wizard = ScreensHost.Find<AccessUserPersonOnlineManagementWizardView>(dialog);
                Assert.True(ScreensHost.RunDialog(wizard.OnReadExistingVisitorCommand, select =>
                {
                    var table = ScreensHost.Find<GridControl>(select).Controls.OfType<DataGridView>().Single();
                    var column = table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                    foreach (var name in new[] { "Alan Other", "Rita Return" }) // the operator clicks another row, then Rita's
                    {
                        table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => name.Equals(c.Value))).Cells[column];
                    }
                    ScreensHost.Find<SimpleButton>(select, "btnOK").PerformClick();
                    if (select.Visible)
                    {
                        select.Close();
                    }
                }));
                existing = Fields(dialog, "Name", "Email");
                Assert.True(ScreensHost.RunDialog(wizard.OnReadDataFromOcrDeviceCommand, read =>
                {
                    var firstName = ScreensHost.Find<TextBox>(read, "FirstName");
                    for (var i = 0; i < 100 && firstName.Text.Length == 0; i++)
                    {
                        System.Threading.Thread.Sleep(20);
                        ScreensHost.Pump();
                    }
                    ScreensHost.Find<TextBox>(read, "LastName").Text = "Okafor-Lee";
                    ScreensHost.Find<SimpleButton>(read, "btnOK").PerformClick();
                    if (read.Visible)
                    {
                        read.Close();
                    }
                }));
                taken = Fields(dialog, "FirstName", "LastName", "Name");
                dialog.Close();
            }));

            Assert.Equal(new[] { "Rita Return", "rita@example.org" }, existing);
            Assert.Equal(new[] { "Mira", "Okafor-Lee", "Mira Okafor-Lee" }, taken);
            Assert.True(reader.Stopped);
        }
    }
}
