/*
 * Grid column captions for the list of assigned control commands. Every property is readable and
 * writable and keyed by its own name, so the presenter can both set and query headers.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandAssignedListViewLocalizableElements
	{
		[LocalizableText("GridColumnControlCommandCaption")]
		string GridColumnControlCommandCaption { get; set; }

		/// <summary>
		/// Besides their column headers, the command and function columns each have repository item
		/// captions. The function column has both a caption entry and a code entry.
		/// </summary>
		[LocalizableText("GridColumnControlCommandRepositoryItemNameCaption")]
		string GridColumnControlCommandRepositoryItemNameCaption { get; set; }

		[LocalizableText("GridColumnFunctionCaption")]
		string GridColumnFunctionCaption { get; set; }

		[LocalizableText("GridColumnFunctionRepositoryItemNameCaption")]
		string GridColumnFunctionRepositoryItemNameCaption { get; set; }

		[LocalizableText("GridColumnFunctionRepositoryItemNameCode")]
		string GridColumnFunctionRepositoryItemNameCode { get; set; }

		/// <summary>
		/// These flag columns carry the same option names as the assign form's labels: raised
		/// events, access point authorization, authentication, and function parameter and object
		/// authorization.
		/// </summary>
		[LocalizableText("GridColumnRaiseEventsCaption")]
		string GridColumnRaiseEventsCaption { get; set; }

		[LocalizableText("GridColumnCheckAuthorizationForAccessPointCaption")]
		string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }

		[LocalizableText("GridColumnAuthenticationRequiredCaption")]
		string GridColumnAuthenticationRequiredCaption { get; set; }

		[LocalizableText("GridColumnCheckAuthorizationForFunctionParameterCaption")]
		string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }

		[LocalizableText("GridColumnCheckAuthorizationForObjectCaption")]
		string GridColumnCheckAuthorizationForObjectCaption { get; set; }

		/// <summary>
		/// Parameter type and value columns, then the logic function column.
		/// </summary>
		[LocalizableText("GridColumnParameterTypeCaption")]
		string GridColumnParameterTypeCaption { get; set; }

		[LocalizableText("GridColumnParameterValueCaption")]
		string GridColumnParameterValueCaption { get; set; }
		
		[LocalizableText("GridColumnLogicFunctionCaption")]
		string GridColumnLogicFunctionCaption { get; set; }
	}
}
