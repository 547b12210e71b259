using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Editor that links each fire protection system zone to a zone from the repository list.
	/// </summary>
	public interface IFireProtectionSystemTerminalZonesEditView : IEditView, IFireProtectionSystemTerminalZonesEditViewLocalizableElements
	{
		/// <summary>
		/// IFireProtectionSystemTerminalZonesEditViewEvents interface implementation required to delegate event actions to presenter.
		/// </summary>
		IFireProtectionSystemTerminalZonesEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="zones"></param>
        void FillControls(FireProtectionSystemObject[] zones);

        /// <summary>
        /// Fills the FireProtectionZonesRepository.
        /// </summary>
        /// <param name="fireProtectionZones"></param>
        void FillFireProtectionZonesRepository(System.Collections.Generic.IList<FireProtectionSystemObject> fireProtectionZones);

        #region Properties

        /// <summary>
        /// ID of the row that has focus; read it in the focused-zone-changed handler.
        /// </summary>
        int FocusedZoneId { get; }

		/// <summary>
		/// The zone rows as they currently stand in the editor, read by the presenter.
		/// </summary>
		System.Collections.Generic.List<FireProtectionSystemObject> Zones { get; }

		/// <summary>
		/// Owning form, which the presenter can use as the parent for dialogs.
		/// </summary>
		Form FormParent { get; }

		#endregion
	}
}
