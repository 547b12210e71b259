/*
 * Describes the edit screen for a credential authentication factor, covering card, fingerprint,
 * PIN and mobile factor values. The caller fills it with the factor, the disable choices and the
 * factor types, and switches the value editor with SetFactorTypeEditControl. It then reads back
 * the edited name, type, value, retyped value, security key and mobile settings through get-only
 * properties. User actions such as a type change, a reader request or a random value request reach
 * the caller through the events interface.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.CushionClasses;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorEditView : IEditView, ICredentialAuthenticationFactorEditViewLocalizableElements
	{
		ICredentialAuthenticationFactorEditViewEvents EventsHandler { get; set; }
		void FillControls(CredentialAuthenticationFactor credentialAuthenticationFactor, IList<ListItem> authenticationFactorsDisableItems);

		void FillFactorValueWithMaskForFcf(string valueWithMask);

		string FactorName { get; }
		int Disable { get; }
		//---
		void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
		CredentialAuthenticationFactorType FactorType { get; }
		/// <summary>
		/// The caller builds the PIN form and the view shows it, handing back the WinForms
		/// DialogResult so the caller can tell how the dialog was closed.
		/// </summary>
		DialogResult ShowGeneratedRandomPinFormDialog(GeneratedRandomPinForm form);
        //---
        bool IsDuress { get; }
		//---
		void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType, bool isFacilityCodeFactorCredential);
		void PrepareControlsInDefaultValueEditMode();
		void ClearCurrentValue();
		//---
		string Value { get; }
		/// <summary>
		/// HexValue is the only value member with a setter, so the caller can write a hex form into
		/// the view while Value and RetypedValue stay read-only.
		/// </summary>
		string HexValue { get; set; }
		string RetypedValue { get; }
		int Index { get; }
		//---
		string FactorSecurityKey { get; }
		string RetypedFactorSecurityKey { get; }

		void FillValue(string cardNumber);
		void FillAdditionalData(byte[] lastAdditionalData);

		//Mobile Factors and Pin
		string Owner { get; }
		string Memo { get; }
		/// <summary>
		/// Both dates are nullable, so a reader must handle an unset start or end.
		/// </summary>
		DateTime? ValidFrom { get; }
		DateTime? ValidTo { get; }
		int[] SelectedCredentialDataInputIds { get; }
		string DevideIds { get; }
		void FillMobilePinCode(string value);
		/// <summary>
		/// Supplies both the selectable items and the ids to preselect;
		/// SelectedCredentialDataInputIds returns the current choice as ids.
		/// </summary>
		void FillMobileMacAddresses(List<ListItem> credentialDataInputWithMobileMacAddresses, int[] selectedIds);
		void ShowDuressControl(bool show);
	}
    public interface ICredentialAuthenticationFactorEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
		void OnSelectedFormatTypeChanged();
		void OnReadFromReaderCommand();
		void OnReadFromFingerprintReaderCommand();
		void OnGenerateRandomMobileFactorValue();
		void OnGenerateMobileFactorPinCode();
		void OnGenerateRandomAlphaFactorValue();
	}
	public interface ICredentialAuthenticationFactorEditViewLocalizableElements
	{
		string LabelStatus { set; }
		string LabelFormatType { set; }
		string LabelValue { set; }
		string LabelRetypeValue { set; }
		string LabelHexValue{ set; }
		string LabelName { set; }
		string LabelIsDuress { set; }

		string GroupHeaderGeneralCaption { set; }
		string GroupHeaderFactorValueCaption { set; }

		string InvalidFactorValueMessage { set; }
		string ButtonReadFromReaderText { set; }
		string ButtonReadFromFingerprintReader { set; }
		string ButtonSaveCardCodeText { set; }

		string GroupFingerprintIndexText { set; }
		string LabelFingerprintReadProperly { set; }
		string LabelFingerprintNorReadYet { set; }
		string LabelLeftPalm { set; }
		string LabelRightPalm { set; }

		string ComboBoxFactorTypeColumnNameCaption { set; }


		// MobileFactor Properties
		string LabelOwner { set; }
		string LabelDescription { set; }
		string LabelValidFrom { set; }
		string LabelValidTo { set; }
		string LabelCredentialDataInput { set; }
		string LabelDeviceId { set; }

		string GroupHeaderMobileFactorPropertiesCaption { set; }

		string ButtonGenerateRandomValueText { set; }

		string LabelPin { set; }
		string LabelRetypePin { set; }
		string GroupHeaderMobileFactorPin { set; }

		// mask edit controls
		string TimeEditNullValue { set; }
    }
}
