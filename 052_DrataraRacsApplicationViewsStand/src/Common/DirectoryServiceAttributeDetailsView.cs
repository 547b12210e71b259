using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DirectoryServiceAttributeDetailsView 
	/// </summary>
	public partial interface IDirectoryServiceAttributeDetailsView : IDetailsView, IView, IBaseView, ICommandSource, IDetailsViewLocalizableElements, IDirectoryServiceAttributeDetailsViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the details view.
		/// </summary>
		new IDirectoryServiceAttributeDetailsViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Shows the selected attribute. The Fill lists below supply the choices that its type,
		/// code and custom field are displayed against.
		/// </summary>
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.DirectoryServiceAttribute directoryServiceAttribute);
		void FillCustomFields(IList<CustomFieldDefinition> customFieldDefinitionsList);
		void FillRacsAttributeCodes(IList<ListItem> racsAttributeCodesList);
		void FillAttributeTypes(IList<ListItem> attributeTypes);
	} // end of interface IDirectoryServiceAttributeDetailsView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DirectoryServiceAttributeDetailsView View Events
	/// </summary>
	public partial interface IDirectoryServiceAttributeDetailsViewEvents : IDetailsViewEvents, IViewEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDirectoryServiceAttributeDetailsViewEvents 
	
	/// <summary>
	/// LabelGroupGeneralMapping names the mapping group here. The add view uses
	/// LabelGroupAttributeMapping for the same group.
	/// </summary>
	public interface IDirectoryServiceAttributeDetailsViewLocalizableElements
	{
		string GroupGeneralCaption { set; }
		string LabelId { set; }
		string LabelName { set; }
		string LabelDescription { set; }
		string LabelType { set; }
		string LabelAttributeName { set; }
		string LabelRacsAttributeName { set; }
		string LabelCustomFieldId { set; }
		string LabelGroupGeneral { set; }
		string LabelGroupGeneralMapping { set; }
	} // end of interface IDirectoryServiceAttributeDetailsViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
