/*
 * Tests the plain event log dialogs (category, clear, user event, event action, filter) and the
 * event log's column layout through their presenters on a migrated database supplied through the
 * RegisteredScreensTests base. Each dialog test first registers a handler with OnDialog that fills
 * the dialog's controls by name and clicks OK, then calls ShowDialog, which returns only once the
 * dialog has been answered, as the assertions right after it rely on. The result arrives through
 * ShowDialog's callback, and the stored outcome is read back through the event log proxy service.
 * The layout test instead drags a column edge with raw mouse events, saves the layout, narrows the
 * column and reloads the layout.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Actions.Common;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain dialogs of the event log, through their presenters.</summary>
    public class EventLogDialogsTests : RegisteredScreensTests
    {
        /// <summary>
        /// The base takes the shared database and provides Services, ServerProxy, Database,
        /// OnDialog, Find and Click to the tests.
        /// </summary>
        public EventLogDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void An_event_log_category_typed_in_its_dialog_is_stored_with_its_colour()
        {
            // Stays null if the callback is never called, so the Success assertion then fails
            // rather than passing by default.
            object result = null;
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Break-ins";
                // The hex text is what the dialog parses; the stored Color is compared as an ARGB
                // integer, and this text must equal Color.Red's.
                Find<TextBox>(dialog, "Color").Text = "#FF0000";
                Click(dialog, "btnOK");
            });

            new EventLogEntryCategoryAddViewPresenter(Services, null).ShowDialog(r => result = r, new AddViewParameters());

            Assert.Equal(AddViewDialogResult.Success, result);
            var category = ServerProxy.GetService<IEventLogProxyService>().GetAllCategories().Single(c => c.Name == "Break-ins");
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), category.Color);
        }

        [Fact]
        public void The_event_log_is_cleared_up_to_the_date_typed_in_its_clear_dialog()
        {
            // Two entries a day apart at the same hour; the cut-off typed below falls between
            // them.
            Database.Save(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new System.DateTime(2025, 3, 1, 8, 0, 0), EventName = "before" },
                new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new System.DateTime(2025, 3, 2, 8, 0, 0), EventName = "after" });
            object result = null;
            OnDialog(dialog =>
            {
                // typed as the operator types it, then left
                Find<DevExpress.XtraEditors.DateEdit>(dialog, "ToDateTime").MaskBox.Text = "2025-03-01 12:00";
                Click(dialog, "btnOK");
            });

            new EventLogEntryClearViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters());

            Assert.Equal(EditViewDialogResult.Success, result);
            // GetEntries with null returns the entries left in the log, which the assertions
            // search by name.
            var left = ServerProxy.GetService<IEventLogProxyService>().GetEntries(null).Select(e => e.EventName).ToList();
            Assert.DoesNotContain("before", left);
            Assert.Contains("after", left);
        }

        [Fact]
        public void A_user_event_typed_in_its_dialog_is_stored_as_a_user_event_with_its_alarm()
        {
            object result = null;
            OnDialog(dialog =>
            {
                // The code typed here is the key the assertion finds the stored event by.
                Find<NumericUpDown>(dialog, "Code").Value = 30001;
                Find<TextBox>(dialog, "Name").Text = "Door propped";
                Find<CheckBox>(dialog, "Alarm").Checked = true;
                Click(dialog, "btnOK");
            });

            new UserEventAddViewPresenter(Services, null).ShowDialog(r => result = r, new AddViewParameters());

            Assert.Equal(AddViewDialogResult.Success, result);
            var stored = ServerProxy.GetService<IEventLogProxyService>().GetAllEvents().Single(e => e.Code == 30001);
            Assert.Equal("Door propped", stored.Name);
            // No control for IsUserEvent is touched, so the add dialog must set that flag itself.
            Assert.True(stored.IsUserEvent && stored.Alarm);
        }

        [Fact]
        public void An_event_action_made_active_in_its_edit_dialog_keeps_its_action_and_parameters()
        {
            var eventLog = ServerProxy.GetService<IEventLogProxyService>();
            // The action is inserted inactive with one parameter; the dialog below only ticks
            // Active, so the checks show the save keeps the name and parameters it never displayed
            // as edited.
            var id = eventLog.InsertEventAction(new Dratara.Domain.EventLog.Entities.EventAction
            {
                ActionName = "Mail", Parameters = new List<ActionParameter> { new ActionParameter { Name = "To", Value = "desk" } }
            });
            object result = null;
            OnDialog(dialog =>
            {
                Find<CheckBox>(dialog, "Active").Checked = true;
                Click(dialog, "btnOK");
            });

            new EventActionEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = id });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = eventLog.GetEventActionById(id);
            Assert.True(stored.IsActive);
            Assert.Equal("Mail", stored.ActionName);
            Assert.Equal("desk", stored.Parameters.Single(p => p.Name == "To").Value);
        }

        [Fact]
        public void An_event_log_filter_added_in_its_dialog_is_stored_with_the_users_checked()
        {
            var group = new Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup { Name = "Night shift" };
            // Saved before the dialog opens so the group appears in its Groups list.
            Database.Save(group);
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Night entries";
                var groups = Find<CheckedListBox>(dialog, "Groups");
                // The item is found by its text because groups saved by other tests may be listed;
                // a missing group gives index -1, which SetItemChecked rejects with an exception.
                groups.SetItemChecked(groups.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Night shift"), true);
                Click(dialog, "btnOK");
            });

            // The presenter is created through the presenter manager by its interface; its result
            // is ignored and only the stored filter is checked.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<Common.IEventLogFilterAddViewPresenter>().ShowDialog(r => { }, new AddViewParameters());

            var filter = ServerProxy.GetService<IEventLogProxyService>().GetAllFilters().Single(f => f.Name == "Night entries");
            // Groups holds the checked group's ID as text, and Users holds the Group system object
            // code, cast to short, as text.
            Assert.Equal(new[] { group.ID.ToString(), ((short)Dratara.Domain.Core.RacsSystemObjectCodes.Group).ToString() }, new[] { filter.Groups, filter.Users });
        }

        [Fact]
        public void An_event_log_filter_edited_in_its_dialog_keeps_its_checked_group_and_is_stored_with_the_new_name_and_group()
        {
            var guards = new Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup { Name = "Weekend guards" };
            var cleaners = new Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup { Name = "Weekend cleaners" };
            Database.Save(guards);
            Database.Save(cleaners);
            var eventLog = ServerProxy.GetService<IEventLogProxyService>();
            // The filter is stored with the guards already in Groups, so the dialog must show that
            // group checked for it to survive the save.
            var id = eventLog.InsertFilter(new Dratara.Domain.EventLog.Entities.EventLogFilter { Name = "Weekend", Groups = guards.ID.ToString() });
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Weekend staff";
                var groups = Find<CheckedListBox>(dialog, "Groups");
                groups.SetItemChecked(groups.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Weekend cleaners"), true);
                Click(dialog, "btnOK");
            });

            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<Common.IEventLogFilterEditViewPresenter>().ShowDialog(r => { }, new EditViewParameters { Id = id });

            var filter = eventLog.GetFilterById(id);
            Assert.Equal("Weekend staff", filter.Name);
            // Groups is a comma-separated list of IDs; both lists are sorted because the stored
            // order is not asserted.
            Assert.Equal(new[] { guards.ID, cleaners.ID }.OrderBy(i => i), filter.Groups.Split(',').Select(int.Parse).OrderBy(i => i));
        }

        [Fact]
        public void A_column_widened_by_its_header_edge_in_the_event_log_is_kept_in_the_saved_layout_and_restored_with_it()
        {
            // A separate service container is built on the same database for this view.
            var services = ScreensHost.CreateServices(Database);
            // Inserted first so there is a layout to choose; choosing it makes it the one the save
            // and change commands below act on.
            var layoutId = ServerProxy.GetService<IEventLogProxyService>().InsertEventLogViewLayout(new Dratara.Domain.EventLog.Entities.EventLogViewLayout { DisplayName = "Wide column" });
            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, "history");
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters { ParametersType = EventLogEntryMasterDetailsViewType.History });
            ScreensHost.Pump();
            var list = (Presentation.WindowsForms.Common.Views.EventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
            // The layouts look-up is told apart from the toolbar's other look-ups by the element
            // type of its data source.
            All(list).OfType<DevExpress.XtraEditors.LookUpEdit>().Single(l => l.Properties.DataSource is IEnumerable<Dratara.Domain.EventLog.Entities.EventLogViewLayout>).EditValue = layoutId;
            var table = All(list).OfType<DataGridView>().First(t => t.Parent is DevExpress.XtraGrid.GridControl);
            // The first column on screen that is neither frozen nor fixed in width, so a drag on
            // its edge can resize it.
            var column = table.Columns.Cast<DataGridViewColumn>().First(c => c.Displayed && !c.Frozen && c.Resizable == DataGridViewTriState.True);
            var narrow = column.Width;
            // One pixel inside the right edge of the column's display rectangle, where the
            // header's resize zone lies.
            var edge = table.GetColumnDisplayRectangle(column.Index, false).Right - 1;
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The protected mouse handlers are invoked through reflection on Control, at half the
            // header height so the press lands on the header row.
            void Mouse(string handler, int x) => typeof(Control).GetMethod(handler, flags).Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, table.ColumnHeadersHeight / 2, 0) });
            Mouse("OnMouseDown", edge);
            // The edge is dragged 80 pixels to the right; press, move and release must come in
            // this order for the grid to treat them as one resize.
            Mouse("OnMouseMove", edge + 80);
            Mouse("OnMouseUp", edge + 80);
            var wide = column.Width;

            // The saved layout takes the widened width; the grid column behind the table column,
            // kept in its Tag, is then set back to narrow, and loading the layout must widen it
            // again.
            list.OnSaveViewLayoutCommand();
            ((DevExpress.XtraGrid.Columns.GridColumn)column.Tag).Width = narrow;
            list.OnChangeViewLayoutCommand();

            // Only half of the 80 pixels dragged is demanded; the message shows both widths when
            // it fails.
            Assert.True(wide > narrow + 40, $"{narrow} -> {wide}");
            // The column is found again by its Tag because reloading the layout may rebuild the
            // table's columns.
            var restored = table.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == column.Tag).Width;
            // the columns fill the grid: the restored width is the one dragged to, within the fill's rounding
            Assert.InRange(restored, wide - 8, wide + 8);
            list.FindForm().Close();
        }
    }
}
