/*
 * Seeds hardware rows, then opens hardware list documents and dialogs, including the optimistic
 * concurrency dialogs, and reads the values their columns show. Services are built once per test
 * class instance in the constructor, and Data<T> fetches a data service through the server proxy.
 * ListCache is given the lists service only around reads that need a value list's names, and is
 * reset to null in finally blocks. For each concurrency dialog, OnDialog is set up before the
 * modal edit dialog opens. Inside it the stored row is changed behind the dialog, a field is
 * edited and OK is clicked, and a nested OnDialog then reads the concurrency grid and reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The hardware lists' and dialogs' columns that read a value under a name their rows did not hold: each, opened as
    /// the program opens it, shows the value stored.
    /// </summary>
    public class ColumnsHardwareTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public ColumnsHardwareTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Fetches a data service of type T from the server proxy of the services built in the
        /// constructor.
        /// </summary>
        private T Data<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        [Fact]
        public void The_hardware_documents_lists_show_the_values_their_rows_hold()
        {
            var controller = new AccessController { Name = "Columns controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            var gate = new AccessPoint { Name = "Columns gate", AccessControllerID = controller.ID, FailedAttemptsTime = 30 };
            var exit = new AccessPoint { Name = "Columns exit", AccessControllerID = controller.ID };
            var zone = new AttendanceZone { Name = "Columns hall" };
            var definition = new SecurityScenarioDefinition { Name = "Columns evacuation", Enabled = true };
            var server = new CommunicationServer { Name = "Columns server", ServiceAddress = "10.0.0.7", ServicePort = 4001 };
            _database.Save(gate, exit, zone, definition, server,
                new AutomationPoint { Name = "Columns lamp", AccessControllerID = controller.ID, KeypadShortcut = 0, Retriggering = true },
                new ListItem { ListID = (int)ListType.FailedAttemptsTime, Name = "None", Value = "-1" },
                new ListItem { ListID = (int)ListType.FailedAttemptsTime, Name = "30 seconds", Value = "30" });
            _database.Save(new OtisVirtualTerminal { Name = "Columns desk", AccessPointID = gate.ID, VirtualController = new VirtualController { Name = "Otis server",
                VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } });
            var zones = Data<IAttendanceZoneProxyService>();
            // The gate and the exit are entry points, and only the exit is an exit point.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { gate.ID, exit.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { exit.ID });
            Data<ISecurityScenarioDefinitionProxyService>().AssignCommunicationServers(definition.ID, new[] { server.ID });
            // The list cache must hold the value lists while the lists are read, and is set back
            // to null in finally.
            ListCache.Init(Data<IListsService>());
            try
            {
                // the automation point's resuming switch is its retriggering
                var lamp = Row(ScreensHost.AllListColumn(new AutomationPointMasterDetailsViewPresenter(_services, null), "Name"), "Columns lamp");
                // The row index found by name in one opened list indexes a column read from a
                // second opened list, so both must list their rows in the same order.
                Assert.Equal("True", ScreensHost.AllListColumn(new AutomationPointMasterDetailsViewPresenter(_services, null), "Resuming")[lamp]);
                // an access point's failed-attempts time by its name in the value list, none as the list's -1 entry
                var names = ScreensHost.AllListColumn(new AccessPointMasterDetailsViewPresenter(_services, null), "Name");
                // A separate presenter is opened to read this column, and its rows are matched to
                // names by index.
                var times = ScreensHost.AllListColumn(new AccessPointMasterDetailsViewPresenter(_services, null), "Failed Attempts Time Display Text");
                Assert.Equal(new[] { "30 seconds", "None" }, new[] { times[Row(names, "Columns gate")], times[Row(names, "Columns exit")] });
                // an Otis terminal's access point, an attendance zone's entry and exit points
                var desk = Row(ScreensHost.AllListColumn(new OtisVirtualTerminalMasterDetailsViewPresenter(_services, null), "Name"), "Columns desk");
                Assert.Equal("Columns gate", ScreensHost.AllListColumn(new OtisVirtualTerminalMasterDetailsViewPresenter(_services, null), "Access Point Name")[desk]);
                var hall = Row(ScreensHost.AllListColumn(new AttendanceZoneMasterDetailsViewPresenter(_services, null), "Name"), "Columns hall");
                Assert.Equal(new[] { "Columns gate", "Columns exit" },
                    ScreensHost.AllListColumn(new AttendanceZoneMasterDetailsViewPresenter(_services, null), "Entry Points")[hall].Split(new[] { ", " }, StringSplitOptions.None).OrderByDescending(n => n));
                Assert.Equal("Columns exit", ScreensHost.AllListColumn(new AttendanceZoneMasterDetailsViewPresenter(_services, null), "Exit Points")[hall]);
            }
            finally
            {
                ListCache.Init(null);
            }

            // a security scenario's communication servers tab: the server's address and port
            var document = new SecurityScenarioDefinitionMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = definition.ID });
            ScreensHost.Pump();
            var view = (WinFormsViews.SecurityScenarioDefinitionMasterDetailsView)document.View;
            // Selects the second tab, index 1, and pumps so its server list loads.
            view.TabGroup.SelectedTabPageIndex = 1;
            ScreensHost.Pump();
            var servers = ScreensHost.Find<WinFormsViews.SecurityScenarioDefinitionCommunicationServerAssignedListView>(view);
            Assert.Equal(new[] { "10.0.0.7:4001" }, ScreensHost.Column(servers, "Address With Port"));
            view.FindForm().Close();
        }

        /// <summary>
        /// Returns -1 when the value is absent, which makes the indexing that follows throw.
        /// </summary>
        private static int Row(string[] column, string value) => Array.IndexOf(column, value);

        [Fact]
        public void The_terminal_and_concurrency_dialogs_show_the_values_their_rows_hold()
        {
            // the POS terminal add dialog's device look-up: each device's description
            var posServer = new VirtualController { Name = "POS server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(posServer);
            _database.Save(new Device { Name = "Till reader", DisplayName = "Till reader", Description = "At the canteen till", VirtualControllerID = posServer.ID });
            string[] descriptions = null;
            // The add dialog is opened for the POS server, whose devices fill the look-up.
            Assert.True(ScreensHost.RunDialog(() => new PosTerminalAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = posServer.ID }), add =>
            {
                var devices = ScreensHost.Find<GridLookUpEdit>(add, "lueDevice").Properties;
                // the look-up's drop-down grid on the devices the dialog was given
                var popup = new GridControl { MainView = devices.View, DataSource = devices.DataSource };
                // Each index from 0 to RowCount is used as a row handle to read that row's
                // description.
                descriptions = Enumerable.Range(0, devices.View.RowCount).Select(i => devices.View.GetRowCellDisplayText(i, "DisplayDescription")).ToArray();
                popup.Dispose();
                add.Close();
            }));
            Assert.Equal(new[] { "At the canteen till" }, descriptions);

            // the VoIP account's concurrency dialog: the STUN server of the account as read, as edited and as stored
            var account = new VoipAccountSetting { Name = "Columns desk phone", AccountName = "1002", StunServerAddress = "stun.read" };
            _database.Save(account);
            var accounts = Data<IVoipAccountSettingProxyService>();
            string[] stun = null;
            // The handler is set up before ShowDialog, because ShowDialog blocks until the edit
            // dialog closes.
            OnDialog<WinFormsViews.VoipAccountSettingEditView>(edit =>
            {
                var stored = accounts.GetById(account.ID);
                var changed = stored.Clone<VoipAccountSetting>();
                changed.StunServerAddress = "stun.stored";
                // Stores a new STUN server behind the open dialog, so the copy the dialog read is
                // out of date when OK is clicked.
                accounts.Update(stored, changed, false);
                ScreensHost.Find<TextEdit>(edit, "txtStunServerAddress").Text = "stun.edited";
                // The concurrency handler is set up before OK, because OK shows that dialog
                // modally.
                OnDialog<WinFormsViews.VoipAccountSettingOptimisticConcurrencyView>(c =>
                {
                    stun = ScreensHost.Column(c, "Stun Server Address");
                    ScreensHost.Find<SimpleButton>(c, "btnReload").PerformClick();
                });
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                // After the concurrency dialog reloads, Cancel closes the edit dialog so
                // ShowDialog returns.
                ScreensHost.Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });
            new VoipAccountSettingEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = account.ID });
            Assert.Equal(new[] { "stun.read", "stun.edited", "stun.stored" }, stun);

            // the access point's concurrency dialog: the failed-attempts time by its name in the value list
            var controller = new AccessController { Name = "Concurrency controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            var point = new AccessPoint { Name = "Concurrency gate", AccessControllerID = controller.ID, FailedAttemptsTime = 30 };
            _database.Save(point, new ListItem { ListID = (int)ListType.FailedAttemptsTime, Name = "30 seconds", Value = "30" },
                new ListItem { ListID = (int)ListType.FailedAttemptsTime, Name = "60 seconds", Value = "60" });
            var points = Data<IAccessPointProxyService>();
            string[] times = null;
            OnDialog<WinFormsViews.AccessPointEditView>(edit =>
            {
                var stored = points.GetById(point.ID);
                var changed = stored.Clone<AccessPoint>();
                // Only the stored time changes, to 60. The dialog edits the name, so the read and
                // edited rows both still show 30 as "30 seconds".
                changed.FailedAttemptsTime = 60;
                points.Update(stored, changed, false);
                ScreensHost.Find<TextEdit>(edit, "txtName").Text = "Concurrency gate east";
                OnDialog<WinFormsViews.AccessPointOptimisticConcurrencyView>(c =>
                {
                    times = ScreensHost.Column(c, "Failed Attempts Time Display Text");
                    ScreensHost.Find<SimpleButton>(c, "btnReload").PerformClick();
                });
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                ScreensHost.Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });
            // The list cache is filled only while the dialog runs, so the time is shown by its
            // name in the value list.
            ListCache.Init(Data<IListsService>());
            try
            {
                new FullAccessPointEditViewPresenter(_services, point.ID.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = point.ID });
            }
            finally
            {
                ListCache.Init(null);
            }
            Assert.Equal(new[] { "30 seconds", "30 seconds", "60 seconds" }, times);

            // the access rule's concurrency dialog: the rule's schedule by its name
            var rights = Data<IAccessRightsProxyService>();
            var schedules = Data<IScheduleProxyService>();
            var day = new Schedule { Name = "Day shift" };
            // Insert returns the new ID, which is put back on the schedule so the rule can refer
            // to it.
            day.ID = schedules.Insert(day);
            var night = new Schedule { Name = "Night shift" };
            night.ID = schedules.Insert(night);
            // The rule is added to newly inserted rights with the day schedule, and its ID is kept
            // in rule.
            var rule = rights.InsertAccessRule(rights.Insert(new AccessRights { Name = "Columns rules", Enable = true }), new AccessRule { Enable = true, ScheduleID = day.ID });
            string[] ruleSchedules = null;
            OnDialog<WinFormsViews.AccessRuleEditView>(edit =>
            {
                var stored = rights.GetAccessRuleById(rule);
                var changed = stored.Clone<AccessRule>();
                changed.ScheduleID = night.ID;
                // Moves the stored rule to the night schedule behind the open dialog.
                rights.UpdateAccessRule(stored, changed, false);
                OnDialog<WinFormsViews.AccessRuleOptimisticConcurrencyView>(c =>
                {
                    // The "Schedule ID" column shows schedule names, not IDs.
                    ruleSchedules = ScreensHost.Column(c, "Schedule ID");
                    ScreensHost.Find<SimpleButton>(c, "btnReload").PerformClick();
                });
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                // The edit dialog is closed through its form instead of a Cancel button.
                edit.FindForm().Close();
            });
            new AccessRuleEditViewPresenter(_services, rule.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = rule });
            Assert.Equal(new[] { "Day shift", "Day shift", "Night shift" }, ruleSchedules);
        }

        /// <summary>Works the modal dialog showing a TView once it is on screen.</summary>
        private static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // A WinForms timer ticks on the UI thread every 50 ms, so it keeps firing while a
            // modal dialog runs its message loop. Each tick takes the last visible modal form and
            // returns until a TView is found inside it. The timer is stopped and disposed before
            // act runs, so act runs only once even when it opens nested modal dialogs that pump
            // more ticks.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var view = dialog == null ? null : ScreensHost.Find<TView>(dialog);
                if (view == null)
                {
                    return;
                }
                timer.Stop();
                timer.Dispose();
                act(view);
            };
            timer.Start();
        }
    }
}
