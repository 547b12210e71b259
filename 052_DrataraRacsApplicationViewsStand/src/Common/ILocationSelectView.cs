/*
 * Defines a dialog for picking a location. Object types, points and zones are filled in, and the
 * choice is read back as LocationObjectType and LocationId.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILocationSelectView : IAddView, ILocationSelectViewLocalizableElements
    {
        ILocationSelectViewEvents EventsHandler { get; set; }
        void FillObjectTypes(IList<ListItem> objectTypes);
        void FillPoints(IList<AccessPoint> points);
        void FillZones(IList<AccessZone> zones);

        /// <summary>
        /// The type is a short and the ID an int; the two together identify the chosen object.
        /// </summary>
        short LocationObjectType { get; }
        int LocationId { get; }
    }
}
