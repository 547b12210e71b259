/*
 * Extends the shared system settings edit view with Racs-specific calls: refreshing the settings,
 * loading the view from a RacsSystemSettings object, and showing or hiding an error message about
 * factors that share the same value.
 */
using Dratara.Application.Views.StandardView.Core;
using ISystemSettingsEditView = Dratara.Application.Views.StandardView.Common.ISystemSettingsEditView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
   public interface IRacsSystemSettingsEditView : ISystemSettingsEditView, IRacsSystemSettingsEditViewLocalizableElements
   {
      void RefreshSettings();
      void UpdateViewFromConfiguration(RacsSystemSettings currentSettings);

      void ShowFactorsWithSameValueError(string lastExceptionMessage);
      void HideFactorsWithSameValueError();
   }
}
