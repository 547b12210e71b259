using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a CustomFieldDefinitionValueOptimisticConcurrencyView 
	/// </summary>
	public partial interface ICustomFieldDefinitionValueOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, ICustomFieldDefinitionValueOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of this concurrency dialog.
		/// </summary>
		new ICustomFieldDefinitionValueOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Takes the value as the user first loaded it (orginal), as the user changed it (current),
		/// and as the database now holds it (stored), so the three can be compared.
		/// </summary>
		void FillControls( Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinitionValue orginal,
			Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinitionValue current,
			Dratara.Racs.Domain.MainModule.Entities.CustomFieldDefinitionValue stored);
	} // end of interface ICustomFieldDefinitionValueOptimisticConcurrencyView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of CustomFieldDefinitionValueOptimisticConcurrencyView View Events
	/// </summary>
	public partial interface ICustomFieldDefinitionValueOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface ICustomFieldDefinitionValueOptimisticConcurrencyViewEvents 

    /// <summary>
    /// Grid captions for the value concurrency dialog.
    /// </summary>
    public interface ICustomFieldDefinitionValueOptimisticConcurrencyViewLocalizableElements : IOptimisticConcurrencyViewLocalizableElements
    {
        #region Column Captions
        /// <summary>
        /// Header of the value column shared by the three compared rows.
        /// </summary>
        string GridColumnValueCaption { get; set; }
        #endregion

        #region Others
        #endregion

    } // end of interface ICustomFieldDefinitionValueOptimisticConcurrencyViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
