/*
 * Read-only details contract for an automation point. The presenter supplies the point, the
 * schedules, the option lists and the keypad values, and commands return through the handler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
    
    public interface IAutomationPointDetailsView : IDetailsView, IAutomationPointDetailsViewLocalizableElements
    {
        #region Properties
        IAutomationPointDetailsViewEvents EventsHandler { get; set; }
        #endregion

        #region Methods
        
        /// <summary>
        /// Takes the whole entity. Unlike the add and edit views, there are no group or event Fill
        /// methods here.
        /// </summary>
        void FillControls(AutomationPoint automationPoint);

        void FillScheduleList(List<Schedule> schedules);

        void FillControlOptions(IList<ListItem> timeUnits, IList<ListItem> defaultModes);

        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
        #endregion
    }
}
