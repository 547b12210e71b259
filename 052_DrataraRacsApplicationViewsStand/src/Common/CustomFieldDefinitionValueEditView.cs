using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionValueEditView 
	/// </summary>
	public partial interface ICustomFieldDefinitionValueEditView : IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, ICustomFieldDefinitionValueEditViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the value edit dialog.
		/// </summary>
		new ICustomFieldDefinitionValueEditViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Loads the existing value into the dialog before it is shown.
		/// </summary>
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinitionValue customFieldDefinitionValue);
        /// <summary>
        /// The edited text, which the presenter reads back when the dialog is confirmed.
        /// </summary>
        string Value { get;  }
    } // end of interface ICustomFieldDefinitionValueEditView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionValueEditView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionValueEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface ICustomFieldDefinitionValueEditViewEvents 
	
	/// <summary>
	/// Label for the single value box of the edit dialog.
	/// </summary>
	public interface ICustomFieldDefinitionValueEditViewLocalizableElements : IEditViewLocalizableElements
	{
        string LabelValue { set; }
	} // end of interface ICustomFieldDefinitionValueEditViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
