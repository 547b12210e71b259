using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.AuthorizationService.Impl;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The login dialog of the start: OK logs in the operator whose login and password the view
    /// holds, through the authorization service; a wrong login or password, or an operator logged in
    /// on another computer, is shown in the dialog, which stays open. Cancel closes it with nobody
    /// logged in, which ends the start.
    /// </summary>
    [ViewPresenter]
    public class LoginViewPresenter : DialogViewPresenter<ILoginView>, ILoginViewPresenter
    {
        public LoginViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IAuthorizationService AuthorizationService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAuthorizationService>(); }
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            DialogView.ShowError(string.Join(System.Environment.NewLine, validationResult));
        }

        /// <summary>The operator logged in, or null (the dialog stays open) after showing why not.</summary>
        protected override object Save()
        {
            var @operator = AuthorizationService.GetOperator(DialogView.Login, DialogView.Password);
            if (@operator == null)
            {
                DialogView.ShowError(LoginViewLocalization.WrongLoginOrPasswordText);
                return null;
            }
            try
            {
                AuthorizationService.Login(@operator);
            }
            catch (OperatorAlreadyLoggedException exception)
            {
                DialogView.ShowError(exception.Message);
                return null;
            }
            return SuccessDialogResult;
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override object CanceledDialogResult => StandardDialogResult.Cancel;

        protected override string SavingErrorText => LoginViewLocalization.WrongLoginOrPasswordText;
    }
}
