using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System.Collections;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Representa la interfaz de los detalles de un formato de entrada de ta
    /// </summary>
    public class TaEntryFormatDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView, Racs.Application.Views.StandardView.Common.ITaEntryFormatDetailsView, Racs.Application.Views.StandardView.Common.ITaEntryFormatDetailsViewLocalizableElements, Racs.Application.Views.StandardView.Common.ITaEntryFormatDetailsViewEvents
    {
        public TaEntryFormatDetailsView()
        {
            InitializeComponent();
            var contextMenu = new System.Windows.Forms.ContextMenu();
            components.Add(contextMenu);
        }

        private void TaEntryFormatDetailControlLoad(object sender, System.EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            taEntryFormatDetailsControl.SetDelimiterEditorToDisable();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Dratara.Application.Commands.CommandCode.View:
                    base.SetCommandState(command, commandState);
                    taEntryFormatDetailsControl.txtID.Enabled = true;           // Habilitamos el campo del Id para que se no se vea deshabilitado.
                    taEntryFormatDetailsControl.txtID.Properties.ReadOnly = true;  // Lo hponemos como readonly para que no se pueda modificar.
                    break;
                case Dratara.Application.Commands.CommandCode.ImportationReport:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case Dratara.Application.Commands.CommandCode.Add:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            taEntryFormatDetailsControl.ClearControls();
        }

        public new Racs.Application.Views.StandardView.Common.ITaEntryFormatDetailsViewEvents EventsHandler
        {
            get => (Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(TaEntryFormat TaEntryFormat)
        {
            taEntryFormatDetailsControl.FillControls(TaEntryFormat);
        }

        public void FillLists(IList exportFormatTypes, IList paddingModes)
        {
            taEntryFormatDetailsControl.FillLists(exportFormatTypes, paddingModes);
        }

        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        public string LabelName { set { taEntryFormatDetailsControl.LabelName = value; } }

        public string LabelCardNumberLength { set { taEntryFormatDetailsControl.LabelCardNumberLength = value; }}

        public string LabelTaNumberLength { set { taEntryFormatDetailsControl.LabelTaNumberLength = value; }}

        public string LabelTaModeTypeEntry { set { taEntryFormatDetailsControl.LabelTaModeTypeEntry = value; } }

        public string LabelTaModeTypeExit { set { taEntryFormatDetailsControl.LabelTaModeTypeExit = value; }}

        public string LabelTaModeTypeNone { set { taEntryFormatDetailsControl.LabelTaModeTypeNone = value; } }

        public string LabelTaModeStatusBusiness { set { taEntryFormatDetailsControl.LabelTaModeStatusBusiness = value; } }

        public string LabelTaModeStatusNormal { set { taEntryFormatDetailsControl.LabelTaModeStatusNormal = value; } }

        public string LabelTaModeStatusPrivate { set { taEntryFormatDetailsControl.LabelTaModeStatusPrivate = value; } }

        public string LabelDateTimeFormat { set { taEntryFormatDetailsControl.LabelDateTimeFormat = value; } }

        public string LabelApNameLength { set { taEntryFormatDetailsControl.LabelApNameLength = value; } }

        public string LabelCustomText { set { taEntryFormatDetailsControl.LabelCustomText = value; } }

        public string LabelDelimiter { set { taEntryFormatDetailsControl.LabelDelimiter = value; } }

        public string LabelDescription { set { taEntryFormatDetailsControl.LabelDescription = value; } }

        public string DateFormatTabCaption { set { taEntryFormatDetailsControl.DateFormatTabCaption = value; } }

        public string TaModeTypeTabCaption { set { taEntryFormatDetailsControl.TaModeTypeTabCaption = value; } }

        public string TaModeStatusTabCaption { set { taEntryFormatDetailsControl.TaModeStatusTabCaption = value; } }

        public string LengthLimitersTabCaption { set { taEntryFormatDetailsControl.LengthLimitersTabCaption = value; } }

        public string OthersTextTabCaption { set { taEntryFormatDetailsControl.OthersTabCaption = value; } }

        public string GroupGeneralText { set { taEntryFormatDetailsControl.GroupGeneralText = value; } }

        public string CardNumberGroupCaption { set { taEntryFormatDetailsControl.CardNumberGroupCaption = value; } }

        public string TaNumberGroupCaption { set { taEntryFormatDetailsControl.TaNumberGroupCaption = value; } }

        public string ExportFormatLabel { set { taEntryFormatDetailsControl.ExportFormatLabelCaption = value; } }

        public string PaddingModeLabel { set { taEntryFormatDetailsControl.PaddingModeLabelCaption = value; } }

        public string CutFromLeftLabel { set { taEntryFormatDetailsControl.CutFromLeftLabelCaption = value; } }

        public string RowCounterStartValueLabel { set { taEntryFormatDetailsControl.RowCountStartValueLabelCaption = value; } }

        public string ReportColumnsGroupCaption { set { taEntryFormatDetailsControl.ReportColumnsGroupCaption = value; } }

        public string NewLineAtEndCaption { set { taEntryFormatDetailsControl.NewLineAtEndCaption = value; } }

        public string NewLineAtEndAdditionalInfo { set { taEntryFormatDetailsControl.NewLineAtEndAdditionalInfo = value; } }

        
        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaEntryFormatDetailsView));
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            taEntryFormatDetailsControl = new TaEntryFormatDetailsControl();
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
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(taEntryFormatDetailsControl);
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(752, 408);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.taEntryFormatDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(752, 408);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 386);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(752, 22);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(748, 36);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(752, 40);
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
            this.lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(752, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(739, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 346);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // taEntryFormatDetailsControl
            // 
            this.taEntryFormatDetailsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.taEntryFormatDetailsControl, null);
            this.taEntryFormatDetailsControl.Location = new System.Drawing.Point(0, 40);
            this.taEntryFormatDetailsControl.MaximumSize = new System.Drawing.Size(750, 346);
            this.taEntryFormatDetailsControl.Name = "taEntryFormatDetailsControl";
            this.taEntryFormatDetailsControl.RemoveIdField = false;
            this.taEntryFormatDetailsControl.ShowItemsList = true;
            this.taEntryFormatDetailsControl.Size = new System.Drawing.Size(739, 346);
            this.taEntryFormatDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = taEntryFormatDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(739, 346);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // TaEntryFormatDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "TaEntryFormatDetailsView";
            this.Size = new System.Drawing.Size(752, 428);
            this.Load += new System.EventHandler(this.TaEntryFormatDetailControlLoad);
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


        private System.ComponentModel.IContainer components;
        private TaEntryFormatDetailsControl taEntryFormatDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
    }
}
