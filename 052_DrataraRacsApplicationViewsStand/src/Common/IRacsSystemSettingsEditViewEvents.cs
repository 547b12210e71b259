/*
 * Extends the shared system settings events with one callback that asks to show the list of
 * duplicated pin factors.
 */
using Dratara.Application.Views.Core;

using ISystemSettingsEditViewEvents = Dratara.Application.Views.StandardView.Common.ISystemSettingsEditViewEvents;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
   public interface IRacsSystemSettingsEditViewEvents : ISystemSettingsEditViewEvents
   {
      void OnShowDuplicatedPinFactorsList();
   }
}
