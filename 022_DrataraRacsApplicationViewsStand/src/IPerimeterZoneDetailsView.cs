using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// A common interface for views used to show details of a existing PerimeterZone. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneDetailsView : IDetailsView, IPerimeterZoneDetailsViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPerimeterZoneDetailsViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPerimeterZoneDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Shows the zone's data read-only.
        /// </summary>
        void FillControls(PerimeterZone perimeterZone);

        /// <summary>
        /// Supplies the keypad shortcut values used to display the zone's shortcut.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }

}
