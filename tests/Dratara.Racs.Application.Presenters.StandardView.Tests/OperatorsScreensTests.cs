/*
 * Drives the operator and role dialogs and master-details documents through their presenters
 * against a migrated database, then checks the outcome through the server proxy's services. Each
 * dialog test registers the work to do inside the dialog with OnDialog before calling ShowDialog.
 * That work records what it sees into captured locals, which are asserted once ShowDialog has
 * returned. Document tests show the view in Document mode and pump queued messages before reading
 * the grid. They then focus a row by matching its entity ID, pump again so the details can follow,
 * and close the view's form. The permissions test switches the static CommandPermissionCache
 * between the administrator and the tested operator around each toolbar click.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The operators' and roles' dialogs, each driven by its presenter through its WinForms view (put on screen by the
    /// program's loader base) and the registered data services on a migrated database.
    /// </summary>
    public class OperatorsScreensTests : RegisteredScreensTests
    {
        public OperatorsScreensTests(MigratedDatabase database)
            : base(database)
        {
        }

        [Fact]
        public void An_operator_added_through_the_dialog_logs_in_with_its_password_once_both_passwords_agree()
        {
            // Captured by the dialog work and read after ShowDialog returns; refusal holds the
            // error label's text as it stood after the first, mismatched OK.
            string refusal = null;
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtLogin", "carla");
                Type(dialog, "txtName", "Carla");
                Type(dialog, "txtPassword", "pass1");
                Type(dialog, "txtPasswordConfirmation", "pass2");
                // The passwords differ here, so this first OK is expected to be refused, leaving
                // the dialog open with its error label set.
                Click(dialog, "btnOK");
                refusal = Find<LabelControl>(dialog, "lblError").Text;
                // Only the confirmation is retyped, to match pass1, so the second OK can add the
                // operator.
                Type(dialog, "txtPasswordConfirmation", "pass1");
                Click(dialog, "btnOK");
            });
            // A null key creates the add presenter, which has no existing record; its AddedRowId
            // is read after the dialog closes.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorAddViewPresenter>(null);

            presenter.ShowDialog(r => result = r);

            Assert.Equal(OperatorCommonElementsLocalization.NewPasswordsDifferText, refusal);
            Assert.Equal(AddViewDialogResult.Success, result);
            var authorization = ServerProxy.GetService<IAuthorizationService>();
            // GetOperator gives null for a wrong password, so this shows the rejected confirmation
            // was not stored as the password.
            Assert.Null(authorization.GetOperator("carla", "pass2"));
            // The operator found by login and password must carry the ID the presenter reports as
            // added.
            Assert.Equal(presenter.AddedRowId, authorization.GetOperator("carla", "pass1").ID);
        }

        [Fact]
        public void The_operator_edit_dialog_shows_and_stores_the_login_and_name_and_keeps_the_password()
        {
            // The password is stored salted and hashed so that GetOperator can later check pw
            // against it.
            var salt = OperatorPasswordHasher.CreateSalt();
            var dora = new Operator { Login = "dora", Name = "Dora", ActiveAuthenticationMode = 1, Salt = salt, Password = OperatorPasswordHasher.Hash("pw", salt) };
            dora.ID = ServerProxy.GetService<IOperatorProxyService>().Insert(dora);
            string shownName = null;
            object result = null;
            OnDialog(dialog =>
            {
                // Read before any typing, so it shows what the edit dialog loaded from the stored
                // operator.
                shownName = Find<TextEdit>(dialog, "txtName").Text;
                Type(dialog, "txtLogin", "dora2");
                Type(dialog, "txtName", "Dora B.");
                Click(dialog, "btnOK");
            });

            // The edit presenter is keyed by the ID as text and also given the same ID in its
            // parameters.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorEditViewPresenter>(dora.ID.ToString()).ShowDialog(r => result = r, new EditViewParameters { Id = dora.ID });

            Assert.Equal("Dora", shownName);
            Assert.Equal(EditViewDialogResult.Success, result);
            // Looking up by the new login with the old password shows both that the login was
            // saved and that the password was left as it was; a null here fails on the next line.
            var stored = ServerProxy.GetService<IAuthorizationService>().GetOperator("dora2", "pw");
            Assert.Equal("Dora B.", stored.Name);
        }

        [Fact]
        public void A_role_added_and_then_edited_without_a_change_of_name_keeps_its_name_and_an_empty_name_is_refused()
        {
            object added = null, edited = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Guards");
                Click(dialog, "btnOK");
            });
            // The role added here is the one edited below, found through this presenter's
            // AddedRowId.
            var add = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleAddViewPresenter>(null);
            add.ShowDialog(r => added = r);
            string refusal = null;
            OnDialog(dialog =>
            {
                // Clearing the name makes the first OK fail; the refusal text is read before the
                // name is typed again.
                Type(dialog, "txtName", "");
                Click(dialog, "btnOK");
                refusal = Find<LabelControl>(dialog, "lblError").Text;
                // The same name as before, so the edit saves a role whose name did not change;
                // only the description differs.
                Type(dialog, "txtName", "Guards");
                Type(dialog, "txtDescription", "night shift");
                Click(dialog, "btnOK");
            });

            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleEditViewPresenter>(add.AddedRowId.ToString()).ShowDialog(r => edited = r, new EditViewParameters { Id = add.AddedRowId });

            Assert.Equal(AddViewDialogResult.Success, added);
            Assert.Equal(EditViewDialogResult.Success, edited);
            // Checks only that some error text was shown, not its wording.
            Assert.False(string.IsNullOrEmpty(refusal));
            var role = ServerProxy.GetService<IRoleProxyService>().GetById(add.AddedRowId);
            Assert.Equal("Guards", role.Name);
            Assert.Equal("night shift", role.Description);
        }

        [Fact]
        public void The_role_assign_dialog_lists_the_roles_the_operator_does_not_hold_and_adds_the_selected_one()
        {
            var roles = ServerProxy.GetService<IRoleProxyService>();
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            // Held is given to erik beforehand and must not be offered; wanted is the role the
            // dialog should add.
            int held = roles.Insert(new Role { Name = "Held" }), wanted = roles.Insert(new Role { Name = "Wanted" });
            int erik = operators.Insert(new Operator { Login = "erik", Name = "Erik" });
            operators.AssignToRoles(erik, new[] { held });
            bool heldListed = true;
            object result = null;
            OnDialog(dialog =>
            {
                var grid = (GridView)Find<GridControl>(dialog, "gridControl").MainView;
                // Row handles run from 0 to RowCount - 1 in order, so an index in listed is also
                // the row handle SelectRow expects.
                var listed = Enumerable.Range(0, grid.RowCount).Select(h => (Role)grid.GetRow(h)).ToList();
                heldListed = listed.Any(r => r.ID == held);
                grid.SelectRow(listed.FindIndex(r => r.ID == wanted));
                Click(dialog, "btnOK");
            });

            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorRoleAssignViewPresenter>(erik.ToString()).ShowDialog(r => result = r, new AssignViewParameters { Id = erik });

            Assert.False(heldListed);
            Assert.Equal(AssignViewDialogResult.Success, result);
            // Sorted so the order GetRoles returns doesn't matter; the expected array puts held
            // first, so it presumes held's ID is the smaller.
            Assert.Equal(new[] { held, wanted }, operators.GetRoles(erik).Select(r => r.ID).OrderBy(id => id));
        }

        [Fact]
        public void The_operators_document_lists_the_operators_and_shows_the_roles_of_the_focused_one()
        {
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            int auditors = ServerProxy.GetService<IRoleProxyService>().Insert(new Role { Name = "Auditors" });
            int fred = operators.Insert(new Operator { Login = "fred", Name = "Fred" });
            operators.AssignToRoles(fred, new[] { auditors });
            var document = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOperatorMasterDetailsViewPresenter>(null);

            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            // Lets queued messages run before the grid is read; Pump is called again after the
            // focus moves so the details label can follow.
            Pump();
            var view = (Control)document.View;
            var grid = (GridView)Find<GridControl>(view, "gridControl").MainView;
            // Single throws unless exactly one row holds fred, so a missing or duplicated operator
            // fails here.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Operator)grid.GetRow(h)).ID == fred);
            Pump();

            Assert.Contains("Roles: Auditors", Find<LabelControl>(view, "lblDetails").Text);
            view.FindForm().Close();
        }

        [Fact]
        public void The_roles_document_shows_the_command_permissions_of_the_focused_role()
        {
            var roles = ServerProxy.GetService<IRoleProxyService>();
            int keepers = roles.Insert(new Role { Name = "Keepers" });
            // The permission is stored before the document opens, so the list loads it with the
            // role.
            roles.Grant(keepers, 1, 2);
            var document = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(null);

            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            Pump();
            var view = (Control)document.View;
            var grid = (GridView)Find<GridControl>(view, "gridControl").MainView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Role)grid.GetRow(h)).ID == keepers);
            Pump();

            Assert.Contains("Command permissions: 1", Find<LabelControl>(view, "lblDetails").Text);
            view.FindForm().Close();
        }

        [Fact]
        public void A_command_denied_to_a_role_in_its_permissions_tab_is_disabled_for_its_operator()
        {
            var roles = ServerProxy.GetService<IRoleProxyService>();
            var operators = ServerProxy.GetService<IOperatorProxyService>();
            int guards = roles.Insert(new Role { Name = "Guards" });
            int gina = operators.Insert(new Operator { Login = "gina", Name = "Gina" });
            operators.AssignToRoles(gina, new[] { guards });
            // Built directly over the licence validator and authorization service, so it answers
            // from the same data the document edits.
            var manager = new VisoCommandPermissionManager(ServerProxy.GetService<ILicenseValidator>(), ServerProxy.GetService<IAuthorizationService>());
            var document = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            Pump();
            var view = (Control)document.View;
            var grid = (GridView)Find<GridControl>(view, "gridControl").MainView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(h => ((Role)grid.GetRow(h)).ID == guards);
            Pump();
            // Controls.Find searches every descendant, and the master list's grid bears the name
            // gridControl too, so the last match is taken as the permissions tab's grid.
            var tab = view.Controls.Find("gridControl", true).OfType<GridControl>().Last();
            var permissions = (GridView)tab.MainView;
            // The assign and remove buttons sit in a toolbar beside that grid, under the same
            // parent.
            var toolbar = tab.Parent.Controls.OfType<AssignedListControlToolbar>().Single();
            // object 1054 asks the role's permission of editing (4) on object 2100, before any licence
            int editOnVirtualControllers = Enumerable.Range(0, permissions.RowCount)
                .Single(h => permissions.GetRow(h) is CommandPermission p && p.SystemObjectCode == 2100 && p.CommandCode == 4);

            // Looked up by its credentials; GetOperator gives null if they don't match.
            var admin = ServerProxy.GetService<IAuthorizationService>().GetOperator("Admin", "Admin");
            // only an operator who may grant and revoke roles' permissions changes them (the administrator)
            Action<int> logIn = id => CommandPermissionCache.Init(operators.GetById(id), operators, roles);

            // The administrator is logged in only for the click, and gina right after it, so the
            // manager's answer below comes from gina's roles.
            permissions.SelectRow(editOnVirtualControllers);
            logIn(admin.ID);
            toolbar.btnAssign.PerformClick();
            logIn(gina);
            Assert.Equal(CommandState.Enabled, manager.GetCommandPermission(1054, 4));

            // The selection is cleared and the same row selected again, so the removal acts on
            // that one row.
            permissions.ClearSelection();
            permissions.SelectRow(editOnVirtualControllers);
            logIn(admin.ID);
            toolbar.btnRemoveAssign.PerformClick();
            logIn(gina);
            // Once the role's permission is removed, gina's command reads as disabled.
            Assert.Equal(CommandState.Disabled, manager.GetCommandPermission(1054, 4));
            // The tab's own row shows the permission withdrawn, not just the cache.
            Assert.False(((CommandPermission)permissions.GetRow(editOnVirtualControllers)).HasPermission);
            view.FindForm().Close();
        }

        private static void Pump()
        {
            // DoEvents handles the messages queued so far; repeating it gives work posted while
            // they were handled a chance to run as well.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
