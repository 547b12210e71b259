/*
 * Runs commands on the views the program opens them on: the start page's find-factor tile, a
 * credential's factors tab, the event log's layouts, a communication server's processes, and
 * deleting servers from tree nodes. Service reaches the data services through IServerProxy to
 * check what was stored. FocusRow makes the row holding a text the current one, as a user's click
 * would. The SMS test serves one HTTP request on a free loopback port and reads the posted form.
 * The process and delete tests run a StandInCommunicationServer on loopback, whose
 * RunningProcesses set is read and changed through the view's commands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using MC16CommunicationServer;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using CommonViews = Dratara.Racs.Presentation.WindowsForms.Common.Views;
using WinViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// Commands that did nothing, on the views the program opens them on: the start page's factor search, the factors
    /// tab's bar code and PIN by SMS, the event log's layouts, a communication server's processes.
    /// </summary>
    public class JoinedHandlersTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public JoinedHandlersTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Gets the data service of type T through the server proxy, which reads the same database
        /// the views use.
        /// </summary>
        private T Service<T>() => _services.GetService<IServerProxy>().GetService<T>();

        private static void FocusRow(Control list, string text)
        {
            // The grid control must contain exactly one DataGridView.
            var table = ScreensHost.Find<GridControl>(list).Controls.OfType<DataGridView>().Single();
            // Picks the first row with any cell formatted as the text. The current cell is put in
            // the first visible column, because WinForms refuses to make a hidden cell current.
            table.CurrentCell = table.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, text)))
                .Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            ScreensHost.Pump();
        }

        [Fact]
        public void TheStartPagesFindFactorTileOpensTheFactorSearch()
        {
            // The callback gets the opened dialog, checks that it holds the factor find view and
            // closes it.
            Assert.True(ScreensHost.RunDialog(new StartPageViewPresenter(_services, null).OnShowFindFactorViewCommand, dialog =>
            {
                Assert.NotNull(ScreensHost.Find<WinViews.CredentialAuthenticationFactorFindView>(dialog));
                dialog.Close();
            }));
        }

        [Fact]
        public void TheFactorsTabShowsTheFocusedFactorsBarCodeAndSendsAPinToItsOwnersPhoneThroughTheStoredGate()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped so the
            // HttpListener below can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // the SMS API on 127.0.0.1, taking one message
            var sent = Task.Run(() =>
            {
                var context = listener.GetContext();
                // Form encoding writes spaces as '+', so these are turned back into spaces before
                // unescaping. An encoded %2B therefore still ends up as '+': "a+b%2Bc" becomes "a
                // b+c".
                var form = Uri.UnescapeDataString(new StreamReader(context.Request.InputStream).ReadToEnd().Replace('+', ' '));
                // Writes a fixed reply body and closes the response.
                var answer = System.Text.Encoding.UTF8.GetBytes("OK:1:0.16");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                // The decoded form is the task's result, asserted after the view is closed.
                return form;
            });
            // The gate's ServerAddress points at the local listener, so the PIN message is posted
            // there.
            _database.Save(new SmsGate
            {
                Name = "Desk gate 61", Provider = 0,
                Parameters = new List<SmsGateParameter> { new SmsGateParameter { Name = "ServerAddress", Value = "http://127.0.0.1:" + port },
                    new SmsGateParameter { Name = "Password", Value = "t0k3n" }, new SmsGateParameter { Name = "0Auth", Value = "1" },
                    new SmsGateParameter { Name = "SenderName", Value = "RACS" }, new SmsGateParameter { Name = "Login", Value = "" } }
            });
            var person = new AccessUserPerson { Name = "Pia Pin", Phone = "48500600700" };
            var pin = new CredentialAuthenticationFactorType { Name = "PIN 61", Type = (short)FactorFormatTypes.Pin };
            _database.Save(person, pin);
            // The credential's owner is set by the person's GlobalID, as read back from the stored
            // person.
            var credential = new AccessCredential { Name = "Card 61", AccessUserGlobalID = Service<IAccessUserPersonProxyService>().GetById(person.ID).GlobalID };
            _database.Save(credential);
            // The factor is of the PIN type, with value 6161.
            _database.Save(new CredentialAuthenticationFactor { Name = "Pia's PIN", Value = "6161", FactorTypeID = pin.ID, AccessCredentialID = credential.ID });

            var document = new AccessCredentialMasterDetailsViewPresenter(_services, null);
            // This document opens with Data parameters rather than Id.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = credential.ID });
            var view = (WinViews.AccessCredentialMasterDetailsView)document.View;
            string shown = null;
            try
            {
                ScreensHost.Pump();
                // The second tab page holds the factors list searched for next.
                view.TabGroup.SelectedTabPageIndex = 1;
                ScreensHost.Pump();
                var tab = ScreensHost.Find<CommonViews.CredentialAuthenticationFactorListView>(view);
                FocusRow(tab, "Pia's PIN");
                // The bar manager is a private field of the ListView base class, so it is read by
                // reflection.
                var manager = (BarManager)typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView)
                    .GetField("barManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tab);
                // Menu items are found by name, and Single fails if a name is missing or repeated.
                BarItem Item(string name) => manager.Items.Cast<BarItem>().Single(i => i.Name == name);
                Assert.True(ScreensHost.RunDialog(() => Item("_popupMenuItemShowbarcode").PerformClick(), box =>
                {
                    // Joins every private string field of the message box with '|', so the checks
                    // below only need the PIN and the owner's name somewhere in them.
                    shown = string.Join("|", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                    box.Close();
                }));
                // Sending is not run as a dialog; the listener's task receives the request.
                Item("_popupMenuItemSendPINviaSMS").PerformClick();
            }
            finally
            {
                // FindForm may return null here, so the close is guarded.
                view.FindForm()?.Close();
            }

            Assert.Contains("6161", shown);
            Assert.Contains("Pia Pin", shown);
            // Waits up to five seconds for the single request.
            Assert.True(sent.Wait(5000));
            listener.Stop();
            // The form must carry the owner's phone as "to" and the PIN as "message".
            Assert.Contains("to=48500600700", sent.Result);
            Assert.Contains("message=6161", sent.Result);
        }

        [Fact]
        public void TheEventLogStoresItsLayoutUnderANameRestoresTheOneChosenSavesOverItAndDeletesIt()
        {
            var presenter = new EventLogEntryMasterDetailsViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.History });
            ScreensHost.Pump();
            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            var grid = (GridView)ScreensHost.Find<GridControl>((Control)list).MainView;
            // the list's columns are built anew when all are shown: the column is known by its field
            var field = grid.VisibleColumns[1].FieldName;
            bool Shown() => grid.Columns.ColumnByFieldName(field).Visible;
            var layouts = Service<IEventLogProxyService>();
            try
            {
                // Hidden before the layout is stored, so the stored layout has this column hidden.
                grid.Columns.ColumnByFieldName(field).Visible = false;
                // The add-layout dialog is given a name and confirmed with OK.
                Assert.True(ScreensHost.RunDialog(() => list.EventsHandler.OnAddViewLayoutCommand(), dialog =>
                {
                    ScreensHost.Find<TextBox>(dialog, "Name").Text = "Night shift 61";
                    ScreensHost.Find<DevExpress.XtraEditors.SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                // Single fails unless exactly one stored layout has this name.
                var stored = layouts.GetAllEventLogViewLayouts().Single(l => l.DisplayName == "Night shift 61");
                // The layout just added becomes the list's selected one.
                Assert.Equal(stored.ID, list.SelectedViewLayoutId);

                // Show-all makes the column visible again, and changing to the selected layout
                // hides it again.
                list.EventsHandler.OnShowAllColumnsCommand();
                Assert.True(Shown());
                list.EventsHandler.OnChangeViewLayoutCommand();
                Assert.False(Shown());

                list.EventsHandler.OnShowAllColumnsCommand();
                // Saves over the selected layout while all columns are shown.
                list.EventsHandler.OnSaveViewLayoutCommand();
                grid.Columns.ColumnByFieldName(field).Visible = false;
                // Hidden by hand, then restored from the overwritten layout, which now shows the
                // column.
                list.EventsHandler.OnChangeViewLayoutCommand();
                Assert.True(Shown());

                // Deleting removes the stored layout and clears the selection.
                list.EventsHandler.OnDeleteViewLayoutCommand();
                Assert.DoesNotContain(layouts.GetAllEventLogViewLayouts(), l => l.ID == stored.ID);
                Assert.Null(list.SelectedViewLayoutId);
            }
            finally
            {
                ((Control)presenter.View).FindForm().Close();
            }
        }

        [Fact]
        public void ACommunicationServersProcessesAreStartedAndStoppedByTheServerWhichTellsWhichRun()
        {
            using (var standIn = new StandInCommunicationServer(IPAddress.Loopback))
            {
                // Stored as not active and pointed at the local server's port.
                var server = new CommunicationServer { Name = "Process server 61", ServiceAddress = "127.0.0.1", ServicePort = standIn.Port, IsActive = false };
                _database.Save(server);
                _database.Save(new CommunicationServerProcess { CommunicationServerID = server.ID, ProcessCode = 4, DisplayName = "Time synchronization" },
                    new CommunicationServerProcess { CommunicationServerID = server.ID, ProcessCode = 1028, DisplayName = "Remote authorization" });
                // Only process 4 is reported running, so the grid must show 4 active and 1028
                // inactive.
                standIn.RunningProcesses.Add(4);

                var document = new CommunicationServerMasterDetailsViewPresenter(_services, null);
                document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
                var view = (Control)document.View;
                try
                {
                    ScreensHost.Pump();
                    var processes = ScreensHost.Find<CommonViews.CommunicationServerProcessListView>(view);
                    var grid = (GridView)ScreensHost.Find<GridControl>(processes).MainView;
                    // Walks the grid rows by index, and exactly one process row must have the
                    // code.
                    bool Active(int code) => Enumerable.Range(0, grid.RowCount).Select(grid.GetRow).OfType<CommunicationServerProcess>().Single(p => p.ProcessCode == code).IsActive;
                    Assert.True(Active(4));
                    Assert.False(Active(1028));

                    FocusRow(processes, "Remote authorization");
                    // Starting the focused process adds its code to the running set and marks its
                    // row active.
                    processes.EventsHandler.OnStartProcessCommand();
                    Assert.Contains(1028, standIn.RunningProcesses);
                    Assert.True(Active(1028));

                    FocusRow(processes, "Time synchronization");
                    processes.EventsHandler.OnStopProcessCommand();
                    // The second stop hits a process that no longer runs, and its error message is
                    // expected among the recorded errors.
                    processes.EventsHandler.OnStopProcessCommand();
                    Assert.DoesNotContain(4, standIn.RunningProcesses);
                    Assert.False(Active(4));
                    Assert.Contains("The process 4 does not run.", ScreensHost.Errors(_services));
                }
                finally
                {
                    view.FindForm()?.Close();
                }
            }
        }

        [Fact]
        public void ACommunicationServerThatRunsIsNotDeletedFromItsNodeAndOneThatDoesNotRunIs()
        {
            // This test builds its own services: a loader that keeps the last error, a command
            // manager, an app proxy logged in as operator 1, and the image service.
            var loader = new AutomationScreensFixture.TestViewLoader();
            var services = ScreensHost.CreateServices(_database);
            services.AddService<Dratara.Application.Presenters.Core.IViewLoader>(loader);
            services.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(new Dratara.Application.Commands.CommandManager.CommandManager(services));
            // A Castle interface proxy with no target, so every IApp call is answered by the given
            // interceptor.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator().CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(
                new AlarmStackTests.LoggedIn { Operator = new Dratara.Domain.Security.Entities.Operator { ID = 1 } }));
            services.AddService<Dratara.Application.Services.Images.ISystemImageService>(Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService);
            using (var standIn = new StandInCommunicationServer(IPAddress.Loopback))
            {
                // both stored active, as the add stores a server; the second never runs
                var running = new CommunicationServer { Name = "Running server 62", ServiceAddress = "127.0.0.1", ServicePort = standIn.Port, IsActive = true };
                var idle = new CommunicationServer { Name = "New server 62", ServiceAddress = "127.0.0.1", ServicePort = 1, IsActive = true };
                _database.Save(running, idle);
                _database.Save(new CommunicationServerProcess { CommunicationServerID = running.ID, ProcessCode = 4, DisplayName = "Time synchronization" },
                    new CommunicationServerProcess { CommunicationServerID = idle.ID, ProcessCode = 4, DisplayName = "Time synchronization" });
                standIn.RunningProcesses.Add(4);

                foreach (var server in new[] { running, idle })
                {
                    // Each node presenter gets a tree view whose current node ID is that server's
                    // ID.
                    var node = new TreeView.CommunicationServerTreeNodeViewPresenter(services, null)
                    {
                        View = new Views.TreeView.CommunicationServerTreeNodeView(new Dratara.Application.Tests.RecordingTreeView { CurrentNodeId = server.ID })
                    };
                    // Node data is loaded before the delete command runs on it.
                    node.GetNodeDataFromDatasource();
                    node.OnDeleteCommand();
                }

                // The last error must be the cannot-delete message, so deleting the idle server
                // after it left no other error.
                Assert.Equal(TreeView.CommunicationServerCommonElementsLocalization.CannotDeleteActiveCommunicationServerMessage, loader.LastError);
                Assert.NotNull(Service<ICommunicationServerProxyService>().GetById(running.ID));
                // The idle server is gone, while the running one above is still stored.
                Assert.Null(Service<ICommunicationServerProxyService>().GetById(idle.ID));
            }
        }
    }
}
