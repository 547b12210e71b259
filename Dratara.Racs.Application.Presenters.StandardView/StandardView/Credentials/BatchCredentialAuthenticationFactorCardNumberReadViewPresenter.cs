using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Card numbers gathered one by one, as a range or from a list, that OK adds as card number factors of the
    /// access credential (EditViewParameters.Id). Reading and programming at a desktop reader need a reader,
    /// which this installation has none of.
    /// </summary>
    [ViewPresenter]
    public class BatchCredentialAuthenticationFactorCardNumberReadViewPresenter
        : EditViewPresenter<IBatchCredentialAuthenticationFactorCardNumberReadView>, IBatchCredentialAuthenticationFactorCardNumberReadViewEvents
    {
        /// <summary>The length of the card numbers entered.</summary>
        public const int CardNumberBitsCount = 32;

        private readonly List<string> _cardNumbers = new List<string>();

        public BatchCredentialAuthenticationFactorCardNumberReadViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>The card numbers gathered.</summary>
        public IList<string> CardNumbers => _cardNumbers;

        protected override bool FillView()
        {
            DialogView.FillControls();
            DialogView.ShowProgramCardNumberButton(false);
            DialogView.EnableDeleteButton(false);
            return true;
        }

        public void AddCardNumbers(IEnumerable<string> cardNumbers)
        {
            foreach (var cardNumber in cardNumbers.Where(n => !string.IsNullOrWhiteSpace(n) && !_cardNumbers.Contains(n)))
            {
                _cardNumbers.Add(cardNumber);
                DialogView.AddCardNumber(cardNumber, CardNumberBitsCount);
            }
            DialogView.EnableDeleteButton(_cardNumbers.Count > 0);
        }

        public void OnAddCardNumberCommand() => AddCardNumbers(new[] { DialogView.ShowAddCardNumberView(CardNumberBitsCount) });

        public void OnAddCardNumbersRangeCommand() => AddCardNumbers(DialogView.ShowAddCardNumbersRangeView(CardNumberBitsCount) ?? new List<string>());

        public void OnRemoveCardNumberCommand()
        {
            var cardNumber = DialogView.GetSelectedCardNumber();
            if (cardNumber != null && _cardNumbers.Remove(cardNumber))
            {
                DialogView.RemoveCardNumber(cardNumber);
            }
            DialogView.EnableDeleteButton(_cardNumbers.Count > 0);
        }

        /// <summary>Adds the card numbers the list dialog read.</summary>
        public void OnReadCardNumbersFromFileCommand()
        {
            var list = new CredentialAuthenticationFactorCardNumberListReadViewPresenter(Services, null);
            if (Equals(list.ShowModal(null, View), EditViewDialogResult.Success))
            {
                AddCardNumbers(list.CardNumbers);
            }
        }

        public void OnReadCardNumbersCommand()
        {
        }

        public void OnProgramCardNumbersCommand()
        {
        }

        protected override ValidationResult Validate() => new ValidationResult();

        /// <summary>Adds one card number factor per card number to the credential.</summary>
        protected override EditViewDialogResult UpdateDataInDatasource() =>
            this.Try(() => InsertFactors(EditedRowId)) ? EditViewDialogResult.Success : EditViewDialogResult.Error;

        /// <summary>Adds the card numbers gathered as factors of the access credential, of the type given (else of the card number type).</summary>
        public void InsertFactors(int accessCredentialId, int factorTypeId = 0)
        {
            var factorType = factorTypeId != 0 ? factorTypeId
                : CredentialAuthenticationFactorTypes.All(Services).First(t => t.Type == (short)FactorFormatTypes.CardNumber).ID;
            var credentials = Services.Data<IAccessCredentialProxyService>();
            foreach (var cardNumber in _cardNumbers)
            {
                credentials.InsertAuthenticationFactor(accessCredentialId, new CredentialAuthenticationFactor
                {
                    Name = cardNumber,
                    Value = cardNumber,
                    FactorTypeID = factorType,
                    AccessCredentialID = accessCredentialId == 0 ? (int?)null : accessCredentialId,
                    ModificationInfo = { UpdatedBy = CurrentOperator?.ID ?? 0 }
                }, true);
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
