/*
 * Contract for the conflict screen shown when a saved access-rights record has changed underneath
 * the user. The presenter fills it with three versions of the record.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessRightsOptimisticConcurrencyViewLocalizableElements
    {
        IAccessRightsOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The three arguments are the version as first loaded, the user's edited version and the
        /// version now stored.
        /// </summary>
        void FillControls(AccessRights orginal, AccessRights current, AccessRights stored);

        void FillTypes(IList<ListItem> types);
    }
}
