/*
 * Lets the user edit one ObjectMapElementCustomType through the same
 * ObjectMapElementCustomTypeDataControl used for viewing, here docked to fill layoutControl2 above
 * the OK/Cancel bar of EditView. The Fill methods load the lookup lists and the entity. The view
 * properties read the entered values back directly from the data control. The designer disables
 * the name and object type fields, and FillControls re-enables the name only for types not marked
 * IsInBuild. Validation results are routed to the base ShowErrors.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region Using Directives

    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraLayout;
    using DevExpress.XtraWizard;
    using Dratara.Infrastructure.GraphicsMap.Persistance;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Racs.Application.Views.StandardView;
    #endregion
    /// <summary>
    /// Summary description for ObjectMapElementCustomTypeEditView.
    /// </summary>
    public class ObjectMapElementCustomTypeEditView : EditView, IObjectMapElementCustomTypeEditView
    {
        /// <summary>
        /// Holds the designer-created components, which are released in Dispose when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Separate layout host for the data control, docked to fill the area between the error
        /// label and the button bar.
        /// </summary>
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private ObjectMapElementCustomTypeDataControl mapElementCustomTypeDataControl;
        private LayoutControlItem layoutControlItem1;

        public ObjectMapElementCustomTypeEditView()
        {
            InitializeComponent();
        }

        #region Main metods
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is consumed without calling EditView. Unlike the details view, no other
                // code is intercepted here.
                case 1:
                    {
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

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Validation results are passed unchanged to the base ShowErrors, so showing the
            // errors is left to EditView.
            ShowErrors(validationResult);
        }
        #endregion

        /// <summary>
        /// Typed view of the base handler. The cast yields null when there is no handler and throws
        /// InvalidCastException for a handler of another type.
        /// </summary>
        public new IObjectMapElementCustomTypeEditViewEvents EventsHandler
        {
            get { return (IObjectMapElementCustomTypeEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        public void FillControls(ObjectMapElementCustomType objectMapElementCustomType)
        {
            mapElementCustomTypeDataControl.FillControl(objectMapElementCustomType);
            // A null entity fails here at the latest. ToList gives the control its own list of the
            // appearances.
            mapElementCustomTypeDataControl.FIllStateValueAppearances(objectMapElementCustomType.StateAppearances.ToList());
            // Overrides the designer default ItemNameEnabled = false for each entity loaded. A
            // type with IsInBuild true keeps its name locked, and one with IsInBuild false gets an
            // editable name.
            mapElementCustomTypeDataControl.ItemNameEnabled = !objectMapElementCustomType.IsInBuild;
        }

        public void FillObjectTypes(System.Collections.Generic.IList<ListItem> objectTypes)
        {
            mapElementCustomTypeDataControl.FIllObjectTypes(objectTypes);
        }

        public void FillMapItemAnimationEffectList(System.Collections.Generic.IList<ListItem> items)
        {
            mapElementCustomTypeDataControl.FillMapItemAnimationEffectList(items);
        }

        #region View Properties

        /// <summary>
        /// Each property reads the data control at the moment it is called, so it reflects the
        /// user's current input rather than the entity that was filled in.
        /// </summary>
        public string ObjectName => mapElementCustomTypeDataControl.ObjectName;

        public string Description => mapElementCustomTypeDataControl.Description;

        /// <summary>
        /// Returned as the byte the data control exposes for the chosen animation effect.
        /// </summary>
        public byte MapItemAlarmAnimationEffect => mapElementCustomTypeDataControl.MapItemAlarmAnimationEffect;

        /// <summary>
        /// Returned as the data control gives it, with no copy made here.
        /// </summary>
        public System.Collections.Generic.ICollection<ObjectMapElementCustomTypeStateAppearance> StateAppearances => mapElementCustomTypeDataControl.StateAppearances;


        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion


        #region Localizable Elements

        public string LabelName
        {
            // Write-only captions, forwarded unchanged to the data control.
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
            // The text goes to PictureEditDefaultIconText on the data control.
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



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, and base.Dispose runs either
            // way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapElementCustomTypeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.mapElementCustomTypeDataControl = new Dratara.Racs.Presentation.WindowsForms.Views.ObjectMapElementCustomTypeDataControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, "Racs.Visio.Editors.ObjectMapElementCustomTypeEdit.OkButton.AccessibleName");
            this.btnOK.Location = new System.Drawing.Point(988, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "Racs.Visio.Editors.ObjectMapElementCustomTypeEdit.CancelButton.AccessibleName");
            this.btnCancel.Location = new System.Drawing.Point(1078, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "Racs.Visio.Editors.ObjectMapElementCustomTypeDateEdit.layoutControlBase.Accessib" +
        "leName");
            this.layoutControlBase.Location = new System.Drawing.Point(0, 637);
            this.layoutControlBase.Size = new System.Drawing.Size(1166, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(1166, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, "Racs.Visio.Editors.Objects.ObjectMapElementCustomTypeEditors.layoutControl2.Acce" +
        "ssibleName");
            this.layoutControl2.Controls.Add(this.mapElementCustomTypeDataControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1166, 617);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // mapElementCustomTypeDataControl
            // 
            this.controlIdExtender.SetControlId(this.mapElementCustomTypeDataControl, "Racs.Visio.Editors.ObjectMapElementCustomTypeDataControl.mapElementCustomTypeDa" +
        "taControl.AccessibleName");
            this.mapElementCustomTypeDataControl.ItemIdEnabled = false;
            this.mapElementCustomTypeDataControl.ItemIdVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.mapElementCustomTypeDataControl.ItemNameEnabled = false;
            this.mapElementCustomTypeDataControl.ItemObjectTypeEnabled = false;
            this.mapElementCustomTypeDataControl.Location = new System.Drawing.Point(2, 2);
            this.mapElementCustomTypeDataControl.Name = "mapElementCustomTypeDataControl";
            this.mapElementCustomTypeDataControl.Size = new System.Drawing.Size(1162, 613);
            this.mapElementCustomTypeDataControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1166, 617);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mapElementCustomTypeDataControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1166, 617);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ObjectMapElementCustomTypeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "Racs.Visio.Editors.Objects.ObjectMapElementCustomType.Editors.AccessibleName");
            this.Controls.Add(this.layoutControl2);
            this.Name = "ObjectMapElementCustomTypeEditView";
            this.ParentHeight = 665;
            this.ParentWidth = 1166;
            this.Size = new System.Drawing.Size(1166, 665);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }







        #endregion
    }
}
