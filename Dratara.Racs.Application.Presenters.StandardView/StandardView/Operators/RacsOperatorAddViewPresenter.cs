/*
 * Builds a new password operator from the add dialog and inserts it through the server's operator
 * proxy service. The overrides are hooks of EntityAddViewPresenter. Validate extends the base
 * result with a password-match check. ReadEntity turns the dialog's fields into an Operator, and
 * InsertEntity sends that Operator and returns the int the server gives back.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an operator who logs in with a password: the password, typed twice alike, is stored
    /// hashed with a new salt, as the authorization service checks it.
    /// </summary>
    [ViewPresenter]
    public class RacsOperatorAddViewPresenter : EntityAddViewPresenter<IOperatorAddView, Operator>, IOperatorAddViewPresenter
    {
        public RacsOperatorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;

        protected override Operator ReadEntity()
        {
            // One salt value goes both to Hash and into Salt, so the stored hash and the stored
            // salt belong together.
            var salt = OperatorPasswordHasher.CreateSalt();
            // The active authentication mode is set to password here, so Password holds the hash
            // of the typed text, never the text itself.
            return new Operator
            {
                Login = DialogView.Login,
                Name = DialogView.OperatorName,
                ActiveAuthenticationMode = AuthorizationCredentialsValidatorFactory.PasswordAuthenticationMode,
                Salt = salt,
                Password = OperatorPasswordHasher.Hash(DialogView.Password, salt)
            };
        }

        protected override ValidationResult Validate()
        {
            var result = base.Validate();
            // String inequality is ordinal and case-sensitive, and two null entries compare equal,
            // so two matching empty or null entries pass this check.
            if (DialogView.Password != DialogView.PasswordConfirmation)
            {
                // The error names the PasswordConfirmation property and joins whatever errors the
                // base validation already found.
                result.Add(new ValidationInfo { PropertyName = "PasswordConfirmation", Message = OperatorCommonElementsLocalization.NewPasswordsDifferText, ValidationInfoType = ValidationInfoType.Error });
            }
            return result;
        }

        protected override int InsertEntity(Operator entity)
        {
            // The proxy service is looked up through the server proxy on each call.
            return Services.GetService<IServerProxy>().GetService<IOperatorProxyService>().Insert(entity);
        }
    }
}
