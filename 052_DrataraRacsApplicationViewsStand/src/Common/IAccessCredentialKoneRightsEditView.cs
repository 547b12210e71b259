using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Access credential KONE rights edit view interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsEditView : IEditView, IAccessCredentialKoneRightsEditViewLocalizableElements {

        /// <summary>
        /// View's events handler.
        /// </summary>
        IAccessCredentialKoneRightsEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="credentialKoneAccessRight">AccessCredentialKoneAccessRights entity for filling controls.</param>
        void FillControls(AccessCredentialKoneAccessRights credentialKoneAccessRight);

        /// <summary>
        /// Fill Kone access rights.
        /// </summary>
        /// <param name="koneAccessRightses">Kone access rights.</param>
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
    /// Access credential KONE rights edit view events handler
    /// </summary>
    public interface IAccessCredentialKoneRightsEditViewEvents : IEditViewEvents {
        /// <summary>
        /// Handles changing of kone access right.
        /// </summary>
        void OnKoneAccessRightChanged();
    }
    /// <summary>
    /// Access credential KONE rights edit view localizable elements interface.
    /// </summary>
    public interface IAccessCredentialKoneRightsEditViewLocalizableElements {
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
