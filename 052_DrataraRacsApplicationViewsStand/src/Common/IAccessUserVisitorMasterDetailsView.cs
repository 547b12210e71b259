using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a visitors master-details view.
	/// </summary>
	public interface IAccessUserVisitorMasterDetailsView : IMasterDetailsView, ICommandSource, IAccessUserVisitorMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAccessUserVisitorMasterDetailsViewEvents EventsHandler { get; set; }
		
		/// <summary>
		/// Assigned credentials view.
		/// </summary>
		new IAccessUserPersonAccessCredentialAssignedListView AssignedCredentialsView { get; }

	}


	/// <summary>
	/// Interface for a visitors master-details view's events handler.
	/// </summary>
	public interface IAccessUserVisitorMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        /// <summary>
        /// Test hook; the master-details handler adds nothing else beyond its base events.
        /// </summary>
        void OnTestCommand();
    }
	
	
	/// <summary>
	/// Header and tab texts for the visitor master-details screen, set once when the screen is
	/// localized.
	/// </summary>
	public interface IAccessUserVisitorMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
		string TabCredentialsText { set; }
		/// <summary>
		/// Unlike its neighbours this name has no Text suffix, so implementers must match it
		/// exactly.
		/// </summary>
		string TabRights { set; }
		string TabAssetsText { set; }
	}
}
