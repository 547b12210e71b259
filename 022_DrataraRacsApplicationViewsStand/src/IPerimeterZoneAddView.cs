using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// A common interface for views used to create a new PerimeterZone. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneAddView : IAddView, IPerimeterZoneAddViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneAddViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the form with the values of a new zone before the user edits it.
        /// </summary>
        void SetDefaultValues(PerimeterZone perimeterZone);

        /// <summary>
        /// Supplies the allowed keypad shortcut values; KeypadShortcut should be one of them.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        string ZoneName { get; }
        string LcdMessage { get; }
        /// <summary>
        /// Read as a short.
        /// </summary>
        short KeypadShortcut { get; }
        string Description { get; }
    }
}
