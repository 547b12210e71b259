/*
 * Adds one parameterless callback to IDialogEvents for each action of the factor dialog:
 * confirming, sending PINs by SMS or mail, making a mobile factor QR code, sending the mobile
 * factor, and showing or mailing the bar code.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonProvideFactorDataViewEvents : IDialogEvents
	{
		void OnOKCommand();
		void OnSendPinViaSms();
		void OnSendPinViaMail();
		void OnGenerateQrCodeFromMobileFactor();
        void OnSendMobileFactor();
		void OnSendMobileFactorPinViaSms();
		void OnSendMobileFactorPinViaMail();
		void OnShowBarCode();
		void OnSendBarCodeFactorViaMail();
	}
}
