/*
 * Exercises the port template edit dialog when its template is renamed or deleted while the dialog
 * is open. Each test arms its dialog work with OnDialog before calling ShowDialog, since
 * ShowDialog blocks until the dialog closes; a WinForms timer ticks inside the modal loop, finds
 * the visible modal form holding the wanted view and runs the work on it. Inside that work a
 * second OnDialog is armed before an OK click, so it catches the concurrency dialog the click
 * opens. Another operator's change is made through the data service after the dialog has loaded
 * the template and before OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// An edit dialog whose object another operator changed meanwhile: its concurrency dialog (062's view, put on screen
    /// by the program's loader base) takes over the stored object (Reload) or stores the operator's one over it (OK).
    /// </summary>
    public class ConcurrencyDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public ConcurrencyDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void A_port_template_changed_meanwhile_is_reloaded_as_stored_or_saved_as_the_operator_edited_it()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Port server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            var template = new PortTemplate { Name = "Day shift", PortName = "T1", VirtualControllerID = controller.ID };
            _database.Save(template);
            var templates = services.GetService<IServerProxy>().GetService<IPortTemplateProxyService>();
            // Renames through Update with the loaded state and a changed copy, so the copy the
            // open dialog holds no longer matches the stored one.
            Action<string> otherOperatorRenames = name =>
            {
                var stored = templates.GetById(template.ID);
                // Cloning keeps the loaded object as the old state, since Update is given both the
                // old and the new state.
                var changed = stored.Clone<PortTemplate>();
                changed.Name = name;
                templates.Update(stored, changed, false);
            };
            string shownAfterReload = null;
            OnDialog<WinFormsViews.PortTemplateEditView>(edit =>
            {
                var name = ScreensHost.Find<TextEdit>(edit, "txtName");
                // Renamed after the dialog loaded the template, so the first OK runs into a
                // conflict.
                otherOperatorRenames("Night shift");
                name.Text = "Late shift";
                // Armed before the OK click below, because that click opens the concurrency dialog
                // modally and blocks until it is closed.
                OnDialog<WinFormsViews.PortTemplateOptimisticConcurrencyView>(c => ScreensHost.Find<SimpleButton>(c, "btnReload").PerformClick());
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                // After Reload the name box holds the other operator's name, not the typed one.
                shownAfterReload = name.Text;
                // A second conflict, this time answered with OK, which writes the typed name over
                // the other operator's.
                otherOperatorRenames("Weekend shift");
                name.Text = "Late shift";
                OnDialog<WinFormsViews.PortTemplateOptimisticConcurrencyView>(c => ScreensHost.Find<SimpleButton>(c, "btnOK").PerformClick());
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                // Cancel closes the edit dialog so that ShowDialog below returns.
                ScreensHost.Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });

            // Blocks in the edit dialog's modal loop, where the timer armed above runs the work.
            new PortTemplateEditViewPresenter(services, null).ShowDialog(r => { }, new EditViewParameters { Id = template.ID });

            Assert.Equal("Night shift", shownAfterReload);
            Assert.Equal("Late shift", templates.GetById(template.ID).Name);
        }

        [Fact]
        public void Saving_a_port_template_deleted_meanwhile_is_an_error_and_opens_no_concurrency_dialog()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Port server 2", VirtualControllerServer = new VirtualControllerServer { Name = "Server 2" } };
            _database.Save(controller);
            var template = new PortTemplate { Name = "Early shift", PortName = "T2", VirtualControllerID = controller.ID };
            _database.Save(template);
            var templates = services.GetService<IServerProxy>().GetService<IPortTemplateProxyService>();
            OnDialog<WinFormsViews.PortTemplateEditView>(edit =>
            {
                // Deleted after the dialog loaded the template, so its OK meets a row that no
                // longer exists.
                templates.Delete(templates.GetById(template.ID), true, true);
                ScreensHost.Find<TextEdit>(edit, "txtName").Text = "Gone shift";
                ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
                ScreensHost.Find<SimpleButton>(edit, "btnCancel").PerformClick();
            });

            new PortTemplateEditViewPresenter(services, null).ShowDialog(r => { }, new EditViewParameters { Id = template.ID });

            // The failure comes back as an error collected for these services, not as a
            // concurrency dialog, and the template stays deleted.
            Assert.NotEmpty(ScreensHost.Errors(services));
            Assert.Null(templates.GetById(template.ID));
        }

        /// <summary>Works the modal dialog showing a TView once it is on screen.</summary>
        private static void OnDialog<TView>(Action<TView> act) where TView : Control
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's message
            // loop, so the work runs while ShowDialog is blocking.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened visible modal form, which is the
                // nested concurrency dialog while one is stacked on the edit dialog.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var view = dialog == null ? null : ScreensHost.Find<TView>(dialog);
                // Keeps polling every 50 ms until a modal form holding a TView is on screen.
                if (view == null)
                {
                    return;
                }
                // Stopped and disposed before act, so the dialogs act opens cannot retrigger this
                // timer.
                timer.Stop();
                timer.Dispose();
                act(view);
            };
            timer.Start();
        }
    }
}
