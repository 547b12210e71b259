using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a lift to the elevator virtual controller AddViewParameters.Id names: its name, the lift of the group it
    /// stands for (one of KoneLifts) and a description.
    /// </summary>
    [ViewPresenter]
    public class ElevatorLiftAddViewPresenter : EntityAddViewPresenter<IElevatorLiftAddView, ElevatorLift>, IElevatorLiftAddViewPresenter,
        IElevatorLiftAddViewEvents
    {
        public ElevatorLiftAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.ELEVATOR_LIFT;

        /// <summary>The lifts of a group to choose from, each by its letter.</summary>
        internal static Dictionary<int, string> LiftIds()
        {
            return Enum.GetValues(typeof(KoneLifts)).Cast<KoneLifts>().ToDictionary(l => (int)l, l => l.ToString());
        }

        protected override void FillDefaults()
        {
            DialogView.FillLiftIDs(LiftIds());
            DialogView.SetDefaultValues(new ElevatorLift { VirtualControllerID = OwnerId, LiftID = (short)KoneLifts.A });
        }

        protected override ElevatorLift ReadEntity()
        {
            var view = DialogView;
            return new ElevatorLift { VirtualControllerID = OwnerId, Name = view.ObjectName, LiftID = view.LiftID, Description = view.Description };
        }

        protected override int InsertEntity(ElevatorLift entity) => Services.Data<IElevatorLiftProxyService>().Insert(entity);
    }
}
