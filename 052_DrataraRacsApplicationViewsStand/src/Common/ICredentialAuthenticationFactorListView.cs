/*
 * Describes the grid of a credential's authentication factors and the actions around it. These
 * include setting up columns, choosing a factor type in a modal, warning when a factor already
 * exists and showing bar codes. Buttons for batch card reading and writing, card box assignment,
 * and PIN and mobile factor sending can be toggled. Dialog methods return a bool or a DialogResult
 * for the caller to act on, and commands started from the grid reach the caller through the events
 * interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorListView : IListView, ICredentialAuthenticationFactorListViewLocalizableElements
	{
		ICredentialAuthenticationFactorListViewEvents EventsHandler { get; set; }

		void FillControls(IList<CredentialAuthenticationFactor> credentialAuthenticationFactors, IList<ListItem> authenticationFactorsDisableItems);
		//----
		void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
		/// <summary>
		/// Takes the candidate types and a default type id and returns a bool; the picked type is
		/// read separately through LastSelectedFactorTypeID.
		/// </summary>
		bool ShowSelectFactorTypeModal(IList<CredentialAuthenticationFactorType> factor, int defaultType);
		/// <summary>
		/// The int code type here is the same kind of value that
		/// UpdateDefaultBarCodeTypeViewSettingsIfNeccessary on the events interface receives.
		/// </summary>
		void ShowBarCode(int codeType, string value, string factorName, string owner, string description, bool showDescription, bool allowChangeCodeType);
		//----
		void InitColumns();
		void HideShowBatchCardReadingButton();
		void HideShowBatchCardWritingButton();
		void HideAssignFactorFromCardBoxButton();
		
		int LastSelectedFactorTypeID { get; }
		//----
		bool ShowFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName, string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite);
		//--
		void HideColumnID();
		void FocusRowByFactorId(int findFavtorViewFoundFactorId);

		/// <summary>
		/// These methods take a bool, so each can both show and hide its buttons, while the Hide
		/// methods above take no argument.
		/// </summary>
		void SendPinFactorButtonsVisible(bool visible);
		void ProvideMobileFactorButtonsVisible(bool visible);
		void SendMobileFactorPinButtonsVisible(bool visible);
		void AssignFactorFromCardBoxButtonsVisible(bool visible);
		void ShowBarCodeButtonsVisible(bool visible);
		IList<CredentialAuthenticationFactor> GetSelectedRows();
		void HideProvideFactorDataMenu();
		//----
        DialogResult ShowDefineEncryptionKeyForm();
        /// <summary>
        /// Only a getter exists, so this key text comes from inside the view; it pairs with the
        /// DialogResult returned by ShowDefineEncryptionKeyForm.
        /// </summary>
        string AddedMobileFactorGlobalEncryptionKey { get; }

		void SetUsedInPersonWizard();
	}

	public interface ICredentialAuthenticationFactorListViewEvents : IListViewEvents
	{
		void OnTestCommand();
		void OnShowBatchCardReadingViewCommand();
		void OnShowBatchCardWritingViewCommand();
		void OnAssignFactorFromCardBoxViewCommand();
		void OnShowMobileFactorQRCode();
		void OnProvideFactorDataToDeviceCommand();

		void OnSendMobileFactorPinViaSmsClickCommand();
		void OnSendMobileFactorPinViaMailClickCommand();
		
		void OnSendPinFactorViaMailCommand();
		void OnSendPinFactorViaSmsCommand();

		void OnShowBarCode();
		void OnSendBarCode();
		/// <summary>
		/// The only event member with an argument: the bar code type as an int, the same kind of
		/// value ShowBarCode receives.
		/// </summary>
		void UpdateDefaultBarCodeTypeViewSettingsIfNeccessary(int codeType);
	}

	public interface ICredentialAuthenticationFactorListViewLocalizableElements
	{
		// ListView
		string GridColumnStatusCaption { get; set; }
		string GridColumnFormatTypeCaption { get; set; }
		string GridColumnValueCaption { get; set; }

		string ButtonShowBatchCardReadingText { get; set; }
		string ButtonShowBatchCardWritingText { get; set; }
		string ButtonAssignFactorFromCardBoxText { get; set; }
		//-----
		string FactorTypeSelectViewFormCaption { get; set; }
		string FactorTypeSelectViewLabelFactorType { get; set; }
		string FactorTypeSelectViewButtonOKText { get; set; }
		string FactorTypeSelectViewButtonCancelText { get; set; }

		/// <summary>
		/// Captions for the dialog behind ShowFactorAlreadyExistView; like the other list captions,
		/// they have getters too.
		/// </summary>
		string FactorAlreadyExistViewFormCaption { get; set; }
		string FactorAlreadyExistViewLabelCredentialName { get; set; }
		string FactorAlreadyExistViewLabelFactorName { get; set; }
		string FactorAlreadyExistViewLabelInfo { get; set; }
		string FactorAlreadyExistViewLabelUserFirstName { get; set; }
		string FactorAlreadyExistViewLabelUserLastName { get; set; }
		string FactorAlreadyExistViewLabelUserName { get; set; }
		string FactorAlreadyExistViewLabelUserType { get; set; }
		string FactorAlreadyExistViewLabelMasterExemption { get; set; }
		string FactorAlreadyExistViewButtonYesText { get; set; }
		string FactorAlreadyExistViewButtonNoText { get; set; }
		string FingerprintValueDisplayCaption { get; set; }

		string AutoGeneratedCaption { get; set; }

		string ProvideMobileFactorDataBarItemCaption { set; }
		string SendMobileFactorViaMailBarButtonCaption { set; }
		string ProvideMobileFactorAsQrCodeBarButtonCaption { set; }
		string SendMobileFactorPinViaSmsButtonCaption { set; }
		string SendMobileFactorPinViaMailButtonCaption { set; }
		string SendPinFactorViaMailButtonCaption { set; }
		string SendPinFactorViaSmsButtonCaption { set; }

		string ShowBarCodeButtonCaption { set; }
		string SendBarCodeButtonCaption { set; }
	}
}
