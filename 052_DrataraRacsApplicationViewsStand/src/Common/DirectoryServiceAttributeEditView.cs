using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DirectoryServiceAttributeEditView 
	/// </summary>
	public partial interface IDirectoryServiceAttributeEditView : IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IDirectoryServiceAttributeEditViewLoacalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the attribute edit dialog.
		/// </summary>
		new IDirectoryServiceAttributeEditViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Loads the attribute being edited. The list fills provide the choices for its combos.
		/// </summary>
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.DirectoryServiceAttribute directoryServiceAttribute);
        string ObjectName { get; }
        string Description { get; }
        string AttributeName { get; }
        /// <summary>
        /// Both mapping targets are nullable. Unlike the add view, this view exposes no Type
        /// getter.
        /// </summary>
        byte? RacsAttributeCode { get; }
        short? CustomFieldId { get; }
        void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitionsList);
        void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList);
		void FillAttributeTypes(IList<ListItem> attributeTypes);
        /// <summary>
        /// Shows a validation error next to the input named by paramName.
        /// </summary>
        void ShowError(string errorText, string paramName);
	} // end of interface IDirectoryServiceAttributeEditView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DirectoryServiceAttributeEditView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDirectoryServiceAttributeEditViewEvents 
	
	/// <summary>
	/// Caption setters for the edit dialog. The interface name and the LabelID casing are used as
	/// they stand.
	/// </summary>
	public interface IDirectoryServiceAttributeEditViewLoacalizableElements
	{
		string LabelID { set; }
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelType { set; }
		string LabelAttributeName { set; }
		string LabelRacsAttributeName { set; }
		string LabelCustomFieldId { set; }
		string LabelGroupGeneral { set; }
		string LabelGroupGeneralMapping { set; }
	} // end of interface IDirectoryServiceAttributeEditViewLoacalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
