/*
 * Tests the login dialog and the operator password change. Each test builds a Unity container over
 * the class's migrated database and puts the resulting server proxy and a plain loader into a
 * ServiceContainer. Before the presenter's blocking ShowDialog is called, OnDialog arms a timer.
 * Once the dialog with an OK button is on screen, the timer types into it by control name, presses
 * OK and reads lblError. The outcome is then checked through the authorization and operator
 * services from the same proxy. AddOperator stores an operator with a salted hash so the screens
 * can check a known password.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of the start: the login dialog and the operator's password change, each driven by its presenter
    /// through its WinForms view (put on screen by the program's loader base) and the registered services on a
    /// migrated database.
    /// </summary>
    public class StartScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// No member is overridden, so the screens behave as with the base loader, and refusals are
        /// read from the dialog's error label.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly IServerProxy _serverProxy;
        private readonly MigratedDatabase _database;

        /// <summary>
        /// This wiring omits the licensing and configuration manager extensions that the settings
        /// screens test adds.
        /// </summary>
        public StartScreensTests(MigratedDatabase database)
        {
            _database = database;
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            _serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(_serverProxy);
            _services.AddService<IViewLoader>(new TestViewLoader());
        }

        [Fact]
        public void The_login_dialog_refuses_a_wrong_password_and_logs_the_operator_in_with_the_right_one()
        {
            var authorization = _serverProxy.GetService<IAuthorizationService>();
            string refusal = null;
            object result = null;
            // Armed before ShowDialog, whose modal loop blocks until the action closes the dialog.
            OnDialog(dialog =>
            {
                Type(dialog, "txtLogin", RacsDatabaseInitialData.AdminLogin);
                Type(dialog, "txtPassword", "wrong");
                // A wrong password keeps the dialog open with an error message, and no operator
                // becomes current.
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                refusal = Find<LabelControl>(dialog, "lblError").Text;
                Assert.Null(authorization.CurrentOperator);
                // Only the password is typed again. The login text entered before is still in
                // place.
                Type(dialog, "txtPassword", RacsDatabaseInitialData.AdminInitialPassword);
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            new LoginViewPresenter(_services, null).ShowDialog(r => result = r);

            Assert.Equal(LoginViewLocalization.WrongLoginOrPasswordText, refusal);
            Assert.Equal(StandardDialogResult.Ok, result);
            Assert.Equal(RacsDatabaseInitialData.AdminLogin, authorization.CurrentOperator.Login);
            // Logs out so the administrator does not stay the current operator.
            authorization.Logout();
        }

        [Fact]
        public void An_operator_working_on_another_computer_is_not_logged_in_and_cancel_leaves_nobody_logged_in()
        {
            var ben = AddOperator("ben", "secret");
            // A session for ben is opened under another computer's name, straight on the fixture's
            // context factory, so the login screen finds him already working elsewhere.
            new SessionManager(_database.ContextFactory).Open(ben, "other-computer");
            var authorization = _serverProxy.GetService<IAuthorizationService>();
            string refusal = null;
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtLogin", "ben");
                Type(dialog, "txtPassword", "secret");
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                refusal = Find<LabelControl>(dialog, "lblError").Text;
                // Cancel after the refusal must end the dialog with a Cancel result.
                Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            });

            new LoginViewPresenter(_services, null).ShowDialog(r => result = r);

            // The refusal must name the computer that holds the session.
            Assert.Contains("other-computer", refusal);
            Assert.Equal(StandardDialogResult.Cancel, result);
            Assert.Null(authorization.CurrentOperator);
        }

        [Fact]
        public void The_password_change_refuses_a_wrong_present_password_and_stores_the_new_one()
        {
            var anna = AddOperator("anna", "first");
            string refusal = null;
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtOldPassword", "wrong");
                Type(dialog, "txtNewPassword", "second");
                Type(dialog, "txtNewPasswordConfirmation", "second");
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                refusal = Find<LabelControl>(dialog, "lblError").Text;
                Type(dialog, "txtOldPassword", "first");
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            // The operator's id goes both into the run parameter string and into the
            // EditViewParameters.
            new OperatorPasswordChangeViewPresenter(_services, anna.ID.ToString()).ShowDialog(r => result = r, new EditViewParameters { Id = anna.ID });

            Assert.Equal(OperatorCommonElementsLocalization.WrongOldPasswordText, refusal);
            Assert.Equal(EditViewDialogResult.Success, result);
            var authorization = _serverProxy.GetService<IAuthorizationService>();
            // After the change, the old password no longer finds anna, while the new one finds her
            // with the same ID.
            Assert.Null(authorization.GetOperator("anna", "first"));
            Assert.Equal(anna.ID, authorization.GetOperator("anna", "second").ID);
        }

        /// <summary>
        /// Stores the hash of the password under a fresh salt, never the password itself, and
        /// copies the id returned by Insert onto the entity it returns.
        /// </summary>
        private Operator AddOperator(string login, string password)
        {
            var salt = OperatorPasswordHasher.CreateSalt();
            var @operator = new Operator { Login = login, Name = login, ActiveAuthenticationMode = 1, Salt = salt, Password = OperatorPasswordHasher.Hash(password, salt) };
            @operator.ID = _serverProxy.GetService<IOperatorProxyService>().Insert(@operator);
            return @operator;
        }

        /// <summary>Acts on the next dialog shown, once its view is on screen.</summary>
        private static void OnDialog(Action<Form> act)
        {
            // Waits for a visible modal form that has an OK button. The dialog only counts as
            // ready once its controls are in place.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog == null || Find<SimpleButton>(dialog, "btnOK") == null)
                {
                    return;
                }
                // Disposing stops the timer before act runs, so the action is carried out once.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Sets the text of the named TextEdit. If there is no such editor, this throws.
        /// </summary>
        private static void Type(Control root, string name, string text)
        {
            Find<TextEdit>(root, name).Text = text;
        }

        /// <summary>
        /// Controls.Find searches all descendants by name. The first match of type T is returned,
        /// or null if there is none.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control
        {
            return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }
    }
}
