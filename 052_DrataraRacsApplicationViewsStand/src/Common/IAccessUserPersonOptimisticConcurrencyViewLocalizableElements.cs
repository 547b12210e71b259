/*
 * Declares grid column captions for the person conflict view, one for each compared field. Each
 * caption can be read and written.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// Unlike the others, this member has no Caption suffix, but it is also a settable string.
		/// </summary>
		string GridColumnGroupId { get; set; }        
		string GridColumnFirstNameCaption { get; set; }
		string GridColumnLastNameCaption { get; set; }
		string GridColumnEmailCaption { get; set; }
		string GridColumnPhoneCaption { get; set; }
		string GridColumnCityCaption { get; set; }
		string GridColumnPostalCodeCaption { get; set; }
		string GridColumnExternalIdentifierCaption { get; set; }
		string GridColumnInformationReferenceCaption { get; set; }
		string GridColumnAddressCaption { get; set; }
	}
}
