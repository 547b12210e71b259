/*
 * Declares what a form must offer to add an access user asset. Fill methods load groups, asset
 * types, authentication policies, schedules, hire timeout modes and periods. SetDefaultValues and
 * SetGroup preset the inputs, and the read-only properties return the values entered for the new
 * asset. User actions go to the object held in EventsHandler.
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
    public interface IAccessUserAssetAddView : IAddView,
                                              IAddViewLocalizableElements,
                                              IAccessUserAssetAddViewLocalizableElements
    {
        /// <summary>
        /// Receives this form's user actions, such as a change of asset type or hire timeout mode.
        /// It has a setter, so it can be assigned after the form exists.
        /// </summary>
        IAccessUserAssetAddViewEvents EventsHandler{get; set;}
        void SetDefaultValues(AccessUserAsset accessUserAsset);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillAssetTypes(IList<AccessUserAssetType> assetTypes);

        /// <summary>
        /// The id is nullable, so null is a valid argument to this call.
        /// </summary>
        void SetGroup(int? groupId);

        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillScheduleList(IList<Schedule> schedules);

        void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes);
        void FillPeriods(Dictionary<int, string> periods);

        /// <summary>
        /// The bool chooses between two control layouts. What each layout shows is left to the
        /// implementing form.
        /// </summary>
        void PrepareControlsForRkdKey(bool isRkdKey);
        void SetLastReadSerialNumber(string lastReadValue);

        #region Properties to get Asset
        string AssetName { get;}
        string SerialNumber { get;}
        string Description { get;}
        byte[] Photo { get;}
        /// <summary>
        /// GroupID and TypeID are nullable, so the new asset may have no group or type. The policy,
        /// schedule and fixed position values always have a value.
        /// </summary>
        int? GroupID { get; }
        int? TypeID { get; }
        int AuthenticationPolicyId { get; }
        int TwoUserCollectionScheduleId { get; }
        short FixedPosition { get; }
        /// <summary>
        /// Takes the selected hire timeout mode id, which may be null, and shows the edit control
        /// for that mode.
        /// </summary>
        void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId);
        #endregion
    }
}
