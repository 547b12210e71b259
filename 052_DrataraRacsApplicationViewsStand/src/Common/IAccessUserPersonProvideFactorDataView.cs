/*
 * Declares a dialog that hands over a person's authentication factors. ShowBarCode takes the code
 * type as an int, the code value and its labels, and two flags for the description and for
 * changing the code type.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonProvideFactorDataView : IDialog, IAccessUserPersonProvideFactorDataViewLocalizableElements
	{
		IAccessUserPersonProvideFactorDataViewEvents EventsHandler { get; set; }
		void ShowBarCode(int codeType, string value, string factorName, string owner, string description, bool showDescription, bool allowChangeCodeType);
	}
}
