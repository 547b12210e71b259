/*
 * Sets up a DevExpress MapControl for the application. The constructor applies a skin from the
 * look-and-feel service, reads animation and render mode from application settings with fallbacks,
 * and adds a mini map and a reduced editor panel. InitializeBackingLayer builds the backing layer
 * through a factory, copies its coordinate system, zoom limits and zooming step onto the control,
 * and subscribes to its Loaded and ViewportChanged events. An optional zoom track bar, attached
 * through InitializeZoomTrackBar, shows the zoom level times 100, and a skip flag keeps
 * programmatic bar updates from feeding back into ZoomLevel. Viewport zoom changes resize the
 * items of pointer layers and raise ZoomChanged, and Dispose unsubscribes the handlers and
 * disposes the backing layer.
 */
using DevExpress.LookAndFeel;
using DevExpress.Map;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraMap;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using ServicesCache = Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System;
using System.Linq;
using System.Windows.Forms;
using IConfigurationManager = Dratara.Infrastructure.Configuration.Core.IConfigurationManager;

namespace Dratara.Presentation.Components.Map
{
	public class DrataraMapControl : MapControl
	{
		/// <summary>
		/// The order of the map's layers: a layer with a greater value is drawn below the others.
		/// </summary>
		public enum ZIndexes
		{
			Sites = 2,
			Background = 3
		}

		#region Fields

		/// <summary>
		/// Created again on every InitializeBackingLayer call.
		/// </summary>
		internal MapItemAnimator MapItemAnimator;
		/// <summary>
		/// Hides the base member with new, and is raised from OnBackingLayerLoaded when the backing
		/// layer reports Loaded.
		/// </summary>
		internal new EventHandler MapDataLoaded;
		/// <summary>
		/// Assigned only when the layer data has a non-empty Source, and reset to null by
		/// DisposeBackingLayer.
		/// </summary>
		internal IBackingLayer CurrentBackingLayer;
		/// <summary>
		/// The last zoom level applied to items, which OnViewPortChanged compares against to ignore
		/// a repeated zoom.
		/// </summary>
		internal double CurrentZoomLevel = 1;

		private const string ENABLE_MAP_ANIMATION_SETTINGS_KEY = "EnableMapAnimation";
        private const string RENDER_MODE_SETTINGS_KEY = "MapMonitorRenderMode";
        private const RenderMode DEFAULT_RENDER_MODE = RenderMode.GdiPlus;
        /// <summary>
        /// Static, so the setting is read once for the type and every instance shares it.
        /// </summary>
        private static readonly RenderMode RENDER_MODE = GetRenderMode();

		private readonly IBackingLayerFactory _backingLayerFactory = new BackingLayerFactory();

		/// <summary>
		/// Step in hundredths of a zoom level, so a ZoomingStep of 0.5 gives 50.
		/// </summary>
		private int _zoomTrackBarStep;
		private RepositoryItemZoomTrackBar _zoomTrackBar;
        private BarEditItem _zoomTrackBarEditItem;
        private readonly Invoker _invoker;
        /// <summary>
        /// Set around programmatic EditValue writes so that ZoomTrackBarEditValueChanged does not
        /// push the value back into ZoomLevel.
        /// </summary>
        private bool _skipZoomTrackBarEditValueChangedEvt;
		#endregion

		#region Events

		public event EventHandler<DesignMapZoomChangedEventArgs> ZoomChanged;

		#endregion Events

		#region Constructor

		public DrataraMapControl()
        {
            // Created before anything else, and used later to write the track bar's EditValue.
            _invoker = new Invoker(this);
            SetLookAndFeel();
            var enableMapAnimation = GetEnableAnimation();
            EnableAnimation = enableMapAnimation;
            EnableRotation = false;
            SelectionMode = ElementSelectionMode.Single;
            NavigationPanelOptions.Visible = false;
            CreateMiniMap();
            ConfigureMapEditor();
            RenderMode = RENDER_MODE;
        }

		#endregion Constructor

		#region Initialize

		/// <summary>
		/// Reads the value for EnableMapAnimation settings key from configuration file and return it.
		/// If something goes wrong, value of the key is assume equal to false
		/// </summary>
		private bool GetEnableAnimation()
        {
            // A missing setting, a value that is not a bool such as "yes", or any exception gives
            // false.
            try
            {
                IConfigurationManager configurationManager = new ConfigurationManagerWrapper();
                var enableAnimation = configurationManager.GetApplicationSettingByKey(ENABLE_MAP_ANIMATION_SETTINGS_KEY);
                if (bool.TryParse(enableAnimation, out var result))
                {
                    return result;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        internal static RenderMode GetRenderMode()
        {
            try
            {
                IConfigurationManager configurationManager = new ConfigurationManagerWrapper();
                var key = configurationManager.GetApplicationSettingByKey(RENDER_MODE_SETTINGS_KEY);
                // The value must name a RenderMode member and is matched case-sensitively;
                // anything else falls back to GdiPlus.
                if (!key.IsNullOrEmpty() && Enum.TryParse(key, out RenderMode result))
                {
                    return result;
                }
                return DEFAULT_RENDER_MODE;
            }
            catch
            {
                return DEFAULT_RENDER_MODE;
            }
        }

		private void SetLookAndFeel()
		{
			LookAndFeel.UseDefaultLookAndFeel = false;
			// The black skin is checked first, a dark skin maps to DarkGray, and any other skin
			// maps to White.
			if (ServicesCache.ViewServicesCache.LookAndFeelService.IsCurrentBlackSkin)
			{
				LookAndFeel.SetSkinStyle(SkinStyle.Office2019Black);
			}
			else
			{
				LookAndFeel.SetSkinStyle(ServicesCache.ViewServicesCache.LookAndFeelService.IsCurrentDarkSkin
					? SkinStyle.Office2019DarkGray
					: SkinStyle.Office2019White);
				LookAndFeel.UpdateStyleSettings();
				LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
			}
		}

		private void CreateMiniMap()
		{
			MiniMap = new MiniMap
			{
				Alignment = MiniMapAlignment.BottomRight
			};
			// Alpha 170 makes the viewport rectangle on the mini map semi-transparent.
			MiniMap.ViewportStyle.Fill = System.Drawing.Color.FromArgb(170, 180, 219, 247);
		}

		private void ConfigureMapEditor()
		{
			// Only the edit and transform mode buttons stay visible on the editor panel.
			MapEditor.PanelOptions.ShowEditModeButton = true;
			MapEditor.PanelOptions.ShowTransformModeButton = true;

			MapEditor.PanelOptions.ShowAddCalloutButton = false;
			MapEditor.PanelOptions.ShowAddCustomElementButton = false;
			MapEditor.PanelOptions.ShowAddDotButton = false;
			MapEditor.PanelOptions.ShowAddEllipseButton = false;
			MapEditor.PanelOptions.ShowAddLineButton = false;
			MapEditor.PanelOptions.ShowAddPathButton = false;
			MapEditor.PanelOptions.ShowAddPolylineButton = false;
			MapEditor.PanelOptions.ShowAddRectangleButton = false;
			MapEditor.PanelOptions.ShowAddPushpinButton = false;
			MapEditor.PanelOptions.ShowAddSplineButton = false;
			MapEditor.PanelOptions.ShowUndoRedoButtons = false;

			MapEditor.PanelOptions.ShowDefaultModeButton = false;
		}


		public void InitializeZoomTrackBar(BarEditItem zoomTrackBarEdit)
		{
			_zoomTrackBarEditItem = zoomTrackBarEdit;
			// Expects the item's editor to be a RepositoryItemZoomTrackBar.
			_zoomTrackBar = _zoomTrackBarEditItem.Edit as RepositoryItemZoomTrackBar;

			_zoomTrackBar.SmallChangeUseMode = SmallChangeUseMode.ArrowKeys;
			// Takes whatever step the last InitializeBackingLayer with a bar set had computed,
			// which is 0 before any such call.
			_zoomTrackBar.SmallChange = _zoomTrackBarStep;

			_zoomTrackBar.ButtonClick += ZoomTrackBarButtonClick;
            _zoomTrackBar.EditValueChanged += ZoomTrackBarEditValueChanged;
		}

        private void ZoomTrackBarEditValueChanged(object sender, EventArgs e)
        {
			if (!_skipZoomTrackBarEditValueChangedEvt)
            {
				// The bar holds percent values, so a NewValue of 250 becomes a ZoomLevel of 2.5.
				if (e is ChangingEventArgs changingEventArgs)
				{
					ZoomLevel = Convert.ToDouble(changingEventArgs.NewValue) / 100.0;
				}
			}
			// Cleared after every event, so one setting of the flag suppresses at most one change.
			_skipZoomTrackBarEditValueChangedEvt = false;
        }

        public void InitializeBackingLayer(MapBackingLayerData backingLayerData, int maxZoomLevelIncreaseFactor = 0)
		{
			MapItemAnimator = new MapItemAnimator(this);
			var newBackingLayerData = backingLayerData;
			// With an empty Source the control is only refreshed, and any previous
			// CurrentBackingLayer and its zoom limits stay as they were.
			if (newBackingLayerData.Source.Length > 0)
			{
				CurrentBackingLayer = _backingLayerFactory.Create(newBackingLayerData, this);
				CoordinateSystem = CurrentBackingLayer.CoordinateSystem;
				MinZoomLevel = CurrentBackingLayer.MinZoomLevel;
				// The increase factor is added to the layer's own limit, for example 18 + 2 = 20.
				MaxZoomLevel = CurrentBackingLayer.MaxZoomLevel + maxZoomLevelIncreaseFactor;

				NavigationPanelOptions.ZoomingStep = CurrentBackingLayer.ZoomingStep;
				MouseWheelZoomingStep = CurrentBackingLayer.ZoomingStep;

				if (_zoomTrackBar != null)
				{
                    _skipZoomTrackBarEditValueChangedEvt = true;
					// The range is in hundredths, so zoom limits of 1 and 20 become 100 and 2000.
					_zoomTrackBar.Maximum = Convert.ToInt32(MaxZoomLevel * 100);
					_zoomTrackBar.Minimum = Convert.ToInt32(MinZoomLevel * 100);
					_zoomTrackBarStep = Convert.ToInt32(CurrentBackingLayer.ZoomingStep * 100);

                    // The current zoom is shown as a truncated percent, so 3.456 becomes 345.
                    _invoker.InvokeOrRun(() => _zoomTrackBarEditItem.EditValue = (int)(this.ZoomLevel * 100));
                    _skipZoomTrackBarEditValueChangedEvt = false;
                }

                // Subscribed before Initialize, so a Loaded event raised during initialization
                // still reaches the handler.
                CurrentBackingLayer.Loaded += CurrentBackingLayer_Loaded;
				CurrentBackingLayer.Initialize();
				CurrentBackingLayer.ViewportChanged += CurrentBackingLayer_ViewportChanged;
			}
			else
			{
				Refresh();
			}
		}

		private void CurrentBackingLayer_Loaded(object sender, EventArgs e)
		{
			OnBackingLayerLoaded(sender, e);
		}

		/// <summary>
		/// Derived controls can override this, while the base only raises MapDataLoaded with the
		/// control as sender.
		/// </summary>
		protected virtual void OnBackingLayerLoaded(object sender, EventArgs eventArgs)
		{
			MapDataLoaded?.Invoke(this, new EventArgs());
		}

		private void CurrentBackingLayer_ViewportChanged(object sender, ViewportChangedEventArgs e)
		{
			OnViewPortChanged(sender, e);
		}

		#endregion Initialize

		#region Event Handlers

		private void ZoomTrackBarButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				// Uses the mouse-wheel step, which InitializeBackingLayer sets to the layer's
				// ZoomingStep.
				ZoomLevel += MouseWheelZoomingStep;
			}
			else
			{
				ZoomLevel -= MouseWheelZoomingStep;
			}
		}

        protected virtual void OnViewPortChanged(object sender, ViewportChangedEventArgs e)
        {
            // Changes smaller than 0.0001 count as the same zoom, so the bar and the items are not
            // updated again.
            if (Math.Abs(CurrentZoomLevel - e.ZoomLevel) < 0.0001) return;

            _skipZoomTrackBarEditValueChangedEvt = true;
            // Keeps the bar in step with zooming done on the map itself, while the flag stops the
            // write from setting ZoomLevel again.
            _invoker.InvokeOrRun(() => _zoomTrackBarEditItem.EditValue = (int)(e.ZoomLevel * 100));
            _skipZoomTrackBarEditValueChangedEvt = false;

            ChangeElementsZoomLevel(e.ZoomLevel);
        }
        #endregion Event Handlers

        public virtual void ChangeElementsZoomLevel(double zoomLevel)
		{
			// Only layers that implement IPointerItemsLayer are resized, and ToList takes a
			// snapshot before iterating.
			var layers = Map.Layers.OfType<IPointerItemsLayer>().ToList();
			layers.ForEach(layer => layer.ResizeLayerItemsAccordingToZoom(zoomLevel));
			// Updated before ZoomChanged is raised, so handlers and the next viewport check see
			// the new level.
			CurrentZoomLevel = zoomLevel;
			ZoomChanged?.Invoke(this, new DesignMapZoomChangedEventArgs(zoomLevel));
		}

		#region Method Members

		public void SetCenterPoint(AreaMapElement element)
		{
			var bounds = element.GetBounds();
			// The midpoint of the bounds, for example Left 10 and Width 4 give an x of 12.
			var centerPoint = UnitConverter.PointFactory.CreatePoint(bounds.Left + bounds.Width / 2, bounds.Bottom + bounds.Height / 2);
			SetCenterPoint(centerPoint, false);
		}

		protected override void RaiseDrawMapItem(DrawMapItemEventArgs e)
		{
			// Items on a DisabledDrawEventVectorItemsLayer never raise the DrawMapItem event.
			if (e.Layer is DisabledDrawEventVectorItemsLayer layer)
				return;
			base.RaiseDrawMapItem(e);
		}

		#region MemoryLeak

		public void UnsubscribeZoomTrackBarEvents()
		{
			_zoomTrackBar.ButtonClick -= ZoomTrackBarButtonClick;
			_zoomTrackBar.EditValueChanged -= ZoomTrackBarEditValueChanged;
		}

		public void UnsubscribeViewportChangedEvent()
		{
			if (CurrentBackingLayer != null)
				CurrentBackingLayer.ViewportChanged -= CurrentBackingLayer_ViewportChanged;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Handlers are detached before the backing layer is disposed.
				UnsubscribeZoomTrackBarEvents();
				UnsubscribeViewportChangedEvent();
				DisposeBackingLayer();
			}
			base.Dispose(disposing);
		}

		public void DisposeBackingLayer()
		{
			CurrentBackingLayer?.Dispose();
			// Cleared so that later calls to UnsubscribeViewportChangedEvent or
			// DisposeBackingLayer find no layer.
			CurrentBackingLayer = null;
		}

		#endregion Memory leak

		#endregion Method Members
	}
}
