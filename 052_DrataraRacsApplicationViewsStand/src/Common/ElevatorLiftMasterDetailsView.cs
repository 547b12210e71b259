using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a ElevatorLiftMasterDetailsView 
	/// </summary>
	public partial interface IElevatorLiftMasterDetailsView : IMasterDetailsView, IView, IBaseView, ICommandSource, IElevatorLiftMasterDetailsViewLocalizableElements

	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the lift master/details
		/// frame.
		/// </summary>
		new IElevatorLiftMasterDetailsViewEvents EventsHandler { get; set; }
    } // end of interface IElevatorLiftMasterDetailsView 
	
	public interface IElevatorLiftMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	} // end of interface IElevatorLiftMasterDetailsViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
