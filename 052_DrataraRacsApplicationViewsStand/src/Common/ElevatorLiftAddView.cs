using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a ElevatorLiftAddView 
	/// </summary>
	public partial interface IElevatorLiftAddView : IAddView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IElevatorLiftAddViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the lift add dialog.
		/// </summary>
		new IElevatorLiftAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(ElevatorLift ElevatorLift);
		string ObjectName { get; }
		/// <summary>
		/// The selected lift ID is a short, while FillLiftIDs uses int keys.
		/// </summary>
		short LiftID { get; }
		string Description { get; }
		/// <summary>
		/// Maps each lift ID to its display text for the lift ID choice.
		/// </summary>
		void FillLiftIDs(Dictionary<int, string> liftIds);
	} // end of interface IElevatorLiftAddView 
	
	public interface IElevatorLiftAddViewLocalizableElements
	{
		string LabelName { set; }
		string LabelElevatorLiftID { set; }
		string LabelDescription { set; }
		string GroupGeneralCaption { set; }
	} // end of interface IElevatorLiftAddViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
