/*
 * Settable caption strings for the partial synchronization view's three buttons and six grid
 * columns, so the text can be assigned from outside the view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
 public interface IPartialSynchronizationDeviceListViewLocalizableElements
 {
  #region Properties

  string ButtonStartText { get; set; }
  string ButtonSelectAllText { get; set; }
  string ButtonUnselectAllText { get; set; }

  /// <summary>
  /// One caption per device grid column header, from device type through synchronization progress.
  /// </summary>
  string GridColumnDeviceTypeText { get; set; }
  string GridColumnDeviceNameText { get; set; }
  string GridColumnDeviceAddressText { get; set; }
  string GridColumnDevicePortText { get; set; }
  string GridColumnPartialSynchronizationStatusText { get; set; }
  string GridColumnPartialSynchronizationProgress { get; set; }

  #endregion
 }
}
