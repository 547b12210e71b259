/*
 * Builds a new floor for the virtual controller given by OwnerId. FillDefaults loads the number
 * choices and a blank floor numbered 1 into the dialog. ReadEntity turns the dialog's name, number
 * and description into a Floor tied to the same owner, and InsertEntity stores it through the
 * floor proxy service. FloorNumbers is shared with the edit presenter, so both dialogs offer the
 * same numbers.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a floor to the lift virtual controller AddViewParameters.Id names: its name, number and a description.
    /// </summary>
    [ViewPresenter]
    public class FloorAddViewPresenter : EntityAddViewPresenter<IFloorAddView, Floor>, IFloorAddViewPresenter, IFloorAddViewEvents
    {
        public FloorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Floor;

        /// <summary>The floor numbers to choose from, each by its number.</summary>
        internal static Dictionary<int, string> FloorNumbers()
        {
            // Range starts at -9 and yields 265 values, so the keys run from -9 to 255, and each
            // key maps to its own text; for example, -2 maps to "-2".
            return Enumerable.Range(-9, 265).ToDictionary(n => n, n => n.ToString());
        }

        protected override void FillDefaults()
        {
            DialogView.FillFloors(FloorNumbers());
            DialogView.SetDefaultValues(new Floor { VirtualControllerID = OwnerId, FloorNumber = 1 });
        }

        protected override Floor ReadEntity()
        {
            var view = DialogView;
            return new Floor { VirtualControllerID = OwnerId, Name = view.ObjectName, FloorNumber = view.FloorNumber, Description = view.Description };
        }

        protected override int InsertEntity(Floor entity) => Services.Data<IFloorProxyService>().Insert(entity);
    }
}
