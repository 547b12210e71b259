/*
 * Loads an SVG file into a hidden map layer, rebuilds a visible layer from a reduced copy of its
 * items, and lets the user hide item types, turn polylines or polygons into paths and run a shape
 * simplifier on what is shown. LoadDataToMapControl starts the chain: the original layer's
 * DataLoaded event stores its items and calls PrepareReducedLayer. PrepareReducedLayer builds the
 * visible storage through CreateDrataraReducedSvgLayerStorage and refills the type checklist.
 * Every rebuild starts again from the stored original items, while simplification changes the
 * visible items in place. GetSerializedData writes out whatever the visible layer holds at that
 * moment.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraMap;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.WaitDialog;
using Dratara.Presentation.Components.Map.SvgSimplifier.Localize;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Control to set SVG Simplification data with MapControl to see actual real simplification results
    /// </summary>
    public class SvgSimplifierControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Hidden layer that holds the SVG as parsed; a new one is created and added to the map on
        /// every LoadDataToMapControl call.
        /// </summary>
        private VectorItemsLayer _originalLayer;
        /// <summary>
        /// Items of the hidden layer, the fixed source of every rebuild; stays null until that
        /// layer raises DataLoaded, so the conversion handlers expect a file to have been loaded
        /// first.
        /// </summary>
        private IEnumerable<MapItem> _originalMapItems;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MapControl mapControl;
        /// <summary>
        /// Visible layer whose Data is replaced on each rebuild; the visibility list, the
        /// simplifier and GetSerializedData all read its current items.
        /// </summary>
        private VectorItemsLayer vectorLayer;
        private MapItemStorage mapItemStorage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chkPolygonToPath;
        private DevExpress.XtraEditors.CheckEdit chkPolylineToPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSimplifyMethod;
        private DevExpress.XtraEditors.TrackBarControl trackBarSimplifyLevel;
        private DevExpress.XtraLayout.LayoutControlGroup groupSimplify;
        private DevExpress.XtraLayout.LayoutControlItem itemSimplifyTolerance;
        private DevExpress.XtraLayout.LayoutControlGroup groupElementsVisiblility;
        private DevExpress.XtraLayout.LayoutControlGroup conversionGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemSimplifyMethod;
        private DevExpress.XtraEditors.SimpleButton btnApplySimplify;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Select Simplify Method
        /// </summary>
        private enum SvgSimplifyMethod
        {
            /// <summary>
            /// None
            /// </summary>
            None,
            /// <summary>
            /// Douglas Peucker
            /// </summary>
            DouglasPeucker,
            /// <summary>
            /// Visvalingam
            /// </summary>
            Visvalingam
        }

        /// <summary>
        /// InitializeComponent must run first so the editors exist before the method list, captions
        /// and button state are set.
        /// </summary>
        public SvgSimplifierControl()
        {
            InitializeComponent();

            CreateSimplifyMethodsList();

            Localize();

            // Apply starts disabled because the selected method is None at this point.
            btnApplySimplify.Enabled = false;
        }
        
        /// <summary>
        /// Creates list of possible simplify methods in a combobox
        /// </summary>
        private void CreateSimplifyMethodsList()
        {
            // Each entry's value is the enum number as text, with typeof(int) passed when adding,
            // which is why the handlers cast EditValue to int.
            var noneItem = ListItem.CreateNew(0, SvgSimplifierLocalization.NoneCaption, SvgSimplifierLocalization.NoneCaption,
                ((int)SvgSimplifyMethod.None).ToString(), string.Empty, "");

            var dogulasPeuckerItem = ListItem.CreateNew(0, SvgSimplifierLocalization.DouglasPeuckerSimplifyAlgorithmCaption, SvgSimplifierLocalization.DouglasPeuckerSimplifyAlgorithmCaption,
                ((int)SvgSimplifyMethod.DouglasPeucker).ToString(), string.Empty, "");

            var visvalingamItem = ListItem.CreateNew(0, SvgSimplifierLocalization.VisvalingamSimplifyAlgorithmCaption, SvgSimplifierLocalization.VisvalingamSimplifyAlgorithmCaption,
                ((int)SvgSimplifyMethod.Visvalingam).ToString(), string.Empty, "");

            // Items are added and the handler attached before EditValue is set to None, so the
            // change from the designer value 1 can run CmbSimplifyMethodChanged and disable the
            // tolerance bar.
            cmbSimplifyMethod.AddItemsFromListItems(new List<ListItem> { noneItem, dogulasPeuckerItem, visvalingamItem }, typeof(int), false);
            cmbSimplifyMethod.EditValueChanged += CmbSimplifyMethodChanged;
            cmbSimplifyMethod.EditValue = (int)SvgSimplifyMethod.None;
        }

        private void CmbSimplifyMethodChanged(object sender, EventArgs e)
        {
            // None disables both Apply and the tolerance bar; choosing either algorithm enables
            // them, so the bar can only move while a method is set.
            if ((int)cmbSimplifyMethod.EditValue == (int)SvgSimplifyMethod.None)
            {
                btnApplySimplify.Enabled = false;
                trackBarSimplifyLevel.Enabled = false;
            }
            else
            {
                btnApplySimplify.Enabled = true;
                trackBarSimplifyLevel.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces the designer captions with localized texts.
        /// </summary>
        private void Localize()
        {
            groupElementsVisiblility.Text = SvgSimplifierLocalization.ElementsVisibilityGroupCaption;
            conversionGroup.Text = SvgSimplifierLocalization.ConversionElementsGroupCaption;
            groupSimplify.Text = SvgSimplifierLocalization.GroupSimplifyCaption;

            chkPolygonToPath.Text = SvgSimplifierLocalization.PolygonToPathConversionText;
            chkPolylineToPath.Text = SvgSimplifierLocalization.PolylineToPathConversionText;
            // Appends a colon, so a caption "Method" is shown as "Method:".
            itemSimplifyMethod.Text = $"{SvgSimplifierLocalization.SimplifyMethodCaption}:";

            btnApplySimplify.Text = SvgSimplifierLocalization.ApplySimplifyBtnCaption;
            itemSimplifyTolerance.Text = SvgSimplifierLocalization.PercentOfToleranceLabelText;
        }

        /// <summary>
        /// Gets serialized SVG data
        /// </summary>
        public byte[] GetSerializedData()
        {
            // Serializes the visible layer, so conversions and any simplification already applied
            // are included; the hidden original layer is not.
            return DrataraReducedSvgSerializer.Serialize(DrataraReducedSvg.FromMapItems(vectorLayer.Data.Items));
        }

        /// <summary>
        /// Loads SVG data to MapControl
        /// </summary>
        public void LoadDataToMapControl(Uri svgFileUri)
        {
            // Parsing data to DXMapControl original item storage
            SvgFileDataAdapter svgAdapter = new SvgFileDataAdapter()
            {
                SourceCoordinateSystem = new CartesianSourceCoordinateSystem(),
                FileUri = svgFileUri
            };

            // The DataLoaded handler is attached before Data is assigned so the load that the
            // assignment starts is not missed.
            _originalLayer = new VectorItemsLayer();
            mapControl.Layers.Add(_originalLayer);
            _originalLayer.DataLoaded += OnOriginalLayerDataLoaded;

            _originalLayer.Data = svgAdapter;
        }

        private void OnOriginalLayerDataLoaded(object sender, DataLoadedEventArgs e)
        {
            // Keeps the parsed items as the rebuild source and hides their layer so only the
            // reduced copy is drawn.
            _originalMapItems = _originalLayer.Data.Items;
            _originalLayer.Visible = false;

            // One-shot handler, attached before PrepareReducedLayer assigns Data, so the first
            // reduced storage triggers a zoom to fit.
            vectorLayer.DataLoaded += OnFirstReducedStoragePrepared;

            this.PrepareReducedLayer();
        }

        private void OnFirstReducedStoragePrepared(object sender, DataLoadedEventArgs e)
        {
            mapControl.ZoomToFitLayerItems();
            // Detaching here keeps later rebuilds from resetting the user's zoom.
            vectorLayer.DataLoaded -= OnFirstReducedStoragePrepared;
        }

        /// <summary>
        /// With both flags false, as on first load, polylines and polygons keep their own types.
        /// </summary>
        private void PrepareReducedLayer(bool convertPolyLineToPath = false, bool convertPolygonToPath = false)
        {
            // Built from the original items each time, so any simplification applied earlier is
            // discarded by a rebuild.
            vectorLayer.Data = CreateDrataraReducedSvgLayerStorage(_originalMapItems, convertPolyLineToPath, convertPolygonToPath);
            // The distinct runtime types of the rebuilt items decide which checklist entries
            // appear.
            var objectsTypes = vectorLayer.Data.Items.Select(item => item.GetType()).Distinct().ToList();

            CreateCheckedListBoxItems(objectsTypes);

            // Closes the splash screen shown by the conversion handlers; the first load reaches
            // here without a Show in this code.
            WaitSplashScreen.Close(this.ParentForm);
        }

        /// <summary>
        /// Adds one checked entry per type present, in the fixed order lines, ellipses, rectangles,
        /// polygons, polylines, paths; with both conversions on, polylines and polygons arrive as
        /// MapPath and only the paths entry covers them.
        /// </summary>
        private void CreateCheckedListBoxItems(List<Type> objectsTypes)
        {
            // Fill checked list box
            checkedListBoxControl.Items.Clear();

            if (objectsTypes.Any(item => item == typeof(MapLine)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapLinesText,
                    Value = typeof(MapLine)
                });

            if (objectsTypes.Any(item => item == typeof(MapEllipse)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapEllipsesText,
                    Value = typeof(MapEllipse)
                });

            if (objectsTypes.Any(item => item == typeof(MapRectangle)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapRectanglesText,
                    Value = typeof(MapRectangle)
                });

            if (objectsTypes.Any(item => item == typeof(MapPolygon)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapPolygonsText,
                    Value = typeof(MapPolygon)
                });

            if (objectsTypes.Any(item => item == typeof(MapPolyline)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapPolyLinesText,
                    Value = typeof(MapPolyline)
                });

            if (objectsTypes.Any(item => item == typeof(MapPath)))
                checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem
                {
                    CheckState = CheckState.Checked,
                    Description = SvgSimplifierLocalization.MapPathsText,
                    Value = typeof(MapPath)
                });
        }

        /// <summary>
        /// Maps each supported item type to its reduced form; items of any other type are not
        /// carried over. With convertPolylineToPath true, 3 paths and 2 polylines give 5 paths
        /// after the original ones, and Polylines is left unassigned.
        /// </summary>
        private MapItemStorage CreateDrataraReducedSvgLayerStorage(IEnumerable<MapItem> dataItems, bool convertPolylineToPath, bool convertPolygonToPath)
        {
            // Lines
            var lines = dataItems.OfType<MapLine>().ToArray().Select(DrataraMapLine.FromMapLine);

            // Ellipse
            var ellipses = dataItems.OfType<MapEllipse>().ToArray().Select(DrataraMapEllipse.FromMapEllipse);

            // Rectangles
            var rectangles = dataItems.OfType<MapRectangle>().ToArray().Select(DrataraMapRectangle.FromMapRectangle);

            // Path
            var paths = dataItems.OfType<MapPath>().ToArray().Select(DrataraMapPath.FromMapPath).ToList().ToList();

            // Target container filled below; lines, ellipses and rectangles are mapped when their
            // lazy Select runs at ToArray.
            var reducedSVG = new DrataraReducedSvg();

            if (convertPolylineToPath)
            {
                var polylineItems = dataItems.OfType<MapPolyline>().ToArray();

                foreach (var polylineItem in polylineItems)
                {
                    paths.Add(DrataraMapPath.FromMapPolyline(polylineItem));
                }
            }
            else
                reducedSVG.Polylines = dataItems.OfType<MapPolyline>().ToArray().Select(DrataraMapPolyline.FromMapPolyline).ToArray();

            if (convertPolygonToPath)
            {
                var polygonItems = dataItems.OfType<MapPolygon>().ToArray();

                foreach (var polygonItem in polygonItems)
                {
                    paths.Add(DrataraMapPath.FromMapPolygon(polygonItem));
                }
            }
            else
                reducedSVG.Polygons = dataItems.OfType<MapPolygon>().ToArray().Select(DrataraMapPolygon.FromMapPolygon).ToArray();

            // Filling reducedSVG
            reducedSVG.Lines = lines.ToArray();
            reducedSVG.Ellipses = ellipses.ToArray();
            reducedSVG.Rectangles = rectangles.ToArray();
            reducedSVG.Paths = paths.ToArray();            

            // Returns a fresh storage, which replaces the visible layer's Data in
            // PrepareReducedLayer.
            return reducedSVG.CreateMapItemStorage();
        }

        #region Simplify settings
        #region Layout elemetns visibility checkboxes
        /// <summary>
        /// Matches items by exact runtime type against the entry's stored Type and applies the new
        /// check state; a rebuild refills the list with every entry checked.
        /// </summary>
        private void checkedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            foreach (var item in vectorLayer.Data.Items)
            {
                if (item.GetType() == (Type) checkedListBoxControl.Items[e.Index].Value)
                {
                    item.Visible = e.State == CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Both checkboxes are read so the other conversion choice is kept; the splash is closed at
        /// the end of PrepareReducedLayer.
        /// </summary>
        private void chkPolylineToPath_CheckedChanged(object sender, EventArgs e)
        {
            WaitSplashScreen.Show(this.ParentForm, SvgSimplifierLocalization.WaitDialogProcessingDescription, SvgSimplifierLocalization.WaitDialogTitle, true, true);

            PrepareReducedLayer(chkPolylineToPath.Checked, chkPolygonToPath.Checked);
        }

        private void chkPolygonToPath_CheckedChanged(object sender, EventArgs e)
        {
            WaitSplashScreen.Show(this.ParentForm, SvgSimplifierLocalization.WaitDialogProcessingDescription, SvgSimplifierLocalization.WaitDialogTitle, true, true);

            PrepareReducedLayer(chkPolylineToPath.Checked, chkPolygonToPath.Checked);
        }
        #endregion

        /// <summary>
        /// On track bar simplify level changed it is required to apply simplify again
        /// </summary>
        private void trackBarSimplifyLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Re-enables Apply so a new tolerance can be applied after an earlier run disabled the
            // button.
            btnApplySimplify.Enabled = true;
        }

        private void btnApplySimplify_Click(object sender, EventArgs e)
        {
            ShapeSimplifierBase simplifierMethod = null;

            // None returns before any splash is shown; the other two values pick the simplifier
            // class.
            switch ((int)cmbSimplifyMethod.EditValue)
            {
                case (int)SvgSimplifyMethod.None:
                    return;
                case (int)SvgSimplifyMethod.DouglasPeucker:
                    simplifierMethod = new DouglasPeuckerShapeSimplifier();
                    break;
                case (int)SvgSimplifyMethod.Visvalingam:
                    simplifierMethod = new VisvalingamShapeSimplifier();
                    break;
            }

            WaitSplashScreen.Show(this.ParentForm, SvgSimplifierLocalization.WaitDialogProcessingDescription, SvgSimplifierLocalization.WaitDialogTitle, true, true);

            // Simplifies the visible items in place using the bar value, 0 to 100; further clicks
            // work on already simplified shapes until a conversion toggle rebuilds from the
            // originals.
            mapControl.MapEditor.SimplifyItems(simplifierMethod, vectorLayer.Data.Items, trackBarSimplifyLevel.Value);

            WaitSplashScreen.Close(this.ParentForm);

            // Stays disabled until the tolerance or the method changes.
            btnApplySimplify.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when present, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a track bar labelled every 10 from 0 to 100 and starting at 100, a
        /// Cartesian map in meters with zoom limited to 0.51 to 5.01, a visible layer that starts
        /// on an empty storage with highlighting and selection off, and the event wiring for every
        /// handler above; most captions set here are replaced by Localize.
        /// </summary>
        private void InitializeComponent()
        {
            TrackBarLabel trackBarLabel1 = new TrackBarLabel();
            TrackBarLabel trackBarLabel2 = new TrackBarLabel();
            TrackBarLabel trackBarLabel3 = new TrackBarLabel();
            TrackBarLabel trackBarLabel4 = new TrackBarLabel();
            TrackBarLabel trackBarLabel5 = new TrackBarLabel();
            TrackBarLabel trackBarLabel6 = new TrackBarLabel();
            TrackBarLabel trackBarLabel7 = new TrackBarLabel();
            TrackBarLabel trackBarLabel8 = new TrackBarLabel();
            TrackBarLabel trackBarLabel9 = new TrackBarLabel();
            TrackBarLabel trackBarLabel10 = new TrackBarLabel();
            TrackBarLabel trackBarLabel11 = new TrackBarLabel();
            CartesianMapCoordinateSystem cartesianMapCoordinateSystem1 = new CartesianMapCoordinateSystem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnApplySimplify = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSimplifyMethod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.trackBarSimplifyLevel = new DevExpress.XtraEditors.TrackBarControl();
            this.chkPolygonToPath = new DevExpress.XtraEditors.CheckEdit();
            this.chkPolylineToPath = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.mapControl = new MapControl();
            this.vectorLayer = new VectorItemsLayer();
            this.mapItemStorage = new MapItemStorage();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupSimplify = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSimplifyMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSimplifyTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupElementsVisiblility = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.conversionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSimplifyMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimplifyLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimplifyLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolygonToPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolylineToPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSimplify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimplifyMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimplifyTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElementsVisiblility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnApplySimplify);
            this.layoutControl1.Controls.Add(this.cmbSimplifyMethod);
            this.layoutControl1.Controls.Add(this.trackBarSimplifyLevel);
            this.layoutControl1.Controls.Add(this.chkPolygonToPath);
            this.layoutControl1.Controls.Add(this.chkPolylineToPath);
            this.layoutControl1.Controls.Add(this.checkedListBoxControl);
            this.layoutControl1.Controls.Add(this.mapControl);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1306, 813);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnApplySimplify
            // 
            this.btnApplySimplify.Location = new System.Drawing.Point(1026, 416);
            this.btnApplySimplify.Name = "btnApplySimplify";
            this.btnApplySimplify.Size = new System.Drawing.Size(271, 22);
            this.btnApplySimplify.StyleController = this.layoutControl1;
            this.btnApplySimplify.TabIndex = 13;
            this.btnApplySimplify.Text = "Apply SimpliFy";
            this.btnApplySimplify.Click += new EventHandler(this.btnApplySimplify_Click);
            // 
            // cmbSimplifyMethod
            // 
            this.cmbSimplifyMethod.EditValue = 1;
            this.cmbSimplifyMethod.Location = new System.Drawing.Point(1115, 330);
            this.cmbSimplifyMethod.Name = "cmbSimplifyMethod";
            this.cmbSimplifyMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSimplifyMethod.Properties.DropDownRows = 3;
            this.cmbSimplifyMethod.Size = new System.Drawing.Size(180, 20);
            this.cmbSimplifyMethod.StyleController = this.layoutControl1;
            this.cmbSimplifyMethod.TabIndex = 12;
            // 
            // trackBarSimplifyLevel
            // 
            this.trackBarSimplifyLevel.EditValue = 100;
            this.trackBarSimplifyLevel.Location = new System.Drawing.Point(1026, 372);
            this.trackBarSimplifyLevel.MaximumSize = new System.Drawing.Size(0, 50);
            this.trackBarSimplifyLevel.Name = "trackBarSimplifyLevel";
            this.trackBarSimplifyLevel.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarSimplifyLevel.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            trackBarLabel2.Label = "10";
            trackBarLabel2.Value = 10;
            trackBarLabel3.Label = "20";
            trackBarLabel3.Value = 20;
            trackBarLabel4.Label = "30";
            trackBarLabel4.Value = 30;
            trackBarLabel5.Label = "40";
            trackBarLabel5.Value = 40;
            trackBarLabel6.Label = "50";
            trackBarLabel6.Value = 50;
            trackBarLabel7.Label = "60";
            trackBarLabel7.Value = 60;
            trackBarLabel8.Label = "70";
            trackBarLabel8.Value = 70;
            trackBarLabel9.Label = "80";
            trackBarLabel9.Value = 80;
            trackBarLabel10.Label = "90";
            trackBarLabel10.Value = 90;
            trackBarLabel11.Label = "100";
            trackBarLabel11.Value = 100;
            this.trackBarSimplifyLevel.Properties.Labels.AddRange(new TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6,
            trackBarLabel7,
            trackBarLabel8,
            trackBarLabel9,
            trackBarLabel10,
            trackBarLabel11});
            this.trackBarSimplifyLevel.Properties.Maximum = 100;
            this.trackBarSimplifyLevel.Properties.ShowLabels = true;
            this.trackBarSimplifyLevel.Size = new System.Drawing.Size(271, 50);
            this.trackBarSimplifyLevel.StyleController = this.layoutControl1;
            this.trackBarSimplifyLevel.TabIndex = 11;
            this.trackBarSimplifyLevel.Value = 100;
            this.trackBarSimplifyLevel.EditValueChanged += new EventHandler(this.trackBarSimplifyLevel_EditValueChanged);
            // 
            // chkPolygonToPath
            // 
            this.chkPolygonToPath.Location = new System.Drawing.Point(1028, 269);
            this.chkPolygonToPath.Name = "chkPolygonToPath";
            this.chkPolygonToPath.Properties.Caption = "Polygon to path (recommended)";
            this.chkPolygonToPath.Size = new System.Drawing.Size(267, 18);
            this.chkPolygonToPath.StyleController = this.layoutControl1;
            this.chkPolygonToPath.TabIndex = 8;
            this.chkPolygonToPath.CheckedChanged += new EventHandler(this.chkPolygonToPath_CheckedChanged);
            // 
            // chkPolylineToPath
            // 
            this.chkPolylineToPath.Location = new System.Drawing.Point(1028, 243);
            this.chkPolylineToPath.Name = "chkPolylineToPath";
            this.chkPolylineToPath.Properties.Caption = "Polyline to path (recommended)";
            this.chkPolylineToPath.Size = new System.Drawing.Size(267, 18);
            this.chkPolylineToPath.StyleController = this.layoutControl1;
            this.chkPolylineToPath.TabIndex = 7;
            this.chkPolylineToPath.CheckedChanged += new EventHandler(this.chkPolylineToPath_CheckedChanged);
            // 
            // checkedListBoxControl
            // 
            this.checkedListBoxControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.checkedListBoxControl.CheckOnClick = true;
            this.checkedListBoxControl.Location = new System.Drawing.Point(1028, 32);
            this.checkedListBoxControl.Name = "checkedListBoxControl";
            this.checkedListBoxControl.SelectionMode = SelectionMode.None;
            this.checkedListBoxControl.Size = new System.Drawing.Size(267, 168);
            this.checkedListBoxControl.StyleController = this.layoutControl1;
            this.checkedListBoxControl.TabIndex = 6;
            this.checkedListBoxControl.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl_ItemCheck);
            // 
            // mapControl
            // 
            this.mapControl.CenterPoint = new GeoPoint(0D, 0D);
            cartesianMapCoordinateSystem1.MeasureUnit = MeasureUnit.Meter;
            this.mapControl.CoordinateSystem = cartesianMapCoordinateSystem1;
            this.mapControl.Layers.Add(this.vectorLayer);
            this.mapControl.Location = new System.Drawing.Point(2, 2);
            this.mapControl.MapEditor.AllowSaveActions = false;
            this.mapControl.MapEditor.CanRemoveItems = false;
            this.mapControl.MaxZoomLevel = 5.01D;
            this.mapControl.MinZoomLevel = 0.51D;
            this.mapControl.Name = "mapControl";
            this.mapControl.NavigationPanelOptions.BackgroundStyle.Fill = System.Drawing.Color.Transparent;
            this.mapControl.NavigationPanelOptions.ShowCoordinates = false;
            this.mapControl.NavigationPanelOptions.ShowKilometersScale = false;
            this.mapControl.NavigationPanelOptions.ShowMilesScale = false;
            this.mapControl.NavigationPanelOptions.ShowScrollButtons = false;
            this.mapControl.NavigationPanelOptions.ZoomingStep = 0.25D;
            this.mapControl.Size = new System.Drawing.Size(1013, 809);
            this.mapControl.TabIndex = 4;
            this.vectorLayer.Data = this.mapItemStorage;
            this.vectorLayer.EnableHighlighting = false;
            this.vectorLayer.EnableSelection = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.groupSimplify,
            this.groupElementsVisiblility,
            this.conversionGroup});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1306, 813);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mapControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1017, 813);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1017, 447);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(289, 366);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupSimplify
            // 
            this.groupSimplify.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemSimplifyMethod,
            this.itemSimplifyTolerance,
            this.layoutControlItem2});
            this.groupSimplify.Location = new System.Drawing.Point(1017, 298);
            this.groupSimplify.Name = "groupSimplify";
            this.groupSimplify.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupSimplify.Size = new System.Drawing.Size(289, 149);
            // 
            // itemSimplifyMethod
            // 
            this.itemSimplifyMethod.Control = this.cmbSimplifyMethod;
            this.itemSimplifyMethod.Location = new System.Drawing.Point(0, 0);
            this.itemSimplifyMethod.Name = "cmbSimplifyMethod";
            this.itemSimplifyMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSimplifyMethod.Size = new System.Drawing.Size(275, 28);
            this.itemSimplifyMethod.Text = "Simplify Method";
            this.itemSimplifyMethod.TextSize = new System.Drawing.Size(75, 13);
            // 
            // itemSimplifyTolerance
            // 
            this.itemSimplifyTolerance.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemSimplifyTolerance.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemSimplifyTolerance.Control = this.trackBarSimplifyLevel;
            this.itemSimplifyTolerance.Location = new System.Drawing.Point(0, 28);
            this.itemSimplifyTolerance.MaxSize = new System.Drawing.Size(0, 60);
            this.itemSimplifyTolerance.MinSize = new System.Drawing.Size(79, 60);
            this.itemSimplifyTolerance.Name = "itemSimplifyTolerance";
            this.itemSimplifyTolerance.Size = new System.Drawing.Size(275, 60);
            this.itemSimplifyTolerance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSimplifyTolerance.Text = "Tolerance (%)";
            this.itemSimplifyTolerance.TextLocation = DevExpress.Utils.Locations.Top;
            this.itemSimplifyTolerance.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnApplySimplify;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(275, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupElementsVisiblility
            // 
            this.groupElementsVisiblility.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.groupElementsVisiblility.Location = new System.Drawing.Point(1017, 0);
            this.groupElementsVisiblility.Name = "groupElementsVisiblility";
            this.groupElementsVisiblility.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupElementsVisiblility.Size = new System.Drawing.Size(289, 211);
            this.groupElementsVisiblility.Text = "Elements Visibility";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutControlItem3.Control = this.checkedListBoxControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(275, 176);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // conversionGroup
            // 
            this.conversionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.conversionGroup.Location = new System.Drawing.Point(1017, 211);
            this.conversionGroup.Name = "conversionGroup";
            this.conversionGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.conversionGroup.Size = new System.Drawing.Size(289, 87);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkPolylineToPath;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(275, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkPolygonToPath;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(275, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // SvgSimplifierControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SvgSimplifierControl";
            this.Size = new System.Drawing.Size(1306, 813);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSimplifyMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimplifyLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSimplifyLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolygonToPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolylineToPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSimplify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimplifyMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSimplifyTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElementsVisiblility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conversionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
