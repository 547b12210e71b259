using Dratara.Application.Views.StandardView.Core;


using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom DetailsView interface for KoneAccessRights.
	/// </summary>
	public interface IKoneAccessRightsDetailsView : IDetailsView, IKoneAccessRightsDetailsViewLocalizableElements
	{		
		/// <summary>
		/// Gives the access rights details view its own events type in place of the base one.
		/// </summary>
		new IKoneAccessRightsDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the controls.
		/// </summary>
		/// <param name="koneAccessRights">Domain object to file controls UI with.</param>
		void FillControls(KoneAccessRights koneAccessRights);

		/// <summary>
		/// Items for the type field. They must be filled before FillControls so the record's type
		/// can be matched to an item.
		/// </summary>
		void FillKoneTypes(IList<ListItem> koneTypes);
    }
}
