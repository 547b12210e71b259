using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to edit an existing OutputLinkDefault.  Includes all localized strings.
    /// </summary>
    public interface IOutputLinkDefaultEditView : IEditView, IOutputLinkDefaultEditViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputLinkDefaultEditViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IOutputLinkDefaultEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The time unit list fills the unit picker that OutputTimmerTimeUnit is read from.
        /// </summary>
        void FillControls(OutputLinkDefault outputLinkDefault, IList<ListItem> _timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillTriggeringMode(IList<ListItem> triggeringModes);


        /// <summary>
        /// Turns the output timer value and its unit on or off together.
        /// </summary>
        void EnableOutputTimmerFileds(bool enable);

        /// <summary>
        /// Time unit chosen for OutputTimmer, read as a byte.
        /// </summary>
        byte OutputTimmerTimeUnit { get; }

        int OutputTimmer { get; }

        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        byte TriggeringMode { get; }
    }
}
