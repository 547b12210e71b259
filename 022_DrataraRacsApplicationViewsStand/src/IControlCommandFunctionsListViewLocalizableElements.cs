/*
 * Readable and writable captions for the object type, object name and function columns of the
 * function list.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface IControlCommandFunctionsListViewLocalizableElements
	{
		[LocalizableText("GridColumnObjectTypeCaption")]
		string GridColumnObjectTypeCaption { get; set; }

		[LocalizableText("GridColumnObjectNameCaption")]
		string GridColumnObjectNameCaption { get; set; }

		[LocalizableText("GridColumnFunctionCaption")]
		string GridColumnFunctionCaption { get; set; }
	}
}
