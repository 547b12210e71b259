/*
 * Write-only captions for the first and last name labels of the OCR view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
   public interface IOcrReadDataViewLocalizableElements
   {
      string LabelFirstName { set; }
      string LabelLastName { set; }
  }
}
