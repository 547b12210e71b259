using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionOptimisticConcurrencyView 
	/// </summary>
	public partial interface ICustomFieldDefinitionOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, ICustomFieldDefinitionOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events interface of this dialog.
		/// </summary>
		new ICustomFieldDefinitionOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Takes three copies of the same definition: orginal is the one the user started from,
		/// current holds the user's edits, and stored is what the database now holds. The dialog
		/// sets them side by side so the conflict can be resolved. The parameter name is spelled as
		/// it stands.
		/// </summary>
		void FillControls( Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinition orginal,
			Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinition current,
			Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinition stored);
	} // end of interface ICustomFieldDefinitionOptimisticConcurrencyView 

	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionOptimisticConcurrencyView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion

	} // end of partial interface ICustomFieldDefinitionOptimisticConcurrencyViewEvents 

	/// <summary>
	/// Captions for the grid in the concurrency dialog. Unlike the list view it has no field type
	/// column.
	/// </summary>
	public interface ICustomFieldDefinitionOptimisticConcurrencyViewLocalizableElements : IOptimisticConcurrencyViewLocalizableElements
	{
		#region Column Captions
		string GridColumnTargetObjectCaption { set; }
		string GridColumnScreenLabelCaption { set; }
		string GridColumnScreenToolTipCaption { set; }
		string GridColumnIsRequiredCaption { set; }
		string GridColumnDefaultValueCaption { set; }
		#endregion

		#region Others
		#endregion

	} // end of interface ICustomFieldDefinitionOptimisticConcurrencyViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
