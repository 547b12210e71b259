using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionValueListView 
	/// </summary>
	public partial interface ICustomFieldDefinitionValueListView : IListView, IView, IBaseView, ICommandSource, IListViewLocalizableElements, ICustomFieldDefinitionValueListViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the value list view.
		/// </summary>
		new ICustomFieldDefinitionValueListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fills the grid with the allowed values of one custom field definition. An empty list
        /// leaves the grid without rows.
        /// </summary>
        void FillControls(IList<CustomFieldDefinitionValue> customFieldDefinitionValues);
    } // end of interface ICustomFieldDefinitionValueListView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionValueListView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionValueListViewEvents : IListViewEvents, IViewEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface ICustomFieldDefinitionValueListViewEvents 
	
	/// <summary>
	/// Captions for the value grid. Unlike most caption members here, this one also has a getter.
	/// </summary>
	public interface ICustomFieldDefinitionValueListViewLocalizableElements : IListViewLocalizableElements
	{
        #region Column Captions
        /// <summary>
        /// Header of the only column, which shows the value text.
        /// </summary>
        string GridColumnValueCaption { get; set; }
        #endregion

        #region Others
        #endregion

	} // end of interface ICustomFieldDefinitionValueListViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
