/*
 * Contract for editing a list of card numbers gathered in a batch. Entries are added together with
 * a bit count and removed by their string value. ShowAddCardNumberView returns a single number and
 * ShowAddCardNumbersRangeView returns a list, and each is given the bit count to work with.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCredentialAuthenticationFactorCardNumberReadView : IEditView, IBatchCredentialAuthenticationFactorCardNumberReadViewLocalizableElements
    {
        IBatchCredentialAuthenticationFactorCardNumberReadViewEvents EventsHandler
        {
            get;
            set;
        }

        void FillControls();

        void AddCardNumber(string cardNumber, int bitsCount);

        void RemoveCardNumber(string cardNumber);

        string GetSelectedCardNumber();

        string ShowAddCardNumberView(int bitsCount);

        IList<string> ShowAddCardNumbersRangeView(int bitsCount);

        void EnableDeleteButton(bool enable);

        void ShowProgramCardNumberButton(bool show);
    }
}
