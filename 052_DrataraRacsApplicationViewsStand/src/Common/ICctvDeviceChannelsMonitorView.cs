/*
 * Defines the contract between a live CCTV monitoring screen and the code that drives it. The
 * driving code pushes data in through the Fill methods, the layout and filter selectors and the
 * Notify methods, and it reads state back through the getters. The view reports user actions back
 * through whatever object is assigned to EventsHandler. Each preview surface is identified by an
 * IntPtr control handle, so the same handle links an OnDeviceChannelChosen call to its later
 * NotifyStartPreviewSuccess, caption colour and stream-button updates. The PTZ panel is exposed as
 * a separate child view.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelsMonitorView : IView, ICommandSource, ICctvDeviceChannelsMonitorViewLocalizableElements
    {
        /// <summary>
        /// Has to be assigned before user actions can be reported, because the view raises every
        /// callback through this object.
        /// </summary>
        ICctvDeviceChannelsMonitorViewEvents EventsHandler { get; set; }

        ICctvDevicePtzControlView PtzControlView { get; }

        /// <summary>
        /// Handle of the first document, the slot that SwitchPlaceWithFirstDocument and
        /// MovePreviewFromFirstDocumentToAnotherDocument treat as the primary preview.
        /// </summary>
        IntPtr FirstDocumentPreviewHandle { get; }

        /// <summary>
        /// Tells whether the first document's preview uses the main stream rather than the extra
        /// stream, matching the two stream buttons.
        /// </summary>
        bool IsPreviewOnFirstDocumentUsingMainStream { get; }

        int FilterId { get; }

        int GetFreeDocumentsCount { get; }
        void FillCctvDevices(IList<CctvDeviceChannelViewInfo> cctvDeviceChannels);

        void FillFilters(IList<EventLogFilter> filters);
        void FillViewLayouts(IList<CctvLiveViewLayout> layouts);

        /// <summary>
        /// The handle passed here should be the one the view sent with the matching event, so the
        /// success is shown on the right document.
        /// </summary>
        void NotifyStartPreviewSuccess(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle);

        void NotifyStopPreviewSuccess(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle);

        /// <summary>
        /// isError switches the caption between its error colour and its normal colour for the
        /// document that owns this handle.
        /// </summary>
        void SetCaptionBackColor(IntPtr controlHandle, bool isError);
        
        void SetCheckMainStreamButton(IntPtr controlHandle, bool isMainStream);

        /// <summary>
        /// Returns a Task, so callers can await the swap before they act on either document.
        /// </summary>
        Task SwitchPlaceWithFirstDocument(IntPtr controlHandle);

        Task MovePreviewFromFirstDocumentToAnotherDocument();

        void AddFilterAndSelectIt(EventLogFilter filter);

        void SetFilterName(int filterId, string filterName);
        
        void SetDocumentButtonLocalizations();
        void BlockPartOfLeftPanel();
        void UnblockPartOfLeftPanel();
        void BlockBarButtons();
        void UnblockBarButtons();

        void CheckMonitorEvents(bool @checked);

        /// <summary>
        /// Returns an int rather than a bool, so callers read a numeric result here.
        /// </summary>
        int IsEventLogMonitoringEnabled();

        void SelectFilter(int filterId);

        void ClearAllHeaderDocuments();

        void SelectViewLayoutId(int viewLayoutId);

        /// <summary>
        /// Nullable, so callers must handle the case where the view reports no selected layout.
        /// </summary>
        int? GetSelectedViewLayoutId();

        /// <summary>
        /// Pairs each document handle with its position, giving the data that a layout save needs.
        /// </summary>
        IList<CctvLiveStreamCoordinate> GetDocumentHandlersWithCoordinates();

        void EnableLayoutSaveDeleteButtons(bool enabled);

        void EnableLayoutAddButton(bool enabled);

        CctvLiveViewType GetCctvLiveViewType();

        /// <summary>
        /// These image properties are set-only: the view takes the layout-mode images but cannot
        /// give them back.
        /// </summary>
        Bitmap OnePlusSevenModeImage { set; }
        Bitmap FourPlusFourModeImage { set; }
        Bitmap OnePlusOneModeImage { set; }
        Bitmap TwoPlusTwoModeImage { set; }
        Bitmap OneOnlyModeImage { set; }

        /// <summary>
        /// Both methods return handles, and OnPlayOnFirstFreeOrTopLeftDocument names the same two
        /// choices: a free document first, or else the top-left one.
        /// </summary>
        IntPtr GetTopLeftDocumentHandle();
        IntPtr GetFirstFreeDocumentHandle();
    }

    /// <summary>
    /// The handlers that return Task can be awaited by the view, while the void handlers run to
    /// completion before they return.
    /// </summary>
    public interface ICctvDeviceChannelsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();

        Task OnPlayOnFirstFreeOrTopLeftDocument(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo);

        Task OnDeviceChannelChosen(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle);

        Task OnDeviceChannelStreamChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo, IntPtr controlHandle);

        Task OnDeviceChannelPreviewCleared(IntPtr controlHandle);

        /// <summary>
        /// Takes a list of handles so that several documents can be stopped in one call, while
        /// OnStopAllPreviews takes no arguments.
        /// </summary>
        Task OnStopPreviews(IList<IntPtr> controlHandles);

        Task OnStopAllPreviews();

        void OnChangeFilter();

        void OnShowFilterAddView();

        void OnShowFilterEditView();

        void OnEventsMonitoringChange(bool shouldMonitor);

        void OnWidgetTilesViewLoaded();

        void OnLayoutChanged();

        void OnLayoutAdd();

        void OnLayoutSave();

        void OnLayoutDelete();

        void OnSelectedChannelChanged(CctvDeviceChannelViewInfo cctvDeviceChannelViewInfo);
    }

    /// <summary>
    /// Every member here is a set-only string, so localized text only flows into the view.
    /// </summary>
    public interface ICctvDeviceChannelsMonitorViewLocalizableElements
    {
        string MainMenuCaption { set; }
        string CheckMonitorEventsCaption { set; }

        string GridColumnChannelCaption { set; }
        string DragDropLabelText { set; }
        string LabelFilter { set; }

        string ClearPreviewButtonCaption { set; }
        string MainStreamButtonCaption { set; }
        string ExtraStreamButtonCaption { set; }
        string ButtonLayoutConfigurationCaption{ set; }
        string ButtonLayoutCaption { set; }
        string ButtonLayoutAddCaption { set; }
        string ButtonLayoutSaveCaption { set; }
        string ButtonLayoutDeleteCaption { set; }
    }
}
