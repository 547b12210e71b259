/*
 * Contract for the conflict screen of an access rule. The presenter supplies three rule versions
 * together with the lookup lists, locations, location object types and schedules that are needed
 * to render them.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessRuleOptimisticConcurrencyViewLocalizableElements
    {
        IAccessRuleOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The rules are the version first loaded, the user's edit and the stored version. The two
        /// ListItem lists supply the specifier captions.
        /// </summary>
        void FillControls(AccessRule orginal, AccessRule current, AccessRule stored, IList<ListItem> timeRangeSpecifiers, IList<ListItem> locationSpecifiers);
        void FillLocations(BacNetEntityBase[] locations);
        void FillLocaitonObjectTypes(IList<ListItem> locationObjectTypes);
        void FillSchedules(Schedule[] schedules);
    }
}
