/*
 * Details view for a floor that fills its controls from one floor and an int-keyed floor
 * dictionary. Unlike the add and edit views, it exposes no entered values.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorDetailsView : IDetailsView, IFloorDetailsViewLocalizableElements
    {
        IFloorDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Floor floor);
        void FillFloors(Dictionary<int, string> floors);
    }
}
