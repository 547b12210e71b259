/*
 * Three private helpers tie the location, source and user sections of the event log filter control
 * to the shared CheckGroup base. Each one gives the base the section's "any" check box, a map from
 * each specific check box to its popup editor, a map from the same check box to a
 * RacsSystemObjectCodes value, and the matching object code string from the control's current
 * filter. Each constructor stores the owning control before it calls SetHandlersForCheckBoxes,
 * because every override reads the control's designer fields through that reference.
 */
using System.Collections.Generic;

using DevExpress.XtraEditors;

using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogFilterDefiningControl : XtraUserControl, IEventLogFilterDefiningControlLocalizableElements
    {
        #region LocationCheckGroup

        /// <summary>
        /// Handles the location section: points, doors, access zones, alarm zones, automation
        /// points and virtual terminals.
        /// </summary>
        private class LocationCheckGroup : CheckGroup
        {
            #region Construction

            /// <summary>
            /// Set only after the base constructor returns, so any override that runs during base
            /// construction would find it null.
            /// </summary>
            private readonly EventLogFilterDefiningControl _control;

            public LocationCheckGroup(EventLogFilterDefiningControl control) : base(control)
            {
                _control = control;
                // Must follow the assignment above, since the handlers it sets up rely on the
                // overrides, and those read _control.
                SetHandlersForCheckBoxes();
            }

            #endregion

            #region Implementation of the abstract base class CheckGroup

            /// <summary>
            /// The check box that stands for no restriction in this section.
            /// </summary>
            protected override CheckEdit ChkAny
            {
                get { return _control.chkLocationAny; }
            }

            /// <summary>
            /// Built fresh on every get, so it always holds the control's current designer fields.
            /// </summary>
            protected override Dictionary<CheckEdit, PopupContainerEditOKButton> PopupEditByCheckBox
            {
                get
                {
                    // Each entry pairs a check box with the popup that picks specific objects of
                    // that kind. The keys must be distinct, because the collection initializer
                    // calls Add and a repeated key throws ArgumentException.
                    return new Dictionary<CheckEdit, PopupContainerEditOKButton>()
                        {
                            {_control.chkLocationPoints, _control.popupEditLocationPoints},
                            {_control.chkLocationDoors, _control.popupEditLocationDoors},
                            {_control.chkLocationAccessZones, _control.popupEditLocationAccessZones},
                            {_control.chkLocationAlarmZones, _control.popupEditLocationAlarmZones},
                            {_control.chkLocationAutomationPoints, _control.popupEditLocationAutomationPoints},
                            {_control.chkLocationVirtualTerminals, _control.popupEditLocationVirtualTerminals},
                        };
                }
            }

            /// <summary>
            /// Uses the same check boxes as the keys of PopupEditByCheckBox, so a check box maps
            /// both to a popup and to an object code.
            /// </summary>
            protected override Dictionary<CheckEdit, RacsSystemObjectCodes> ObjectCodeByCheckBox
            {
                get
                {
                    // Access zones map to Region and alarm zones map to AlarmSystemRegion. The
                    // check box labels and the enum names differ here.
                    return new Dictionary<CheckEdit, RacsSystemObjectCodes>()
                        {
                            {_control.chkLocationPoints, RacsSystemObjectCodes.Point},
                            {_control.chkLocationDoors, RacsSystemObjectCodes.Door},
                            {_control.chkLocationAccessZones, RacsSystemObjectCodes.Region},
                            {_control.chkLocationAlarmZones, RacsSystemObjectCodes.AlarmSystemRegion},
                            {_control.chkLocationAutomationPoints, RacsSystemObjectCodes.AutomationPoint},
                            {_control.chkLocationVirtualTerminals, RacsSystemObjectCodes.VirtualTerminal},
                        };
                }
            }

            /// <summary>
            /// Returns null rather than throwing when IsFilterNull reports no usable filter, so
            /// callers must handle a null string.
            /// </summary>
            protected override string FilterObjectCodes
            {
                get
                {
                    if (IsFilterNull())
                    {
                        return null;
                    }

                    // Reads the location part of the owning control's private filter. A nested
                    // class can reach that private member.
                    return _control._currentFilter.Locations;
                }
            }

            #endregion
        }

        #endregion

        #region SourceCheckGroup

        /// <summary>
        /// Handles the source section, whose five kinds include Point. So Point can appear in both
        /// the source and location sections, each through its own check box.
        /// </summary>
        private class SourceCheckGroup : CheckGroup
        {
            #region Construction

            private readonly EventLogFilterDefiningControl _control;

            public SourceCheckGroup(EventLogFilterDefiningControl control) : base(control)
            {
                _control = control;
                SetHandlersForCheckBoxes();
            }

            #endregion

            #region Implementation of the abstract base class CheckGroup

            protected override CheckEdit ChkAny
            {
                get { return _control.chkSourceAny; }
            }

            /// <summary>
            /// The trailing comma and blank line add no entry, so this map holds five pairs.
            /// </summary>
            protected override Dictionary<CheckEdit, PopupContainerEditOKButton> PopupEditByCheckBox
            {
                get
                {
                    return new Dictionary<CheckEdit, PopupContainerEditOKButton>()
                        {
                            {_control.chkSourcePoints, _control.popupEditSourcePoints},
                            {_control.chkSourceInputs, _control.popupEditSourceInputs},
                            {_control.chkSourceFireProtectionSystemInputs, _control.popupEditSourceFireProtectionSystemInputs},
                            {_control.chkSourceAlarmSystemInputs, _control.popupEditSourceAlarmSystemInputs},
                            {_control.chkSourceFunctionKeys, _control.popupEditSourceFunctionKeys},

                        };
                }
            }

            /// <summary>
            /// Inputs map to CompactControllerInput and function keys map to
            /// StandardCommandInitiatorButton.
            /// </summary>
            protected override Dictionary<CheckEdit, RacsSystemObjectCodes> ObjectCodeByCheckBox
            {
                get
                {
                    return new Dictionary<CheckEdit, RacsSystemObjectCodes>()
                        {
                            {_control.chkSourcePoints, RacsSystemObjectCodes.Point},
                            {_control.chkSourceInputs, RacsSystemObjectCodes.CompactControllerInput},
                            {_control.chkSourceFireProtectionSystemInputs, RacsSystemObjectCodes.FireProtectionSystemInput},
                            {_control.chkSourceAlarmSystemInputs, RacsSystemObjectCodes.AlarmSystemInput},
                            {_control.chkSourceFunctionKeys, RacsSystemObjectCodes.StandardCommandInitiatorButton},
                        };
                }
            }

            /// <summary>
            /// Follows the same null rule as the other sections but reads the filter's Sources
            /// string.
            /// </summary>
            protected override string FilterObjectCodes
            {
                get
                {
                    if (IsFilterNull())
                    {
                        return null;
                    }

                    return _control._currentFilter.Sources;
                }
            }

            #endregion
        }

        #endregion

        #region UserCheckGroup

        /// <summary>
        /// Handles the user section, which has three kinds: persons, assets and groups.
        /// </summary>
        private class UserCheckGroup : CheckGroup
        {
            #region Construction

            private readonly EventLogFilterDefiningControl _control;

            public UserCheckGroup(EventLogFilterDefiningControl control) : base(control)
            {
                _control = control;
                SetHandlersForCheckBoxes();
            }

            #endregion

            #region Implementation of the abstract base class CheckGroup

            protected override CheckEdit ChkAny
            {
                get { return _control.chkUserAny; }
            }

            protected override Dictionary<CheckEdit, PopupContainerEditOKButton> PopupEditByCheckBox
            {
                get
                {
                    return new Dictionary<CheckEdit, PopupContainerEditOKButton>()
                        {
                            {_control.chkUserPersons, _control.popupEditUserPersons},
                            {_control.chkUserAssets, _control.popupEditUserAssets},
                            {_control.chkUserGroups, _control.popupEditUserGroups},
                        };
                }
            }

            /// <summary>
            /// Each user check box maps to the object code of the same name: Person, Asset or
            /// Group.
            /// </summary>
            protected override Dictionary<CheckEdit, RacsSystemObjectCodes> ObjectCodeByCheckBox
            {
                get
                {
                    return new Dictionary<CheckEdit, RacsSystemObjectCodes>()
                        {
                            {_control.chkUserPersons, RacsSystemObjectCodes.Person},
                            {_control.chkUserAssets, RacsSystemObjectCodes.Asset},
                            {_control.chkUserGroups, RacsSystemObjectCodes.Group},
                        };
                }
            }

            /// <summary>
            /// Returns null when there is no filter. Otherwise it returns the filter's Users string
            /// unchanged, and that string can itself be null.
            /// </summary>
            protected override string FilterObjectCodes
            {
                get
                {
                    if (IsFilterNull())
                    {
                        return null;
                    }

                    return _control._currentFilter.Users;
                }
            }

            #endregion
        }

        #endregion
    }
}
