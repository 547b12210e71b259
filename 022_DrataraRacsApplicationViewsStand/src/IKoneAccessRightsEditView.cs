using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom EditView interface for KoneAccessRights.
	/// </summary>
	public interface IKoneAccessRightsEditView : IEditView, IKoneAccessRightsEditViewLocalizableElements, IDialog
	{		
		/// <summary>
		/// Gives the access rights edit dialog its own events type in place of the base one.
		/// </summary>
		new IKoneAccessRightsEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneAccessRights">Domain object to file controls UI with.</param>
		void FillControls(KoneAccessRights koneAccessRights);

		/// <summary>
		/// Type items for the edit dialog; fill them before FillControls, as the details view does.
		/// </summary>
		void FillKoneTypes(IList<ListItem> koneTypes);

		/// <summary>
		/// Name as typed in the dialog. It is read back when saving; only this value and
		/// Description are offered as edited fields.
		/// </summary>
		string DisplayName { get;}

		/// <summary>
		/// Description as typed in the dialog, read back together with DisplayName.
		/// </summary>
		string Description { get;}
    }
}
