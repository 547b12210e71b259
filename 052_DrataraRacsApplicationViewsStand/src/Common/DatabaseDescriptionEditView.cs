using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a DatabaseDescriptionEditView 
	/// </summary>
	public partial interface IDatabaseDescriptionEditView : IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IDatabaseDescriptionEditViewLocalizableElements
	{
		/// <summary>
		/// Replaces the inherited EventsHandler with the typed events of the description dialog.
		/// </summary>
		new IDatabaseDescriptionEditViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Unlike the other edit views, this one is loaded with a plain string rather than an
        /// entity.
        /// </summary>
        void FillControls(string databaseDescription);
        /// <summary>
        /// The description text as edited, read by the presenter when the dialog is confirmed.
        /// </summary>
        string Value { get; }
    } // end of interface IDatabaseDescriptionEditView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of DatabaseDescriptionEditView View Events
	/// </summary>
	public partial interface IDatabaseDescriptionEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
		#endregion
		#endregion
		
	} // end of partial interface IDatabaseDescriptionEditViewEvents 
	
	/// <summary>
	/// LabelInfo is an explanatory label. LabelDescription labels the description box.
	/// </summary>
	public interface IDatabaseDescriptionEditViewLocalizableElements
	{
        string LabelInfo { set; }
        string LabelDescription { set; }
    } // end of interface IDatabaseDescriptionEditViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
