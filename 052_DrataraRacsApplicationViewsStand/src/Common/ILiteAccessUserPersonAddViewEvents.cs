/*
 * Lists the commands the add-person view raises to its handler on top of IAddViewEvents. Each one
 * takes no arguments except the fingerprint read, which passes an int identifying the factor being
 * read.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnReadFromReaderCommand();
        void OnReadFromCardBoxCommand();
        void OnButtonReadFromFingerprintReaderClick(int additionalCredentialAuthenticationFactorIdentifier);
        void OnSelectedGroupChanged();
        void OnGenerateRandomMobileFactorValue();
        void OnGenerateMobileFactorPinCode();
        void OnGenerateRandomPinFactorValue();
        void OnShowDepartmentEditViewCommand();
        void OnShowPositionEditViewCommand();
    }
}
