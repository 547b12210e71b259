/*
 * Declares a form that edits an asset's hire details: who hired it, who returned it, its hire
 * status, and the virtual terminal of its last status change. FillPersons, FillStatuses and
 * FillVirtualTerminals load the choices. FillControls shows the asset, and the Get properties
 * return what the user picked.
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
    /// Formular za editovanje objekta
    /// </summary>
    
    public interface IAccessUserAssetEditHireDetailsView : IEditView,
                                              IEditViewLocalizableElements,
                                              IAccessUserAssetEditHireDetailsViewLocalizableElements
    {
        /// <summary>
        /// Odbijač događaja 
        /// </summary>

        IAccessUserAssetEditHireDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The person ids are nullable, so a hire detail may have no person set.
        /// </summary>
        int? GetHiredByPersonId { get; }
        int? GetReturnedByPersonId { get; }
        
        /// <summary>
        /// The terminal id may be null. The hire status is a byte and always has a value.
        /// </summary>
        int? GetLastHireStatusVirtualTerminalId { get; }
        byte GetHireStatus { get; }

        /// <summary>
        /// Prikazuje objekat u njegovom trenutnom stanju
        /// </summary>
        /// <param name="accessUserAsset"></param>

        void FillControls(AccessUserAsset accessUserAsset);
        void FillPersons(IList<AccessUserPerson> persons);
        void FillStatuses(IList<ListItem> statuses);

        /// <summary>
        /// Takes a concrete List, while the other Fill methods take IList.
        /// </summary>
        void FillVirtualTerminals(List<VirtualTerminal> virtualTerminals);
    }
}
