/*
 * Holds the operator loaded by FillView in one field, which Validate and UpdateDataInDatasource
 * then read, so both depend on FillView having succeeded first. Validation asks the server to look
 * up the operator by login and old password, and compares the two new entries. The save clones the
 * loaded operator, gives the clone a fresh salt and hash, and sends both the old and new versions
 * to the operator service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Changes the password of the operator whose ID the edit parameters give: the present password
    /// must be the operator's (the authorization service checks it as at the login) and the new one
    /// typed twice alike; the new password is stored hashed with a new salt.
    /// </summary>
    [ViewPresenter]
    public class OperatorPasswordChangeViewPresenter : EditViewPresenter<IOperatorPasswordChangeView>, IOperatorPasswordChangeViewPresenter
    {
        /// <summary>
        /// Set by FillView, read by Validate and the save, and replaced by the saved clone after a
        /// successful update.
        /// </summary>
        private Operator _operator;

        public OperatorPasswordChangeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IServerProxy ServerProxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override bool FillView()
        {
            // FillView returns false when no operator has the edited ID, because GetById then
            // gives null.
            _operator = ServerProxy.GetService<IOperatorProxyService>().GetById(EditedRowId);
            return _operator != null;
        }

        protected override ValidationResult Validate()
        {
            var result = new ValidationResult();
            // A null result means the login and old password do not identify an operator, which
            // marks the old password as wrong.
            if (ServerProxy.GetService<IAuthorizationService>().GetOperator(_operator.Login, DialogView.OldPassword) == null)
            {
                result.Add(Error("OldPassword", OperatorCommonElementsLocalization.WrongOldPasswordText));
            }
            // The strings are compared ordinally. Both checks always run, so the old-password
            // error and the mismatch error can be shown together.
            if (DialogView.NewPassword != DialogView.NewPasswordConfirmation)
            {
                result.Add(Error("NewPasswordConfirmation", OperatorCommonElementsLocalization.NewPasswordsDifferText));
            }
            return result;
        }

        private static ValidationInfo Error(string propertyName, string message)
        {
            return new ValidationInfo { PropertyName = propertyName, Message = message, ValidationInfoType = ValidationInfoType.Error };
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            // The clone is modified while the untouched loaded copy is passed to Update as the
            // previous state.
            var modified = _operator.Clone<Operator>();
            // A fresh salt on each change means setting the same password again still stores a
            // different hash.
            modified.Salt = OperatorPasswordHasher.CreateSalt();
            modified.Password = OperatorPasswordHasher.Hash(DialogView.NewPassword, modified.Salt);
            // With no current operator, 0 is recorded as the updater.
            modified.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
            ServerProxy.GetService<IOperatorProxyService>().Update(_operator, modified, false);
            // Keeps the stored state, so a later save in the same dialog starts from it.
            _operator = modified;
            return EditViewDialogResult.Success;
        }

        protected override string SavingErrorText => StandardErrorMessages.ChangingPasswordErrorText;
    }
}
