/*
 * Declares the same ten commands as the add-view events, on top of IEditViewEvents instead of
 * IAddViewEvents. Only the order of OnSelectedGroupChanged and the fingerprint command differs.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnReadFromReaderCommand();
        void OnReadFromCardBoxCommand();
        void OnSelectedGroupChanged();
        void OnButtonReadFromFingerprintReaderClick(int additionalCredentialAuthenticationFactorIdentifier);
        void OnGenerateRandomMobileFactorValue();
        void OnGenerateMobileFactorPinCode();
        void OnGenerateRandomPinFactorValue();
        void OnShowDepartmentEditViewCommand();
        void OnShowPositionEditViewCommand();
    }
}
