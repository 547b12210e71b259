using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DirectoryServiceAttributeAddView 
	/// </summary>
	public partial interface IDirectoryServiceAttributeAddView : IAddView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IDirectoryServiceAttributeAddViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the attribute add dialog.
		/// </summary>
		new IDirectoryServiceAttributeAddViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Fills the inputs from a prepared attribute before the user edits them.
		/// </summary>
		void SetDefaultValues( DirectoryServiceAttribute directoryServiceAttribute);
		string ObjectName { get; }
		string Description { get; }
		string AttributeName { get; }
		/// <summary>
		/// Type is never null, while RacsAttributeCode and CustomFieldId are nullable, so a mapping
		/// may leave either target unset.
		/// </summary>
		byte Type { get; }
		byte? RacsAttributeCode { get; }
		short? CustomFieldId { get; }
		/// <summary>
		/// Supplies the custom fields that an attribute can be mapped to. The chosen entry comes
		/// back through CustomFieldId.
		/// </summary>
		void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitionsList);
		/// <summary>
		/// Supplies the choices behind RacsAttributeCode.
		/// </summary>
		void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList);
		/// <summary>
		/// Supplies the choices behind Type.
		/// </summary>
		void FillAttributeTypes(IList<ListItem> attributeTypes);
		/// <summary>
		/// Shows a validation message. paramName names the input it belongs to, so the view can
		/// mark that control.
		/// </summary>
		void ShowError(string message, string paramName);
	} // end of interface IDirectoryServiceAttributeAddView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DirectoryServiceAttributeAddView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDirectoryServiceAttributeAddViewEvents 
	
	/// <summary>
	/// Both LabelGroupGeneral and GroupGeneralText exist, so the general group can receive two
	/// separate texts.
	/// </summary>
	public interface IDirectoryServiceAttributeAddViewLocalizableElements
	{
		string LabelId { set; }
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelType { set; }
		string LabelAttributeName { set; }
		string LabelRacsAttributeName { set; }
		string LabelCustomFieldId { set; }
		string LabelGroupGeneral { set; }
		string LabelGroupAttributeMapping { set; }
        string GroupGeneralText { set; }
	} // end of interface IDirectoryServiceAttributeAddViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
