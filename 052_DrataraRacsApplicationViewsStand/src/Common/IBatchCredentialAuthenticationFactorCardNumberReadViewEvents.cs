/*
 * Commands for the batch card number list: reading from cards or from a file, programming cards,
 * adding one number or a range, removing a number, and a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBatchCredentialAuthenticationFactorCardNumberReadViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnReadCardNumbersCommand();

        void OnProgramCardNumbersCommand();

        void OnAddCardNumberCommand();

        void OnAddCardNumbersRangeCommand();

        void OnRemoveCardNumberCommand();

        void OnReadCardNumbersFromFileCommand();
    }
}
