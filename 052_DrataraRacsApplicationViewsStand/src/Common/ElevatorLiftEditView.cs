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
	/// This interface can be used to determine if a view is a ElevatorLiftEditView 
	/// </summary>
	public partial interface IElevatorLiftEditView : IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IElevatorLiftEditViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the lift edit dialog.
		/// </summary>
		new IElevatorLiftEditViewEvents EventsHandler { get; set; }
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.ElevatorLift ElevatorLift);
		void FillLiftIDs(Dictionary<int, string> liftIds);
		string ObjectName { get; }
		/// <summary>
		/// Read back as a short, although FillLiftIDs offers int keys.
		/// </summary>
		short LiftID { get; }
		string Description { get; }
	} // end of interface IElevatorLiftEditView 
	
	public interface IElevatorLiftEditViewLocalizableElements
	{
		string LabelName { set; }
		string LabelElevatorLiftID { set; }
		string LabelDescription { set; }
		string GroupGeneralCaption { set; }
	} // end of interface IElevatorLiftEditViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
