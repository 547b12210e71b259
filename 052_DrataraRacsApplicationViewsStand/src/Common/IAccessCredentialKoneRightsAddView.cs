using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE rights add view interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsAddView : IAddView, IAccessCredentialKoneRightsAddViewLocalizableElements {

        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneRightsAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fill Kone access rights.
        /// </summary>
        /// <param name="koneAccessRightses">kone access rights.</param>
        void FillKoneAccessRights(List<KoneAccessRights> koneAccessRightses);

        /// <summary>
        /// Fill Kone time zones.
        /// </summary>
        /// <param name="koneTimeZones">Kone time zones.</param>
        void FillKoneTimeZones(List<KoneTimeZone> koneTimeZones);

        /// <summary>
        /// Fill Kone right types.
        /// </summary>
        /// <param name="koneRightTypes">Kone right types.</param>
        void FillKoneRightTypes(IList<ListItem> koneRightTypes);

        /// <summary>
        /// Kone access right ID.
        /// </summary>
        int KoneAccessRightID { get; }

        /// <summary>
        /// Kone openining time zone ID.
        /// </summary>
        int? KoneTimeZoneID { get; }

        /// <summary>
        /// From valid the validity "from" date and time.
        /// </summary>
        DateTime? ValidFrom { get; }

        /// <summary>
        /// To valid the validity "to" date and time.
        /// </summary>
        DateTime? ValidTo { get; }

    }
    /// <summary>
    /// Access credential KONE rights add view events handler
    /// </summary>
    public interface IAccessCredentialKoneRightsAddViewEvents : IAddViewEvents {
        /// <summary>
        /// Handles changing of kone access right.
        /// </summary>
        void OnKoneAccessRightChanged();
    }
    /// <summary>
    /// Access credential KONE rights add view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsAddViewLocalizableElements {
        /// <summary>
        /// Sets localizable caption of grid column KoneRightType.
        /// </summary>
        string GridColumnKoneRightTypeCaption { set; }
        /// <summary>
        /// Sets localizable caption of grid column Name .
        /// </summary>
        string GridColumnNameCaption { set; }
        /// <summary>
        /// Sets localizable caption of grid column KoneName.
        /// </summary>
        string GridColumnKoneNameCaption { set; }
        /// <summary>
        /// Sets localizable caption of grid column KoneId.
        /// </summary>
        string GridColumnKoneIdCaption { set; }
        /// <summary>
        /// Sets Kone access right combo box tooltip.
        /// </summary>
        string ToolTipMissedKoneRight { set; }
        /// <summary>
        /// Sets localizable "Kone acces right" combo box text. 
        /// </summary>
        string LabelKoneAccessRight { set; }
        /// <summary>
        /// Sets localizable "Valid from" text.
        /// </summary>
        string LabelValidFrom { set; }
        /// <summary>
        /// Sets localizable "Valid to" text.
        /// </summary>
        string LabelValidTo { set; }
        /// <summary>
        /// Sets localizable "Kone time zone" combo box text.
        /// </summary>
        string LabelKoneTimeZone { set; }
        /// <summary>
        /// Sets combo boxes text when it is null.
        /// </summary>
        string NullText { set; }
        /// <summary>
        /// Sets localizable "Clear" button tool tip text.
        /// </summary>
        string ButtonClearTooltipText { set; }
    }
}
