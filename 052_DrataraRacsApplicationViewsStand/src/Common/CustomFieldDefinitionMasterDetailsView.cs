using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionMasterDetailsView 
	/// </summary>
	public partial interface ICustomFieldDefinitionMasterDetailsView : IMasterDetailsView, IView, IBaseView, ICommandSource, ICustomFieldDefinitionMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Hides the base EventsHandler with the screen-specific events type, so the presenter can
		/// reach OnTestCommand without a cast.
		/// </summary>
		new ICustomFieldDefinitionMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Hides the tab that holds the allowed values of the selected definition.
        /// </summary>
        void HideValuesTab();
        /// <summary>
        /// Shows the values tab again. Together with HideValuesTab it lets the presenter show that
        /// tab only for the definitions where it applies.
        /// </summary>
        void ShowValuesTab();
	} // end of interface ICustomFieldDefinitionMasterDetailsView 

	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionMasterDetailsView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionMasterDetailsViewEvents : IMasterDetailsViewEvents, IViewEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************

		#region  Test Reactive Command ---------------------------------------------------------------------------

		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion

		#endregion

	} // end of partial interface ICustomFieldDefinitionMasterDetailsViewEvents 

	/// <summary>
	/// Captions for the master/details frame. TabValuesText labels the tab that HideValuesTab and
	/// ShowValuesTab toggle.
	/// </summary>
	public interface ICustomFieldDefinitionMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
        string TabValuesText { set; }
	} // end of interface ICustomFieldDefinitionMasterDetailsViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
