using System;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Dialog that sets the clock of one access controller, to this computer's time or to a time the
    /// operator enters; the presenter drives it through EventsHandler.
    /// </summary>
    public interface IAccessControllerSetClockView : IEditView, IDialog
    {
        IAccessControllerSetClockViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Ticks "use this computer's time" (isDefault) and shows clockValue in the time editor.
        /// </summary>
        void FillControls(bool isDefault, DateTime clockValue);

        void SetControllerInformation(AccessController accessController);

        /// <summary>
        /// Shows or hides the summer/winter choice, needed for a time the clock change makes ambiguous.
        /// </summary>
        void ShowChoiceDaylightSavingTime(bool show);

        /// <summary>
        /// True for summer time, false for winter time, null when the choice is hidden or not made.
        /// </summary>
        bool? GetDaylightSavingTime();

        DateTime GetClockValue();

        bool GetCheckBoxVauleIsDefaultDateTime();

        void RefreshClockValue();

        /// <summary>
        /// True locks the time editor, false unlocks it.
        /// </summary>
        void SetSateOfClockValueControl(bool value);
    }
}
