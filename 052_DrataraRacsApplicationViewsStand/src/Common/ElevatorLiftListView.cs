using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a ElevatorLiftListView 
	/// </summary>
	public partial interface IElevatorLiftListView : IListView, IView, IBaseView, ICommandSource, IListViewLocalizableElements, IElevatorLiftListViewLocalizableElements
	{
		new IElevatorLiftListViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Fills the grid with the given lift array.
		/// </summary>
		void FillControls(Dratara.Racs.Domain.MainModule.Entities.ElevatorLift[] ElevatorLifts);
        /// <summary>
        /// Shows the virtual controller column. HideVirtualControllerColumn removes it.
        /// </summary>
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    } // end of interface IElevatorLiftListView 
	
	/// <summary>
	/// Grid captions. These two members sit outside the Column Captions region.
	/// </summary>
	public interface IElevatorLiftListViewLocalizableElements
	{
        string GridColumnElevatorLiftIdCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
        #region Column Captions
        #endregion
        #region Others

        #endregion

    } // end of interface IElevatorLiftListViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
