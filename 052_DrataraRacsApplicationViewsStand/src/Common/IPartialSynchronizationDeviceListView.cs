/*
 * Declares a device list view for starting partial synchronization. It combines the list-view,
 * command-source and localizable-caption contracts, exposes the ids of the enabled processes, and
 * lets a caller toggle the start button and row selection.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
 public interface IPartialSynchronizationDeviceListView : IListView, ICommandSource, IPartialSynchronizationDeviceListViewLocalizableElements
 {
  #region Events.........................................................................

  /// <summary>
  /// Settable receiver for the view's command callbacks, declared in
  /// IPartialSynchronizationDeviceListViewEvents.
  /// </summary>
  IPartialSynchronizationDeviceListViewEvents EventsHandler { get; set; }

  #endregion

  #region Properties.........................................................................

  IList<Guid> EnabledProcesses { get; }

  #endregion

  #region Methods.........................................................................

  void EnableStartButton();

  void DisableStartButton();

  void DisableSelection();

  void EnableSelection();

	void InitColumns();

  #endregion

 }
}
