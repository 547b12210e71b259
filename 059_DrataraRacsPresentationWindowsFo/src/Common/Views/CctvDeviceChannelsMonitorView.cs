/*
 * Hosts the CCTV live-preview screen: a left dock with a channel grid, an event-log filter lookup
 * and a PTZ tab, next to a widget area of preview documents with layout buttons. User actions on
 * the grid and widget become calls on EventsHandler. The presenter calls back through the Fill,
 * Notify and Set methods to update the controls. Started previews are tracked twice: the widget's
 * ActiveChannels maps each document to its channel, and a local dictionary maps the handle a
 * preview started on to its document, so later calls can reach the document's current handle. When
 * a preview control's handle changes, ReloadPreviewOnHandleChange restarts that channel on the new
 * handle while the bar buttons and part of the left panel stay blocked.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using static Dratara.Application.Commands.CommandCode;
using static Dratara.Application.Commands.CommandState;
using static Dratara.Infrastructure.Utils.Extensions.ExceptionExtension;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views;

public partial class CctvDeviceChannelsMonitorView : Dratara.Presentation.WindowsForms.Core.View, ICctvDeviceChannelsMonitorView
{
    #region Local fields
    private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Bound to the device grid by FillCctvDevices and replaced on every fill.
    /// </summary>
    private BindingList<CctvDeviceChannelViewInfo> _cctvDeviceChannels;
    /// <summary>
    /// Bound to the filter lookup by FillFilters. AddFilterAndSelectIt and SetFilterName read it
    /// directly, so FillFilters must run before either of them.
    /// </summary>
    private BindingList<EventLogFilter> _filters;
    /// <summary>
    /// True only while OnStopAllPreviews awaits the handler. During that window
    /// NotifyStopPreviewSuccess maps the handle it receives to the document's current handle.
    /// </summary>
    private bool _isStopAllOperationRunning;
    /// <summary>
    /// Set on the first successful filter result. From then on NotifyViewFilterSelectionResult
    /// ignores any further results.
    /// </summary>
    private bool _isFilterSet;
    private readonly Invoker _invoker;
    private int? _selectedViewLayoutId;
    /// <summary>
    /// Keyed by the handle passed to NotifyStartPreviewSuccess. The stored document lets
    /// GetNewControlHandle find the control's current handle after it has changed. Entries are
    /// removed in NotifyStopPreviewSuccess by the same original handle.
    /// </summary>
    private readonly ConcurrentDictionary<IntPtr, DevExpress.XtraBars.Docking2010.Views.Widget.Document> _documentsWithActivePreviewByControlHandle = new();
    #endregion
    public CctvDeviceChannelsMonitorView()
    {
        // Controls must exist before they are configured and wired, so InitializeComponent comes
        // first.
        InitializeComponent();
        ConfigureLayoutControls();
        SetupEventHandlers();
        _invoker = new Invoker(this);
    }
#region Setup
    private void SetupEventHandlers()
    {
        // Drop, stream change, preview clear and stop-previews are async handlers; each one
        // forwards to the matching On method, which awaits EventsHandler.
        cctvDeviceChannelsWidgetView1.DeviceChannelDropped += CctvDeviceChannelsWidgetView1DeviceChannelDropped;
        cctvDeviceChannelsWidgetView1.DeviceChannelStreamChanged += CctvDeviceChannelsWidgetView1DeviceChannelStreamChanged;
        cctvDeviceChannelsWidgetView1.DeviceChannelPreviewCleared += CctvDeviceChannelsWidgetView1DeviceChannelPreviewCleared;
        cctvDeviceChannelsWidgetView1.DeviceChannelSelectionChanged += CctvDeviceChannelWidgetViewChannelChanged;
        cctvDeviceChannelsWidgetView1.DeviceChannelHandleEventCleared += CctvDeviceChannelHandleEventCleared;
        cctvDeviceChannelsWidgetView1.OnStopPreviews += CctvDeviceChannelsWidgetView1OnStopPreviews;
        cctvDeviceChannelsWidgetView1.btnHelp.ItemClick += BtnHelpItemClick;
        cctvDeviceChannelsWidgetView1.WidgetTilesViewLoaded += CctvDeviceChannelsWidgetView1_WidgetTilesViewLoaded;
        cctvDeviceGrid1.GridDoubleClick += CctvDeviceGridDoubleClick;
        cctvDeviceGrid1.CheckMonitorEvents.CheckedChanged += BarCheckMonitorEventsCheckedChanged;
        // Every change of the selected filter, including changes made in code by
        // SelectFirstFilter, SelectFilter or AddFilterAndSelectIt, reaches OnChangeFilter through
        // this handler.
        cctvDeviceGrid1.LueFilters.EditValueChanged += LueFiltersEditValueChanged;
        cctvDeviceGrid1.LueFilters.ButtonClick += LueFiltersButtonClick;
        cctvDeviceChannelsWidgetView1.btnLayoutAdd.ItemClick += BtnAddLayoutItemClick;
        cctvDeviceChannelsWidgetView1.btnLayoutSave.ItemClick += BtnSaveLayoutItemClick;
        cctvDeviceChannelsWidgetView1.btnLayoutDelete.ItemClick += BtnDeleteLayoutItemClick;
        cctvDeviceChannelsWidgetView1.repositoryItemLookUpEditLayout.EditValueChanged += LayoutChanged;

    }

    private void LueFiltersEditValueChanged(object sender, EventArgs e)
    {
        OnChangeFilter();
    }

    private void LueFiltersButtonClick(object sender, ButtonPressedEventArgs e)
    {
        // Button index 1 opens the add-filter view and index 2 the edit-filter view; presses on
        // any other button do nothing here.
        if (e.Button.Index == 1)
        {
            OnShowFilterAddView();
        }
        else if (e.Button.Index == 2)
        {
            OnShowFilterEditView();
        }
    }

    private void ConfigureLayoutControls()
    {
        cctvDeviceChannelsWidgetView1.btnLayoutAdd.ImageOptions.SvgImage =
            SystemImageService.GetSvgSystemImage("add_circle");
        cctvDeviceChannelsWidgetView1.btnLayoutSave.ImageOptions.SvgImage = SystemImageService.GetSvgSystemImage("save");
        cctvDeviceChannelsWidgetView1.btnLayoutDelete.ImageOptions.SvgImage =
            SystemImageService.GetSvgSystemImage("clear_circle");

        // The layout lookup shows only the DisplayName column with no header and uses ID as its
        // value. LayoutChanged reads that value back as the selected layout id.
        cctvDeviceChannelsWidgetView1.repositoryItemLookUpEditLayout.DisplayMember = "DisplayName";
        cctvDeviceChannelsWidgetView1.repositoryItemLookUpEditLayout.ValueMember = "ID";
        cctvDeviceChannelsWidgetView1.repositoryItemLookUpEditLayout.ShowHeader = false;
        cctvDeviceChannelsWidgetView1.repositoryItemLookUpEditLayout.Columns.Add(new LookUpColumnInfo("DisplayName"));
        // Stays disabled until the presenter calls EnableLayoutAddButton.
        cctvDeviceChannelsWidgetView1.btnLayoutAdd.Enabled = false;
    }
#endregion
#region Event Handler
    private void BarCheckMonitorEventsCheckedChanged(object sender, EventArgs e)
    {
        // The sender is cast without a check, so this handler only suits the CheckEdit it is
        // attached to.
        var checkEdit = (CheckEdit) sender;
        OnEventsMonitoringChange(checkEdit.Checked);
    }

    private void BtnHelpItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnHelpCommand();
    }

    private async void CctvDeviceGridDoubleClick(object sender, PreviewEventArgs e)
    {
        // The event's channel info is replaced with the result of ObjectExtension.Clone before the
        // target is chosen. The widget and the presenter then receive that result rather than the
        // object the grid raised.
        e.CctvDeviceChannelViewInfo = ObjectExtension.Clone(e.CctvDeviceChannelViewInfo);
        // A double click has no drop target, so the preview goes to the widget's last active
        // document, or to its first one. The stream quality is set on that document before the
        // presenter is asked to start.
        var controlHandle = cctvDeviceChannelsWidgetView1.LastActiveOrFirstDocumentPreviewHandle;
        cctvDeviceChannelsWidgetView1.SetChannelQuality(e.CctvDeviceChannelViewInfo, controlHandle);
        await OnDeviceChannelChosen(e.CctvDeviceChannelViewInfo, controlHandle);
    }

    private void BtnAddLayoutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnLayoutAdd();
    }

    private void BtnSaveLayoutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnLayoutSave();
    }

    private void BtnDeleteLayoutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        OnLayoutDelete();
    }
#endregion
#region Wrapping internal events to public events

    private async Task CctvDeviceChannelsWidgetView1DeviceChannelDropped(object sender, PreviewEventArgs e)
    {
        await OnDeviceChannelChosen(e.CctvDeviceChannelViewInfo, e.ControlHandle);
    }
    
    private async Task CctvDeviceChannelsWidgetView1DeviceChannelStreamChanged(object sender, PreviewEventArgs e)
    {
        await OnDeviceChannelStreamChanged(e.CctvDeviceChannelViewInfo, e.ControlHandle);
    }
    
    private async Task CctvDeviceChannelsWidgetView1DeviceChannelPreviewCleared(object sender, PreviewEventArgs e)
    {
        await OnDeviceChannelPreviewCleared(e.ControlHandle);
    }

    private void CctvDeviceChannelWidgetViewChannelChanged(object sender, PreviewEventArgs e)
    {
        OnSelectedChannelChanged(e?.CctvDeviceChannelViewInfo);
    }

    private void CctvDeviceChannelHandleEventCleared(object sender, PreviewEventArgs e)
    {
        // Finds the active document whose control currently has the cleared handle and detaches
        // the reload handler, so that a later handle change on it no longer restarts a preview.
        var pair = ActiveChannels.FirstOrDefault(ac => ac.Key.Control.Handle == e.ControlHandle);
        if (pair.Key.Control is CctvChannelPreview previewControl)
        {
            previewControl.CctvPreviewHandleChanged -= ReloadPreviewOnHandleChange;
        }
    }

    private async Task CctvDeviceChannelsWidgetView1OnStopPreviews(object sender, IList<PreviewEventArgs> e)
    {
        // Only the control handles are passed on; the channel info in each argument is dropped.
        var list = e.Select(s => s.ControlHandle).ToList();
        await OnStopPreviews(list);
    }

    private void LayoutChanged(object sender, EventArgs e)
    {
        if (sender is LookUpEdit lookupLayouts)
        {
            // The id is stored as nullable, so an empty lookup gives null. If the sender is not a
            // LookUpEdit, the previous id is kept, but the handler is still told that the layout
            // changed.
            _selectedViewLayoutId = ConversionHelper.AsNullableIntValue(lookupLayouts.EditValue);
        }
        EventsHandler?.OnLayoutChanged();
    }

    private void CctvDeviceChannelsWidgetView1_WidgetTilesViewLoaded(object sender, EventArgs e)
    {
        EventsHandler?.OnWidgetTilesViewLoaded();
    }
#endregion


    public override void SetCommandState(ICommand command, CommandState commandState)
    {
        switch (command.CommandCode)
        {
            case TestCommand:
                break;
            case StopAll:
                break;
        }
    }
#region Properties

    /// <summary>
    /// Overrides the base flag with a constant true.
    /// </summary>
    public override bool DoFullLoadBeforeFillData => true;

    /// <summary>
    /// Gets or sets events handler
    /// </summary>
    public new ICctvDeviceChannelsMonitorViewEvents EventsHandler
    {
        // This is an explicit cast, so a base EventsHandler that does not implement
        // ICctvDeviceChannelsMonitorViewEvents throws InvalidCastException when read.
        get => (ICctvDeviceChannelsMonitorViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public ICctvDevicePtzControlView PtzControlView => cctvDevicePtzControlView;

    public nint FirstDocumentPreviewHandle
    {
        get
        {
            // A control handle must be read on the UI thread, so calls from other threads are
            // marshalled with Control.Invoke and wait for the result.
            if (InvokeRequired)
            {
                return (nint)this.Invoke(new Func<nint>(GetFirstDocumentPreviewHandle));
            }
            return GetFirstDocumentPreviewHandle();
        }
    }

    private nint GetFirstDocumentPreviewHandle()
    {
        return cctvDeviceChannelsWidgetView1.FirstDocument.Control.Handle;
    }

    /// <summary>
    /// Asks the widget whether its first document is set to the main stream.
    /// </summary>
    public bool IsPreviewOnFirstDocumentUsingMainStream => cctvDeviceChannelsWidgetView1.IsMainStreamChosen(cctvDeviceChannelsWidgetView1.FirstDocument);

    /// <summary>
    /// Converts the lookup's current edit value with ConversionHelper.AsIntValue.
    /// </summary>
    public int FilterId => ConversionHelper.AsIntValue(cctvDeviceGrid1.LueFilters.EditValue);

    public int GetFreeDocumentsCount => cctvDeviceChannelsWidgetView1.GetFreeDocumentsCount();

    #endregion
    #region Fill
    public void FillCctvDevices(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            // BindingList wraps the passed list instead of copying it. Later changes made through
            // _cctvDeviceChannels therefore reach the caller's list too. BeginUpdate and EndUpdate
            // keep the grid from redrawing while its data source is swapped.
            _cctvDeviceChannels = new BindingList<CctvDeviceChannelViewInfo>(cctvDeviceChannels);
            cctvDeviceGrid1.GridControlCctvDevices.BeginUpdate();
            cctvDeviceGrid1.GridControlCctvDevices.DataSource = _cctvDeviceChannels;
            cctvDeviceGrid1.GridControlCctvDevices.EndUpdate();
        });
    }

    public void FillFilters(IList<EventLogFilter> filters)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            _filters = new BindingList<EventLogFilter>(filters);
            cctvDeviceGrid1.LueFilters.Properties.DataSource = _filters;
            // Selecting index 0 may change the lookup's edit value, and any such change goes on to
            // OnChangeFilter through LueFiltersEditValueChanged.
            SelectFirstFilter();
        });
    }
    private void SelectFirstFilter()
    {
        cctvDeviceGrid1.LueFilters.ItemIndex = 0;
    }

    public void FillViewLayouts(IList<CctvLiveViewLayout> layouts)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            cctvDeviceChannelsWidgetView1.FillViewLayouts(layouts);
        });
    }
    #endregion
    #region Notify/Set

    public void NotifyStartPreviewSuccess(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            // The UI steps come first: the document gets its clear and stream buttons and its
            // caption, and the channel is hidden in the grid. The bookkeeping after them needs the
            // owning document.
            cctvDeviceChannelsWidgetView1.ShowClearPreviewButton(controlHandle);
            cctvDeviceChannelsWidgetView1.ShowChangeStreamButtonsIfNeeded(controlHandle);
            cctvDeviceChannelsWidgetView1.SetActiveCaptionBackColorEmpty(controlHandle);
            cctvDeviceChannelsWidgetView1.SetDocumentCaption(cctvDeviceChannelViewInfo, controlHandle);
            cctvDeviceGrid1.HideChannel(cctvDeviceChannelViewInfo);
            cctvDeviceGrid1.GridViewCctvDevices.RefreshData();

            var document = cctvDeviceChannelsWidgetView1.GetDocumentWhichOwnsControl(controlHandle);
            // With no owning document, the UI changes above stay but nothing is recorded, so
            // neither dictionary learns of this preview.
            if (document == null)
            {
                return;
            }

            // The reload handler is attached only when the document first enters ActiveChannels.
            // Attaching it again for a document already present would add a second copy to the
            // event, and each handle change would then restart the preview twice.
            if (!ActiveChannels.ContainsKey(document))
            {
                ActiveChannels.Add(document, cctvDeviceChannelViewInfo);

                if (document.Control is CctvChannelPreview previewControl)
                {
                    previewControl.CctvPreviewHandleChanged += ReloadPreviewOnHandleChange;
                }
            }

            // The first handle recorded for a control wins. A later start on the same handle keeps
            // the existing document entry.
            if (!_documentsWithActivePreviewByControlHandle.ContainsKey(controlHandle))
            {
                _documentsWithActivePreviewByControlHandle.TryAdd(controlHandle, document);
            }

            // The new preview's document becomes the selected one.
            cctvDeviceChannelsWidgetView1.SetSelectedChannel(document, false);
        });
    }

    public void SetCaptionBackColor(IntPtr controlHandle, bool isError)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            // The presenter may still hold the handle the preview started on. It is first resolved
            // to the owning document's current handle.
            var newControlHandle = GetNewControlHandle(controlHandle);
            cctvDeviceChannelsWidgetView1.SetCaptionBackColorError(newControlHandle, isError);
        });
    }
    
    public void SetCheckMainStreamButton(IntPtr controlHandle, bool isMainStream)
    {
        _invoker.BeginInvokeOrRun(() =>
        {
            var newControlHandle = GetNewControlHandle(controlHandle);
            cctvDeviceChannelsWidgetView1.SetCheckMainStreamButton(newControlHandle, isMainStream);
        });
    }

    public void NotifyStopPreviewSuccess(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle)
    {
        // Outside a stop-all, the handle is used as given. During OnStopAllPreviews it is resolved
        // through GetNewControlHandle first, because handles may have changed since their previews
        // started.
        var controlHandleInUse = controlHandle;
        if (_isStopAllOperationRunning)
        {
            controlHandleInUse = GetNewControlHandle(controlHandle);
        }
        _invoker.BeginInvokeOrRun(() =>
        {
            MethodForInvoke();
            // Application.DoEvents processes pending window messages right after the view has been
            // updated.
            System.Windows.Forms.Application.DoEvents();
        });

        void MethodForInvoke()
        {
            cctvDeviceChannelsWidgetView1.ModifyViewForStopPreviewSuccess(controlHandleInUse);
            cctvDeviceGrid1.ShowChannel(cctvDeviceChannelViewInfo);
            cctvDeviceGrid1.GridViewCctvDevices.RefreshData();

            // The lookup also accepts a control the document owned before, so a document is still
            // found after its control has been replaced.
            var document = cctvDeviceChannelsWidgetView1.GetDocumentWhichOwnsOrOwnedControl(controlHandleInUse);
            if (cctvDeviceChannelsWidgetView1.ActiveDocument == document)
            {
                // When the stopped document was active, selection moves to the first other active
                // document. If there is none, FirstOrDefault gives a pair with a null key, and
                // SetSelectedChannel receives null.
                cctvDeviceChannelsWidgetView1.SetSelectedChannel(ActiveChannels.FirstOrDefault(ch => ch.Key != document).Key, false);
            }

            if (document != null)
            {
                ActiveChannels.Remove(document);
                if (document.Control is CctvChannelPreview previewControl)
                {
                    previewControl.CctvPreviewHandleChanged -= ReloadPreviewOnHandleChange;
                }
            }
        }
        // The entry is removed by the handle passed in, not by the resolved one, because that is
        // the key NotifyStartPreviewSuccess used.
        _documentsWithActivePreviewByControlHandle.TryRemove(controlHandle, out _);
    }
    
    private IntPtr GetNewControlHandle(IntPtr controlHandle)
    {
        // The lambda writes the document's current handle into the captured parameter. The method
        // returns whatever controlHandle holds when BeginInvokeOrRun returns, and unknown handles
        // come back unchanged.
        _invoker.BeginInvokeOrRun(() =>
        {
            try
            {
                _documentsWithActivePreviewByControlHandle.TryGetValue(controlHandle, out var document);
                if (document?.Control is {} c)
                {
                    // Reading Control.Handle creates the window handle if the control does not
                    // have one yet.
                    var _ = c.Handle;
                    controlHandle = c.Handle;
                }
            }
            catch(Exception exception)
            {
                // Any failure is only logged; the handle passed in is then returned as it was.
                _logger.Error($"GetNewControlHandle() : {exception.GetLastInnerException()}");
            }
        });
        return controlHandle;
    }

    public void NotifyViewFilterSelectionResult(OperationResult result)
    {
        // Before the first success, a failed result unchecks the monitoring box. The first success
        // turns monitoring on and latches _isFilterSet; for example, the sequence Fail, Success,
        // Fail unchecks once, enables once, then does nothing.
        if ((result == OperationResult.Fail) && !_isFilterSet)
        {
            cctvDeviceGrid1.CheckMonitorEvents.Checked = false;
        }
        else if(result == OperationResult.Success && !_isFilterSet)
        {
            OnEventsMonitoringChange(true);
            _isFilterSet = true;
        }
    }
    
    /// <summary>
    /// Set to true by BlockBarButtons and back to false by UnblockBarButtons.
    /// </summary>
    public bool ArePreviewsReloading { get; private set; }

    public bool AreAllDevicesReloaded()
    {
        // True when there are no active channels. Otherwise it is true only if every active
        // channel reports IsCurrentlyUsed, for example two of three in use gives false.
        if (ActiveChannels.Count != 0)
        {
            return ActiveChannels.All(ac=>ac.Value.IsCurrentlyUsed);
        }
        return true;
    }

    public async void ReloadPreviewOnHandleChange(object sender, CctvChannelPreview.CctvHandleEventArgs e)
    {
        // The controls are blocked before any await, so the user cannot start other actions on the
        // panels while the preview is restarted.
        BlockBarButtons();
        BlockPartOfLeftPanel();
        try
        {
            // The lookup runs on a copy of the widget's dictionary and picks the channel whose
            // document control now has the new handle.
            var clonedActiveChannels = new Dictionary<DevExpress.XtraBars.Docking2010.Views.Widget.Document,CctvDeviceChannelViewInfo>(ActiveChannels);
            var channelInfo =  clonedActiveChannels
                .FirstOrDefault(previewInfo => previewInfo.Key.Control.Handle == e.NewHandle)
                .Value;
            // No active channel owns the new handle, so the sender is detached from this handler.
            // The finally block still runs, and it may unblock the controls.
            if (channelInfo == null)
            {
                ((CctvChannelPreview)sender).CctvPreviewHandleChanged -= ReloadPreviewOnHandleChange;
                return;
            }

            // Clearing the old handle, pausing 500 ms, then choosing the channel again on the new
            // handle restarts the same channel in the recreated control.
            await OnDeviceChannelPreviewCleared(e.OldHandle);
            await Task.Delay(500);
            await OnDeviceChannelChosen(channelInfo, e.NewHandle);
        }
        catch (OperationCanceledException)
        {
            ///<summary>
            /// do nothing
            /// </summary>
        }
        catch (Exception ex)
        {
            _logger.Error($"ReloadPreviewOnHandleChange() : {ex.GetLastInnerException()}");
        }
        finally
        {
            // Controls are unblocked only once every active channel is in use again, and only
            // after a further 1000 ms wait. If some channels are still reloading, they stay
            // blocked until a later reload finishes the set.
            if (AreAllDevicesReloaded())
            {
                await Task.Delay(1000);
                UnblockBarButtons();
                UnblockPartOfLeftPanel();
            }
        }


    }

    public string ClearPreviewButtonCaption { set => cctvDeviceChannelsWidgetView1.ClearPreviewButtonCaption = value; }

    public string MainStreamButtonCaption { set => cctvDeviceChannelsWidgetView1.MainStreamButtonCaption = value; }

    public string ExtraStreamButtonCaption { set => cctvDeviceChannelsWidgetView1.ExtraStreamButtonCaption = value; }

    public async Task SwitchPlaceWithFirstDocument(IntPtr controlHandle)
    {
        // Only a handle recorded by NotifyStartPreviewSuccess can be switched; other handles are
        // ignored.
        if (_documentsWithActivePreviewByControlHandle.ContainsKey(controlHandle))
        {
            await cctvDeviceChannelsWidgetView1.SwitchPlaceWithFirstDocument(_documentsWithActivePreviewByControlHandle[controlHandle]);
        }
    }

    public async Task MovePreviewFromFirstDocumentToAnotherDocument()
    {
        // The move happens only if the first document currently holds a recorded preview.
        if (_documentsWithActivePreviewByControlHandle.ContainsKey(FirstDocumentPreviewHandle))
        {
            await cctvDeviceChannelsWidgetView1.MovePreviewFromFirstDocumentToAnotherDocument();
        }
    }

    public void AddFilterAndSelectIt(EventLogFilter filter)
    {
        // Adding to the bound list shows the filter in the lookup at once. Setting EditValue to
        // its ID selects it, which then raises OnChangeFilter.
        _filters.Add(filter);
        cctvDeviceGrid1.LueFilters.EditValue = filter.ID;
    }

    public void SetFilterName(int filterId, string filterName)
    {
        // An unknown filter id is ignored. ResetItem tells the bound lookup that the item changed,
        // so the new name is redrawn.
        var field = _filters.FirstOrDefault(f => f.ID == filterId);
        if (field != null)
        {
            field.Name = filterName;
            _filters.ResetItem(_filters.IndexOf(field));
        }
    }

    public void SetDocumentButtonLocalizations()
    {
        cctvDeviceChannelsWidgetView1.SetDocumentButtonLocalizations();
    }

    public void BlockPartOfLeftPanel()
    {
        // Unlike the Begin variant used by the Fill methods, these toggles use InvokeOrRun.
        _invoker.InvokeOrRun(() =>
        {
            cctvDeviceGrid1.CheckMonitorEvents.Enabled = false;
            cctvDeviceGrid1.LueFilters.Enabled = false;
            cctvDeviceGrid1.LblMonitorEvents.ForeColor = CommonViewColor.TextForDisabledControl;
        });
    }

    public void UnblockPartOfLeftPanel()
    {
        _invoker.InvokeOrRun(() =>
        {
            cctvDeviceGrid1.CheckMonitorEvents.Enabled = true;
            cctvDeviceGrid1.LueFilters.Enabled =true;
            cctvDeviceGrid1.LblMonitorEvents.ResetForeColor();
        });
    }

    public void BlockBarButtons()
    {
        // The flag is set before the widget's buttons are disabled, and it is cleared in the same
        // order by UnblockBarButtons.
        ArePreviewsReloading = true;
        cctvDeviceChannelsWidgetView1.BlockBarButtons();
    }

    public void UnblockBarButtons()
    {
        ArePreviewsReloading = false;
        cctvDeviceChannelsWidgetView1.UnblockBarButtons();
    }
    
    public void CheckMonitorEvents(bool @checked)
    {
        _invoker.InvokeOrRun(() =>
        {
            cctvDeviceGrid1.CheckMonitorEvents.Checked = @checked;
        });
    }
    
    /// <summary>
    /// Returns the check state as 1 or 0 rather than a bool.
    /// </summary>
    public int IsEventLogMonitoringEnabled() => cctvDeviceGrid1.CheckMonitorEvents.Checked ? 1 : 0;
    
    public void SelectFilter(int filterId)
    {
        _invoker.InvokeOrRun(() =>
        {
            cctvDeviceGrid1.LueFilters.EditValue = filterId;
        });
    }
    
    public void ClearAllHeaderDocuments()
    {
        cctvDeviceChannelsWidgetView1.ClearAllDocumentsCaptions();
    }

    #endregion
    #region Wrapping public events to events handler
    /// <summary>
    /// The widget owns this dictionary; this view adds and removes its entries when previews start
    /// and stop.
    /// </summary>
    private Dictionary<DevExpress.XtraBars.Docking2010.Views.Widget.Document, CctvDeviceChannelViewInfo> ActiveChannels => cctvDeviceChannelsWidgetView1.ActiveChannels;

    /// <summary>
    /// Write-only passthroughs that hand the layout-mode images to the widget.
    /// </summary>
    public Bitmap OnePlusSevenModeImage 
    { 
        set => cctvDeviceChannelsWidgetView1.OnePlusSevenModeImage = value;
    }

    public Bitmap OnePlusOneModeImage
    { 
        set => cctvDeviceChannelsWidgetView1.OnePlusOneModeImage = value;
    }

    public Bitmap FourPlusFourModeImage 
    { 
        set => cctvDeviceChannelsWidgetView1.FourPlusFourModeImage = value;
    }

    public Bitmap TwoPlusTwoModeImage
    { 
        set => cctvDeviceChannelsWidgetView1.TwoPlusTwoModeImage  = value;
    }

    public Bitmap OneOnlyModeImage
    { 
        set => cctvDeviceChannelsWidgetView1.OneOnlyModeImage = value;
    }
    
    public nint GetTopLeftDocumentHandle() => cctvDeviceChannelsWidgetView1.GetTopLeftDocumentHandle();

    public nint GetFirstFreeDocumentHandle() => cctvDeviceChannelsWidgetView1.GetFirstFreeDocumentHandle();

    public void OnTestCommand()
    {
        EventsHandler?.OnTestCommand();
    }

    /// <summary>
    /// These On methods forward to EventsHandler; with no handler set, each returns without doing
    /// anything.
    /// </summary>
    public async Task OnDeviceChannelChosen(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, nint controlHandle)
    {
        if (EventsHandler != null) await EventsHandler.OnDeviceChannelChosen(cctvDeviceChannelViewInfo, controlHandle);
    }
    
    public async Task OnDeviceChannelStreamChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, nint controlHandle)
    {
        if(EventsHandler != null)   await EventsHandler.OnDeviceChannelStreamChanged(cctvDeviceChannelViewInfo, controlHandle);
    }
    
    public async Task OnDeviceChannelPreviewCleared(nint controlHandle)
    {
        if (EventsHandler != null) await EventsHandler.OnDeviceChannelPreviewCleared(controlHandle);
    }

    public async Task OnStopPreviews(IList<nint> controlHandles)
    {
        if (EventsHandler != null) await EventsHandler.OnStopPreviews(controlHandles);
    }

    public void OnSelectedChannelChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo)
    {
        EventsHandler?.OnSelectedChannelChanged(cctvDeviceChannelViewInfo);
    }

    public async Task OnStopAllPreviews()
    {
        if (EventsHandler != null)
        {
            // The flag covers only the awaited call, so NotifyStopPreviewSuccess calls made during
            // it resolve handles through GetNewControlHandle.
            _isStopAllOperationRunning = true;
            await EventsHandler.OnStopAllPreviews();
            _isStopAllOperationRunning = false;
        }
    }

    public void OnChangeFilter()
    {
        EventsHandler?.OnChangeFilter();
    }

    public void OnShowFilterAddView()
    {
        EventsHandler?.OnShowFilterAddView();
    }

    public void OnShowFilterEditView()
    {
        EventsHandler?.OnShowFilterEditView();
    }

    public void OnEventsMonitoringChange(bool shouldMonitor)
    {
        EventsHandler?.OnEventsMonitoringChange(shouldMonitor);
    }

    public void OnWidgetTilesViewLoaded()
    {
        EventsHandler?.OnWidgetTilesViewLoaded();
    }

    public CctvLiveViewType GetCctvLiveViewType()
    {
        return cctvDeviceChannelsWidgetView1.GetCctvLiveViewType();
    }

    public void OnLayoutChanged()
    {
        EventsHandler?.OnLayoutChanged();
    }

    public int? GetSelectedViewLayoutId() => _selectedViewLayoutId;
    
    public void SelectViewLayoutId(int viewLayoutId)
    {
        // The field is set before the UI update, so GetSelectedViewLayoutId returns the new id
        // even before the bar edit item shows it.
        _selectedViewLayoutId = viewLayoutId;
        _invoker.InvokeOrRun(()=> cctvDeviceChannelsWidgetView1.barEditItemLayout.EditValue = viewLayoutId);
    }

    public void EnableLayoutSaveDeleteButtons(bool enabled)
    {
        _invoker.InvokeOrRun(() =>
        {
            cctvDeviceChannelsWidgetView1.btnLayoutSave.Enabled = enabled;
            cctvDeviceChannelsWidgetView1.btnLayoutDelete.Enabled = enabled;
        });
    }
    
    public void EnableLayoutAddButton(bool enabled)
    {
        _invoker.BeginInvokeOrRun(()=> cctvDeviceChannelsWidgetView1.btnLayoutAdd.Enabled = enabled);
    }

    public IList<CctvLiveStreamCoordinate> GetDocumentHandlersWithCoordinates()
    {
        // Each document's handle is read through InvokeOrRun. Documents without a control are
        // skipped, and each remaining one gives its handle, row, column and stream choice.
        var docs = cctvDeviceChannelsWidgetView1.Documents;
        var list = new List<CctvLiveStreamCoordinate>();
        foreach (var doc in docs)
        {
            nint? handler = default;
            _invoker.InvokeOrRun(() => { handler = doc.Control?.Handle; });
            if (handler != null)
            {
                var    isMainStream = cctvDeviceChannelsWidgetView1.IsMainStreamChosen(doc);
                list.Add(new CctvLiveStreamCoordinate(handler.Value, doc.RowIndex, doc.ColumnIndex, isMainStream));
            }
        }

        return list;
    }
    
    public void OnLayoutAdd()
    {
        EventsHandler?.OnLayoutAdd();
    }
    
    public void OnLayoutSave()
    {
        EventsHandler?.OnLayoutSave();
    }
    
    public void OnLayoutDelete()
    {
        EventsHandler?.OnLayoutDelete();
    }

    #endregion
#region Consume localizable elements
    /// <summary>
    /// Write-only localization setters that route captions and texts to the designer controls and
    /// to the grid and widget.
    /// </summary>
    public string MainMenuCaption { set => channelsPanel.Text = value; }

    public string CheckMonitorEventsCaption { set => cctvDeviceGrid1.CheckMonitorEventsText = value; }

    public string GridColumnChannelCaption { set => cctvDeviceGrid1.GridColumnChannel.Caption = value; }

    public string DragDropLabelText { set => lblInfo.Text = value; }

    public string LabelFilter { set => cctvDeviceGrid1.LabelFilter = value; }
    
    public string ButtonLayoutConfigurationCaption { set => cctvDeviceChannelsWidgetView1.btnLayoutConfiguration.Caption = value; }
    
    public string ButtonLayoutCaption { set => cctvDeviceChannelsWidgetView1.barEditItemLayout.Caption = value; }
    
    public string ButtonLayoutAddCaption { set => cctvDeviceChannelsWidgetView1.btnLayoutAdd.Caption = value; }
    
    public string ButtonLayoutSaveCaption { set => cctvDeviceChannelsWidgetView1.btnLayoutSave.Caption = value; }
    
    public string ButtonLayoutDeleteCaption { set => cctvDeviceChannelsWidgetView1.btnLayoutDelete.Caption = value; }
#endregion
}
