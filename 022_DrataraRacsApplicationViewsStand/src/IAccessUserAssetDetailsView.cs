/*
 * Declares a read-only form that shows one access user asset. FillControls puts the asset on
 * screen. The other Fill methods load the asset type, authentication policy, schedule, hire
 * timeout mode and period lists shown next to it.
 */
using System.Collections;
using System.Collections.Generic;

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
    /// Formular za prikaz detalja objekta.
    /// </summary>
    
    public interface IAccessUserAssetDetailsView : IDetailsView,
                                              IDetailsViewLocalizableElements,
                                              IAccessUserAssetDetailsViewLocalizableElements
    {
        /// <summary>
        /// Odbijač događaja 
        /// </summary>
        
        IAccessUserAssetDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes the whole asset rather than single fields, so the form itself maps each property
        /// to a control.
        /// </summary>
        void FillControls(AccessUserAsset asset);
        void FillAssetTypes(IList<AccessUserAssetType> assetTypes);
        void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies);
        void FillScheduleList(IList<Schedule> schedules);

        /// <summary>
        /// Unlike the other Fill methods it takes no argument, so the implementing form must
        /// produce the range of fixed positions itself.
        /// </summary>
        void FillFixedPositionsRangeValues();

        void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes);
        /// <summary>
        /// Periods arrive as a dictionary from an int key to the text shown for it.
        /// </summary>
        void FillPeriods(Dictionary<int, string> periods);

        /// <summary>
        /// The bool chooses between two control layouts for the asset.
        /// </summary>
        void PrepareControlsForRkdKey(bool isRkdKey);
        void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId);
    }
}
