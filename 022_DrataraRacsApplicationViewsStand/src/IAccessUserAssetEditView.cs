/*
 * Declares the form that edits an existing access user asset. Fill methods load the lookup lists,
 * FillControls shows the stored asset, and the read-only properties return the edited values. Type
 * changes, hire mode changes and serial reads go to the object in EventsHandler. Compared with the
 * add form it adds a read-write group list, a height adjustment, separate locks for the group
 * buttons and a way to focus the serial number.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;

using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Formular za editovanje objekta
    /// </summary>
    
    public interface IAccessUserAssetEditView : IEditView,
                                              IEditViewLocalizableElements,
                                              IAccessUserAssetEditViewLocalizableElements
    {
        /// <summary>
        /// Odbijač događaja 
        /// </summary>
        
        IAccessUserAssetEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Prikazuje objekat u njegovom trenutnom stanju
        /// </summary>
        /// <param name="accessUserAsset"></param>
        void FillControls(AccessUserAsset accessUserAsset);
        void FillGroups(IList<AccessUserGroup> groups);
        /// <summary>
        /// A second group list, loaded separately from FillGroups although both take the same
        /// element type.
        /// </summary>
        void FillReadWriteGroups(IList<AccessUserGroup> readWriteGroups);
        void FillAssetTypes(IList<AccessUserAssetType> assetTypes);
        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillScheduleList(IList<Schedule> schedules);
        void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes);

        void PrepareControlsForRkdKey(bool isRkdKey);

        void FillPeriods(Dictionary<int, string> periods);
        /// <summary>
        /// Takes no arguments. The implementing form decides the height it matches.
        /// </summary>
        void MatchViewHeightToDefaultValueEditMode();
        /// <summary>
        /// The group change button and the group clear button are locked by separate calls, so
        /// either can be locked without the other.
        /// </summary>
        void LockGroupChangeButton();
        void LockGroupClearButton();

        /// <summary>
        /// Puts the last value read by the reader into the form as a string. The request for a read
        /// arrives through OnReadSerialFromReader in the events interface.
        /// </summary>
        void SetLastReadSerialNumber(string lastReadValue);

        /// <summary>
        /// Makes the serial number control the active control of the form.
        /// </summary>
        void SetSerialNumberActiveControl();

        #region Properties to get Asset
        string AssetName { get;}
        string SerialNumber { get;}
        string Description { get;}
        byte[] Photo{ get;}
        /// <summary>
        /// As in the add form, group and type ids are nullable. Authentication policy, schedule and
        /// fixed position always hold a value.
        /// </summary>
        int? GroupID { get; }
        int? TypeID { get; }
        int AuthenticationPolicyId { get; }
        int TwoUserCollectionScheduleId { get; }
        short FixedPosition { get; }
        
        void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId);
        #endregion
    }
}
