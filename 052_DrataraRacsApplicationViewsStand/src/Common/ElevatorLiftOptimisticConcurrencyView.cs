using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a ElevatorLiftOptimisticConcurrencyView 
	/// </summary>
	public partial interface IElevatorLiftOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IElevatorLiftOptimisticConcurrencyViewLocalizableElements
	{
		new IElevatorLiftOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Takes the lift as first loaded (orginal), as edited (current) and as now stored, so the
		/// dialog can show the conflict.
		/// </summary>
		void FillControls( Dratara.Racs.Domain.MainModule.Entities.ElevatorLift orginal,
			Dratara.Racs.Domain.MainModule.Entities.ElevatorLift current,
			Dratara.Racs.Domain.MainModule.Entities.ElevatorLift stored);
	} // end of interface IElevatorLiftOptimisticConcurrencyView 

	public interface IElevatorLiftOptimisticConcurrencyViewLocalizableElements
	{
		#region Column Captions
		/// <summary>
		/// Header of the lift number column in the comparison grid.
		/// </summary>
		string GridColumnElevatorLiftNumberCaption { get; set; }
		#endregion

		#region Others
		#endregion

	} // end of interface IElevatorLiftOptimisticConcurrencyViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
