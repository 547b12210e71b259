/*
 * Write-only caption for the button that shows the duplicated pin factors.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
   public interface IRacsSystemSettingsEditViewLocalizableElements
   {
      string ButtonShowDuplicatedPinFactorsText { set; }
   }
}
