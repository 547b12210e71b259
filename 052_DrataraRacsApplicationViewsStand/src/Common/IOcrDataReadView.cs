/*
 * Edit-view contract for person data from an OCR reader: ShowReadData receives an OcrPersonData
 * object, and the view exposes the last and first names for reading and writing.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.OCRReader;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IOcrDataReadView : IEditView, IOcrReadDataViewLocalizableElements
	{
		IOcrDataReadViewEvents EventsHandler { get; set; }
        string LastName { get; set; }
        string FirstName { set; get; }
		void ShowReadData(OcrPersonData ocrPersonData);


	}
}
