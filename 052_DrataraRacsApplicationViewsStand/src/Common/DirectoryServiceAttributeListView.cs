using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DirectoryServiceAttributeListView 
	/// </summary>
	public partial interface IDirectoryServiceAttributeListView : IListView, IView, IBaseView, ICommandSource, IListViewLocalizableElements, IDirectoryServiceAttributeListViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the attribute list.
		/// </summary>
		new IDirectoryServiceAttributeListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes an array rather than an IList. The two fills below provide what the code and
        /// custom field columns display.
        /// </summary>
        void FillControls(DirectoryServiceAttribute[] directoryServiceAttributes);
		void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitionsList);
		void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList);
	} // end of interface IDirectoryServiceAttributeListView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DirectoryServiceAttributeListView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeListViewEvents : IListViewEvents, IViewEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDirectoryServiceAttributeListViewEvents 
	
	/// <summary>
	/// Captions for the attribute grid. These members have getters as well as setters.
	/// </summary>
	public interface IDirectoryServiceAttributeListViewLocalizableElements : IListViewLocalizableElements
	{
		#region Column Captions
		string GridColumnRacsAttributeCaption { get; set; }
		string GridColumnCustomFieldIDCaption { get; set; }
        /// <summary>
        /// The text shown for a group or row that has no value.
        /// </summary>
        string GridColumnGroupNullText { get; set; }
        string GridColumnName { get; set; }
        string GridColumnDescription { get; set; }
        string GridColumnAttributeName { get; set; }
        

        #endregion
        /// <summary>
        /// Sits outside the Column Captions region because it labels a group, not a column.
        /// </summary>
        string GroupGeneralText { get; set; }
	} // end of interface IDirectoryServiceAttributeListViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
