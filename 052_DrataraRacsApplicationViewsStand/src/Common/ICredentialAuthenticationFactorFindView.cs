/*
 * Describes a search form for finding a credential authentication factor by type and value. The
 * caller supplies the types with a default type id and switches the value editor for a chosen
 * type. It can also push in a value and raw additional bytes, and it reads the entered type and
 * value back through FactorType and Value. Type changes and reader requests come back through the
 * events interface, which extends IAddViewEvents to match the view's own IAddView base.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.CushionClasses;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorFindView : IAddView, ICredentialAuthenticationFactorFindViewLocalizableElements
	{
		ICredentialAuthenticationFactorFindViewEvents EventsHandler { get; set; }
		//---
		void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes, int defaultFactorType);
		void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType);
		void ClearCurrentValue();
		//---
		CredentialAuthenticationFactorType FactorType { get; }
		string Value { get; }
		void FillValue(string value);
		void FillAdditionalData(byte[] additionalData);
	}
	public interface ICredentialAuthenticationFactorFindViewEvents : IAddViewEvents
	{
		void OnSelectedFormatTypeChanged();
		void OnReadFromReaderCommand();
		void OnReadFromFingerprintReaderCommand();
	}
	public interface ICredentialAuthenticationFactorFindViewLocalizableElements
	{
		string LabelFormatType { set; }
		string LabelValue { set; }
		string LabelHexValue{ set; }

		string GroupHeaderFactorTypeCaption { set; }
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
	}
}
