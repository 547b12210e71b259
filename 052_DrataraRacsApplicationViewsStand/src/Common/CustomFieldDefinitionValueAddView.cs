using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionValueAddView 
	/// </summary>
	public partial interface ICustomFieldDefinitionValueAddView : IAddView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, ICustomFieldDefinitionValueAddViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the value add dialog.
		/// </summary>
		new ICustomFieldDefinitionValueAddViewEvents EventsHandler { get; set; }
		/// <summary>
		/// The text typed for the new allowed value. The presenter reads it when the dialog is
		/// confirmed.
		/// </summary>
		string Value { get;  }
	} // end of interface ICustomFieldDefinitionValueAddView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionValueAddView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionValueAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************

		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion

		#endregion
		
	} // end of partial interface ICustomFieldDefinitionValueAddViewEvents 
	
	/// <summary>
	/// The only caption specific to this dialog is the label of the value box. The rest comes from
	/// IAddViewLocalizableElements.
	/// </summary>
	public interface ICustomFieldDefinitionValueAddViewLocalizableElements : IAddViewLocalizableElements
	{
		string LabelValue { set; }
	} // end of interface ICustomFieldDefinitionValueAddViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
