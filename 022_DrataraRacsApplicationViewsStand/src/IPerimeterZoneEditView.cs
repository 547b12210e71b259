using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to edit an existing PerimeterZone.  Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneEditView : IEditView, IPerimeterZoneEditViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneEditViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneEditViewEvents EventsHandler { get; set; }


        /// <summary>
        /// Loads the zone being edited into the form.
        /// </summary>
        void FillControls(Domain.MainModule.Entities.PerimeterZone perimeterZone);

        /// <summary>
        /// Supplies the allowed keypad shortcut values for the picker.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        string ZoneName { get; }
        string LcdMessage { get; }
        short KeypadShortcut { get; }
        string Description { get; }
    }
}
