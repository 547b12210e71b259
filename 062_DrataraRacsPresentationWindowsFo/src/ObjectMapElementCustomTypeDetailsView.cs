/*
 * Presents one ObjectMapElementCustomType for viewing by forwarding all data and captions to one
 * embedded ObjectMapElementCustomTypeDataControl, which InitializeComponent places inside the base
 * view's layoutControl1. The lookup lists and the entity arrive through the Fill methods, and the
 * Label and caption setters push localized text into the same control. The Load handler then
 * switches the view's children to read-only. SetCommandState intercepts command codes 1 and 7 and
 * passes every other code on to DetailsView.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout;
    using Dratara.Infrastructure.GraphicsMap.Persistance;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Racs.Application.Views.StandardView;
    #endregion

    /// <summary>
    /// Summary description for ObjectMapElementCustomTypeDetailsView.
    /// </summary>
    public class ObjectMapElementCustomTypeDetailsView : DetailsView, IObjectMapElementCustomTypeDetailsView
    {
        /// <summary>
        /// Holds the designer-created components, which are released in Dispose when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ObjectMapElementCustomTypeDataControl mapElementCustomTypeDataControl;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;


        public ObjectMapElementCustomTypeDetailsView()
        {
            // Must run first, because it creates mapElementCustomTypeDataControl, which the next
            // call dereferences.
            InitializeComponent();
            mapElementCustomTypeDataControl.HideActionButtonsForIconsEditor();
        }
        

        /// <summary>
        /// Hooked to Load at the end of InitializeComponent, so the read-only switch happens when
        /// the view loads, not during construction.
        /// </summary>
        private void ObjectMapElementCustomTypeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Applies read-only to the children of the whole view, not just the data control,
            // through the shared helper.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region Main metods
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is consumed here and never reaches DetailsView, so the base handling for
                // it does not run.
                case 1:
                    {
                        break;
                    }
                case 7:
                    {
                        // Code 7 hides the print button with Never whatever commandState says, and
                        // the base is not called for this code.
                        DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                        break;
                    }
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override void ClearControls()
        {
            mapElementCustomTypeDataControl.ClearControl();
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter's cast returns null when there
        /// is no handler, but throws InvalidCastException if the base holds a handler of another
        /// type.
        /// </summary>
        public new IObjectMapElementCustomTypeDetailsViewEvents EventsHandler
        {
            get { return (IObjectMapElementCustomTypeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        public void FillControls(ObjectMapElementCustomType objectMapElementCustomType)
        {
            mapElementCustomTypeDataControl.FillControl(objectMapElementCustomType);
            // Reading StateAppearances dereferences the argument, so a null entity fails here at
            // the latest. ToList hands the control a separate list of the appearances.
            mapElementCustomTypeDataControl.FIllStateValueAppearances(objectMapElementCustomType.StateAppearances.ToList());
        }

        public void FillObjectTypes(System.Collections.Generic.IList<ListItem> objectTypes)
        {
            mapElementCustomTypeDataControl.FIllObjectTypes(objectTypes);
        }

        public void FillMapItemAnimationEffectList(System.Collections.Generic.IList<ListItem> items)
        {
            mapElementCustomTypeDataControl.FillMapItemAnimationEffectList(items);
        }

        public void OnTestCommand()
        {
            // The null-conditional call means nothing happens when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Elements

        public string LabelName
        {
            // Write-only: each caption passes straight to the data control and cannot be read back
            // from the view.
            set { mapElementCustomTypeDataControl.LabelName = value; }
        }

        public string LabelDescription
        {
            set { mapElementCustomTypeDataControl.LabelDescription = value; }
        }

        public string LabelObjectType
        {
            set { mapElementCustomTypeDataControl.LabelObjectType = value; }
        }

        public string LabelMapItemAlarmAnimationEffect
        {
            set { mapElementCustomTypeDataControl.LabelMapItemAlarmAnimationEffect = value; }
        }

        public string GroupStatesIconCaption
        {
            set { mapElementCustomTypeDataControl.GroupStatesIconCaption = value; }
        }

        public string GroupGeneralCaption
        {
            set { mapElementCustomTypeDataControl.GroupGeneralCaption = value; }
        }

        public string DefaultIconText
        {
            // This is the only caption setter whose target has a different name: the text goes to
            // PictureEditDefaultIconText.
            set { mapElementCustomTypeDataControl.PictureEditDefaultIconText = value; }
        }

        public string StateIconControlLabelColorText
        {
            set { mapElementCustomTypeDataControl.StateIconControlLabelColorText = value; }
        }

        public string StateIconControlLabelTextColorText
        {
            set { mapElementCustomTypeDataControl.StateIconControlLabelTextColorText = value; }
        }
        #endregion




        #endregion

        private void mapElementCustomTypeDataControl_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, while base.Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapElementCustomTypeDetailsView));
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.mapElementCustomTypeDataControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectMapElementCustomTypeDataControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, "Racs.Visio.Editors.Objects.ObjectMapElementCustomTypesEditors.layoutControl1.Ac" +
        "cessibleName");
            this.layoutControl1.Controls.Add(this.mapElementCustomTypeDataControl);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1239, 399);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.mapElementCustomTypeDataControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1239, 399);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 379);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1193, 20);
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, "Racs.Visio.Editors.Objects.ObjectMapElementCustomTypesEditors.DetailControlToo" +
        "lbar.AccessibleName");
            this.DetailControlToolbar.Size = new System.Drawing.Size(1235, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1239, 40);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1239, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1193, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(46, 399);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // mapElementCustomTypeDataControl
            // 
            this.controlIdExtender.SetControlId(this.mapElementCustomTypeDataControl, "Racs.Visio.Editors.ObjectMapElementCustomTypeDataControl.mapElementCustomTypeDa" +
        "taControl.AccessibleName");
            this.mapElementCustomTypeDataControl.ItemIdEnabled = false;
            this.mapElementCustomTypeDataControl.ItemIdVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.mapElementCustomTypeDataControl.ItemNameEnabled = true;
            this.mapElementCustomTypeDataControl.ItemObjectTypeEnabled = true;
            this.mapElementCustomTypeDataControl.Location = new System.Drawing.Point(2, 2);
            this.mapElementCustomTypeDataControl.Name = "mapElementCustomTypeDataControl";
            this.mapElementCustomTypeDataControl.Size = new System.Drawing.Size(1189, 395);
            this.mapElementCustomTypeDataControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mapElementCustomTypeDataControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1193, 399);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ObjectMapElementCustomTypeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "Racs.Visio.Editors.Objects.ObjectMapElementCustomTypes.AccessibleName");
            this.Name = "ObjectMapElementCustomTypeDetailsView";
            this.Size = new System.Drawing.Size(1239, 419);
            this.Load += new System.EventHandler(this.ObjectMapElementCustomTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
