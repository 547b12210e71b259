/*
 * Declares the discovery picker, an assign-style view that lists CheckableAccessController rows.
 * Its events add refresh and test commands, and its localizable elements supply the column and
 * button captions.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerDiscoveryView : IAssignView, IAccessControllerDiscoveryViewLocalizableElements
	{
		IAccessControllerDiscoveryViewEvents EventsHandler { get; set; }

		void FillControls(CheckableAccessController[] controllers);
        /// <summary>
        /// Switches the picker to single selection; the interface leaves its order relative to
        /// FillControls open.
        /// </summary>
        void SetSingleSelectMode();
	}
	public interface IAccessControllerDiscoveryViewEvents : IAssignViewEvents
	{
		void OnTestCommand();
		void OnRefreshCommand();
	}
	public interface IAccessControllerDiscoveryViewLocalizableElements
	{
		/// <summary>
		/// Column captions can be read and written, while the refresh button caption is write-only.
		/// </summary>
		string GridColumnStatusCaption { get; set; }
		string GridColumnCheckedCaption { get; set; }
		string GridColumnAddressCaption { get; set; }
		string GridColumnSignatureCaption { get; set; }
		string RefreshBtnCaption { set; }
	}
}
