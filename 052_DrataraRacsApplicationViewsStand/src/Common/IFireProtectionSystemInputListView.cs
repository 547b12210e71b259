/*
 * List view for fire protection inputs. Besides the shared object-list contract, it takes a zone
 * list and the inputs and adds a zone-name column caption.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemInputListView: IFireProtectionSystemObjectListView, IFireProtectionSystemInputListViewLocalizableElements
    {
        /// <summary>
        /// Zones arrive as a separate list from the inputs, so fill both before the grid is
        /// complete.
        /// </summary>
        void FillFpsZones(IList<FireProtectionSystemZone> fpsZones);
        void FillControls(IList<FireProtectionSystemInput> inputs);
    }
    /// <summary>
    /// Extends the shared object-list captions with one caption for the zone-name column.
    /// </summary>
    public interface IFireProtectionSystemInputListViewLocalizableElements : IFireProtectionSystemObjectListViewLocalizableElements
    {
        string GridColumnFpsZoneNameCaption { get; set; }
    }

}
