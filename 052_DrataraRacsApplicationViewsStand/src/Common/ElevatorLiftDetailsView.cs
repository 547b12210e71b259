using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a ElevatorLiftDetailsView 
	/// </summary>
	public partial interface IElevatorLiftDetailsView : IDetailsView, IView, IBaseView, ICommandSource, IDetailsViewLocalizableElements, IElevatorLiftDetailsViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the lift details view.
		/// </summary>
		new IElevatorLiftDetailsViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Shows the lift. FillLiftIDs supplies the texts that the ID is shown against.
		/// </summary>
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.ElevatorLift ElevatorLift);
		void FillLiftIDs(Dictionary<int, string> liftIds);
	} // end of interface IElevatorLiftDetailsView 
	
	public interface IElevatorLiftDetailsViewLocalizableElements
	{
		string LabelName { set; }
		string LabelElevatorLiftID { set; }
		string LabelDescription { set; }
		string GroupGeneralCaption { set; }
	} // end of interface IElevatorLiftDetailsViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
