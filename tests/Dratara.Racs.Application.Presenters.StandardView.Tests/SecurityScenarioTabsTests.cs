/*
 * Opens the security scenario definitions document and its step and edit dialogs, then drives them
 * through presenter events and toolbar buttons. Definitions, servers, events and list rows go
 * straight into the shared database. Changes are then read back through the definition proxy
 * service. Tabs are reached by selecting a page index and pumping messages before the tab's view
 * is looked up. Each instance makes its own service provider, so the errors read at the end belong
 * to that run alone. ListCache is static, so each case sets it for itself and the document case
 * resets it to null when it finishes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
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
    /// The security scenario definitions document, opened as the main window opens it: the focused definition's
    /// communication servers and events tabs assign and remove, its steps tab adds and edits steps; what they do is
    /// stored for that definition.
    /// </summary>
    public class SecurityScenarioTabsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public SecurityScenarioTabsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// The proxy is resolved from the provider on each use.
        /// </summary>
        private ISecurityScenarioDefinitionProxyService Definitions => _services.GetService<IServerProxy>().GetService<ISecurityScenarioDefinitionProxyService>();

        /// <summary>Shows the tab page and gives its view.</summary>
        private static TTab Tab<TTab>(WinFormsViews.SecurityScenarioDefinitionMasterDetailsView document, int page) where TTab : Control
        {
            // Selecting the page and pumping messages creates the tab's view before it is searched
            // for.
            document.TabGroup.SelectedTabPageIndex = page;
            ScreensHost.Pump();
            return ScreensHost.Find<TTab>(document);
        }

        /// <summary>Assigns all the tab's assign dialog offers (their column read first).</summary>
        private static void AssignAll(Control tab, string column, List<string> offered)
        {
            // The assert fails when RunDialog returns false for the assign dialog.
            Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
            {
                // Blank cells are skipped so only real values are recorded as offered.
                offered.AddRange(ScreensHost.Column(dialog, column).Where(v => v != ""));
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        /// <summary>Writes the step's message, chooses its action type and presses OK.</summary>
        private static void StepOk(Form dialog, string message, byte actionType)
        {
            ScreensHost.Find<MemoEdit>(dialog, "txtMessage").Text = message;
            ScreensHost.Find<ImageComboBoxEdit>(dialog, "cmbActionType").EditValue = actionType;
            // The same helper serves both the add and the edit dialog, so OK is sent through
            // whichever event interface the handler implements.
            var events = ScreensHost.Find<BaseView>(dialog).EventsHandler;
            (events as IAddViewEvents)?.OnOkCommand();
            (events as IEditViewEvents)?.OnOkCommand();
            // If OK left the dialog open it is closed, so RunDialog can return.
            if (dialog.Visible)
            {
                dialog.Close();
            }
        }

        [Fact]
        public void On_a_database_without_list_rows_a_step_takes_a_step_type_and_the_definitions_edit_stores_its_name()
        {
            var flood = new SecurityScenarioDefinition { Name = "Flood", Enabled = true };
            _database.Save(flood);
            // With no list service, the action type choices come from elsewhere; the count
            // asserted below equals the enum's number of values.
            ListCache.Init(null);
            var types = 0;

            Assert.True(ScreensHost.RunDialog(() => new SecurityScenarioDefinitionStepAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = flood.ID }), dialog =>
            {
                types = ScreensHost.Find<ImageComboBoxEdit>(dialog, "cmbActionType").Properties.Items.Count;
                ScreensHost.Find<MemoEdit>(dialog, "txtMessage").Text = "Close the valves";
                ((IAddViewEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
            }));
            Assert.True(ScreensHost.RunDialog(() => new SecurityScenarioDefinitionEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = flood.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Flood in the cellar";
                ((IEditViewEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
            }));

            // Steps and name are read before the delete below removes the definition.
            var steps = Definitions.GetSteps(flood.ID);
            var name = Definitions.GetById(flood.ID).Name;
            // the other test's document focuses the first definition
            Definitions.Delete(Definitions.GetById(flood.ID), true, false);

            // Each value of the step type enum becomes one choice in the combo.
            Assert.Equal(System.Enum.GetValues(typeof(Dratara.Domain.EventLog.Enumerations.SecurityScenarioStepType)).Length, types);
            Assert.Equal("Close the valves", Assert.Single(steps).Message);
            Assert.Equal("Flood in the cellar", name);
            // None of the dialogs reported an error through the services.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void The_focused_definitions_tabs_assign_its_servers_and_events_and_add_and_edit_its_steps()
        {
            var fire = new SecurityScenarioDefinition { Name = "Fire evacuation", Enabled = true };
            var gas = new SecurityScenarioDefinition { Name = "Gas leak", Enabled = true };
            // fire is saved before gas, and the assertions below show that the tabs acted on fire.
            _database.Save(fire);
            _database.Save(gas, new CommunicationServer { Name = "Scenario server", ServiceAddress = "127.0.0.1", IsActive = true },
                new Event { Code = 9701, Name = "Fire alarm" }, new Event { Code = 9702, Name = "Gas alarm" },
                new ListItem { ListID = (int)ListType.SecurityScenarioDefinitionStepActionTypes, Name = "Text only", Value = "0" },
                new ListItem { ListID = (int)ListType.SecurityScenarioDefinitionStepActionTypes, Name = "Call", Value = "1" });
            // The list service supplies the two action type rows saved above.
            ListCache.Init(_services.GetService<IServerProxy>().GetService<IListsService>());

            var presenter = new SecurityScenarioDefinitionMasterDetailsViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var document = (WinFormsViews.SecurityScenarioDefinitionMasterDetailsView)presenter.View;
            var offered = new List<string>();
            string[] messages;
            // The form is closed and ListCache reset in finally, so a failed step leaves neither
            // open nor set for other cases.
            try
            {
                // Page 1 is the servers tab and page 2 the events tab; AssignAll records each
                // dialog's offered names in turn.
                AssignAll(Tab<WinFormsViews.SecurityScenarioDefinitionCommunicationServerAssignedListView>(document, 1), "Name", offered);
                var events = Tab<WinFormsViews.SecurityScenarioDefinitionEventAssignedListView>(document, 2);
                AssignAll(events, "Display Name", offered);
                Assert.Contains("Gas alarm", ScreensHost.Column(events, "Event.Display Name"));

                // The DevExpress grid is searched for a DataGridView among its child controls, and
                // the row is matched on its Event.Display Name cell.
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(events).Controls.OfType<DataGridView>().Single();
                var row = table.Rows.Cast<DataGridViewRow>().Single(r => ScreensHost.Column(events, "Event.Display Name")[r.Index] == "Gas alarm");
                // The current cell is set to the first visible column, since a hidden column's
                // cell can't be made current.
                table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                row.Selected = true;
                // Removing the assignment acts on the selected "Gas alarm" row only.
                ScreensHost.Find<AssignedListControlToolbar>(events).btnRemoveAssign.PerformClick();
                Assert.DoesNotContain("Gas alarm", ScreensHost.Column(events, "Event.Display Name"));

                var steps = Tab<WinFormsViews.SecurityScenarioDefinitionStepListView>(document, 3);
                var stepEvents = (IListViewEvents)((IBaseView)steps).EventsHandler;
                // Two steps are added, each with action type 0, and then the current step is
                // edited.
                Assert.True(ScreensHost.RunDialog(stepEvents.OnAddCommand, d => StepOk(d, "Sound the alarm", 0)));
                Assert.True(ScreensHost.RunDialog(stepEvents.OnAddCommand, d => StepOk(d, "Call the fire brigade", 0)));
                // The stored steps show this edit landed on the second step, changing its message
                // and action type.
                Assert.True(ScreensHost.RunDialog(stepEvents.OnEditCommand, d => StepOk(d, "Call 112", 1)));
                messages = ScreensHost.Column(steps, "Message");
            }
            finally
            {
                document.FindForm().Close();
                ListCache.Init(null);
            }

            // Intersect keeps the order of offered, so the server must come first, then the two
            // events in the order shown.
            Assert.Equal(new[] { "Scenario server", "Fire alarm", "Gas alarm" }, offered.Intersect(new[] { "Scenario server", "Fire alarm", "Gas alarm" }));
            Assert.Equal("Scenario server", Assert.Single(Definitions.GetAssignedCommunicationServers(fire.ID)).Name);
            Assert.Contains(Definitions.GetAssignedEvents(fire.ID), e => e.EventCode == 9701);
            Assert.DoesNotContain(Definitions.GetAssignedEvents(fire.ID), e => e.EventCode == 9702);
            // Steps keep increasing indexes from 1; the edit changed the second step's action type
            // to 1, and both steps are stored active.
            Assert.Equal(new[] { ((byte)1, (byte)0, "Sound the alarm", true), ((byte)2, (byte)1, "Call 112", true) },
                Definitions.GetSteps(fire.ID).OrderBy(s => s.Index).Select(s => (s.Index, s.ActionType, s.Message, s.Active)));
            Assert.Contains("Call 112", messages);
            // gas received nothing, so the tabs acted only on the focused definition.
            Assert.Empty(Definitions.GetAssignedEvents(gas.ID));
            Assert.Empty(Definitions.GetSteps(gas.ID));
            Assert.Empty(ScreensHost.Errors(_services));
        }
    }
}
