/*
 * Edit view for a floor, shaped like the add view but filled from an existing floor instead of
 * default values. It exposes the edited name, short floor number and description.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorEditView : IEditView, IFloorEditViewLocalizableElements
    {
        IFloorEditViewEvents EventsHandler { get; set; }
        void FillControls(Floor floor);
        void FillFloors(Dictionary<int, string> floors);
        string ObjectName { get; }
        short FloorNumber { get; }
        string Description { get; }
    }
}
