using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DirectoryServiceAttributeMasterDetailsView 
	/// </summary>
	public partial interface IDirectoryServiceAttributeMasterDetailsView : IMasterDetailsView, IView, IBaseView, ICommandSource, IDirectoryServiceAttributeMasterDetailsViewLocalizableElements
	{
        /// <summary>
        /// Replaces the inherited EventsHandler with the typed events of the master/details frame.
        /// </summary>
        new IDirectoryServiceAttributeMasterDetailsViewEvents EventsHandler { get; set; }
    } // end of interface IDirectoryServiceAttributeMasterDetailsView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DirectoryServiceAttributeMasterDetailsView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeMasterDetailsViewEvents : IMasterDetailsViewEvents, IViewEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************

		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion

		#endregion

	} // end of partial interface IDirectoryServiceAttributeMasterDetailsViewEvents 
	
	/// <summary>
	/// Unlike the custom field frame, this one has no values tab.
	/// </summary>
	public interface IDirectoryServiceAttributeMasterDetailsViewLocalizableElements
	{
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

	} // end of interface IDirectoryServiceAttributeMasterDetailsViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
