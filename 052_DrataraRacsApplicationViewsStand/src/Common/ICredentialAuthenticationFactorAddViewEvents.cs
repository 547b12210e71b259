/*
 * Defines the callbacks for the authentication-factor add form, on top of the add-view events.
 * They cover test and format-type changes, reading from a card or fingerprint reader, generating
 * PINs, mobile values and QR codes, and saving or refreshing the card number.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICredentialAuthenticationFactorAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnSelectedFormatTypeChanged();   
        void OnReadFromReaderCommand();        
        void OnGeneratePinCode();
        void OnGenerateMobileFactorPinCode();
        void OnSaveCardNumberCommand();
        void OnCardNumberValueRefresh();       
        void OnReadFromFingerprintReaderCommand();

        void OnGenerateRandomMobileFactorValue();

        void OnGenerateRandomQRCode();
    }
}
