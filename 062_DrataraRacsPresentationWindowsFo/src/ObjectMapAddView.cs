using DevExpress.LookAndFeel;
using DevExpress.Utils;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ObjectMapAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, Application.Views.StandardView.IObjectMapAddView, Dratara.Application.Views.StandardView.Core.IAddView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Application.Views.StandardView.IObjectMapAddViewEvents
    {
        /// <summary>
        /// Control for setting source of map
        /// </summary>
        private MapPictureSelectControl _mapPictureSelectControl;

        public ObjectMapAddView()
        {
            InitializeComponent();

            // The picture selector is hosted inside panelControl, which the Map Source group lays
            // out.
            _mapPictureSelectControl = new MapPictureSelectControl();
            panelControl.Controls.Add(_mapPictureSelectControl);
            // This is subscribed only after _mapPictureSelectControl exists, because the handler
            // writes to it.
            cmbBackgroundType.EditValueChanged += new EventHandler(BackgroundTypeChanged);
        }

        private void BackgroundTypeChanged(object sender, EventArgs e)
        {
            // Unboxing needs a boxed byte. The Fill* methods add items typed as byte for this
            // reason. A null EditValue or a value of another type throws here.
            _mapPictureSelectControl.MapImageType = (byte)cmbBackgroundType.EditValue;

            // The render-mode row is shown only for background type 0. Its empty spacer sits on
            // the same row (y = 56), so both are switched together to avoid leaving half a row
            // behind.
            itemBackgroundRenderMode.Visibility = renderModeSpaceItem.Visibility = (byte)cmbBackgroundType.EditValue == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {

            // The state for command code 1 is never passed to the base view. Every other command
            // is passed through.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Clears all view controls
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            // Only the text and picture data are reset. The three combo selections keep their
            // current values.
            _mapPictureSelectControl.Thumbnail = null;
            _mapPictureSelectControl.MapSource = null;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            base.ShowErrors(validationResult, new Control[] { txtName, txtName, txtDescription, _mapPictureSelectControl.MapBackgroundControl });
        }


        #region Events handler and lists


        /// <summary>
        /// Gets and sets the handler of the view events
        /// </summary>
        public new Application.Views.StandardView.IObjectMapAddViewEvents EventsHandler
        {
            // The setter accepts only IObjectMapAddViewEvents. A handler of another type set
            // through the base property makes this cast throw.
            get { return (Application.Views.StandardView.IObjectMapAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        /// <summary>
        /// Fills <see cref="DevExpress.XtraEditors.ImageComboBoxEdit" /> control with map background types.
        /// </summary>
        /// <param name="items">Items to show in the control.</param>
        public void FillMapBackgroundTypeList(IList<ListItem> items)
        {
            // Items are typed as byte so that EditValue unboxes in MapBackgroundTypeValue and
            // BackgroundTypeChanged.
            cmbBackgroundType.AddItemsFromListItems(items, typeof(byte));
        }


        /// <summary>
        /// Fills <see cref="DevExpress.XtraEditors.ImageComboBoxEdit" /> control with map item animation effect.
        /// </summary>
        /// <param name="items">Items to show in the control.</param>
        public void FillMapItemAnimationEffectList(IList<ListItem> items)
        {
            cmbMapItemAnimationEffect.AddItemsFromListItems(items, typeof(byte));
        }

        /// <summary>
        /// Fills <see cref="DevExpress.XtraEditors.ImageComboBoxEdit" /> control with map background render modes.
        /// </summary>
        /// <param name="items">Items to show in the control.</param>
        public void FIllMapBackgroundRenderModeList(IList<ListItem> items)
        {
            cmbBackgroundRenderMode.AddItemsFromListItems(items, typeof(byte));
        }

        /// <summary>
        /// Sets default values
        /// </summary>
        public void SetDefaultValues(ObjectMap objectMap)
        {
            txtName.Text = objectMap.Name;
            // Setting EditValue raises EditValueChanged, which runs BackgroundTypeChanged. That
            // updates the picture control and the render-mode row. The value must box as a byte
            // for the cast there.
            cmbBackgroundType.EditValue = objectMap.MapBackgroundType;
            cmbBackgroundRenderMode.EditValue = objectMap.BackgroundRenderMode;
            cmbMapItemAnimationEffect.EditValue = objectMap.AlarmAnimationEffect;
        }

        #endregion

        #region Implementation of IObjectMapAddView


        /// <summary>
        /// Gets the map name
        /// </summary>
        public string MapName
        {
            get { return txtName.Text; }
        }


        /// <summary>
        /// Gets the map type value
        /// </summary>
        public byte Type
        {
            // This is always 0, whatever the operator enters.
            get { return 0; }
        }


        /// <summary>
        /// Gets the map description
        /// </summary>
        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// Gets the map background type value
        /// </summary>
        public byte MapBackgroundTypeValue
        {
            // This throws if no background type has been selected, because a null EditValue cannot
            // be unboxed to byte.
            get { return (byte)cmbBackgroundType.EditValue; }
        }

        /// <summary>
        /// Gets the map background mode value
        /// </summary>

        public byte MapBackgroundRenderMode
        {
            // This throws while no render mode is selected. That includes the case where the row
            // is hidden and nothing was ever assigned.
            get { return (byte)cmbBackgroundRenderMode.EditValue; }
        }

        /// <summary>
        /// Gets the map item animation effect
        /// </summary>
        public byte MapItemAnimationEffect
        {
            // This throws if no animation effect is selected.
            get { return (byte)cmbMapItemAnimationEffect.EditValue; }
        }
        
        /// <summary>
        /// Gets source data for new map image or document
        /// </summary>
        public byte[] Source
        {
            // This is null after ClearControls until a map file is loaded.
            get { return _mapPictureSelectControl.MapSource; }
        }

        /// <summary>
        /// Gets thumbnail data for new map image
        /// </summary>
        public byte[] Thumbnail
        {
            get { return _mapPictureSelectControl.Thumbnail; }
        }

        public void OnTestCommand()
        {
            // This does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map name label.
        /// </summary>
        public string LabelName
        {
            // CustomizationFormText is kept equal to Text so the layout customization form shows
            // the same caption.
            set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map description label.
        /// </summary>
        public string LabelDescription
        {
            set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map background type label.
        /// </summary>
        public string LabelBackgroundType
        {
            set { this.itemMapBackgroundType.Text = value; }
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map background render mode label.
        /// </summary>
        public string LabelBackgroundRenderMode
        {
            set { this.itemBackgroundRenderMode.Text = value; }
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map item animation effect label.
        /// </summary>
        public string LabelMapItemAnimationEffect
        {
            set { this.itemCmbMapItemAnimationEffect.Text = value; }
        }

        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map general group label.
        /// </summary>
        public string GroupGeneralText
        {
            set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
        }


        /// <summary>
        /// Sets <see cref="DevExpress.XtraLayout.LayoutControlItem"/> text for Map source group label.
        /// </summary>
        public string GroupMapSourceText
        {
            set { this.groupSource.Text = this.groupSource.CustomizationFormText = value; }
        }


        /// <summary>
        /// Sets text for button which is opening dialog for loading map image.
        /// </summary>
        public string ButtonLoadPictureText
        {
            set { _mapPictureSelectControl.LoadImageText = value; }
        }


        /// <summary>
        /// Sets text for button which is opening dialog for loading map image from Dwg, Dwf, Dxf file.
        /// </summary>
        public string ButtonLoadPictureFromCadFileText
        {
            set { _mapPictureSelectControl.LoadImageFromCadFileText = value; }
        }

        /// <summary>
        /// Sets text for info label which is indicating svg image was not loaded because of features that are not
        /// supported by system.
        /// </summary>
        public string LabelSvgIncompatibilityText
        {
            set { _mapPictureSelectControl.SvgIncompatibilityInfoText = value; }
        }

        /// <summary>
        /// Sets title for tool tip which is showing SVG features that are not
        /// supported by system.
        /// </summary>
        public string SvgUnsupportedTagsToolTipTitleText
        {
            set { _mapPictureSelectControl.SvgUnsupportedTagsToolTipTitleText = value; }
        }

        public string HighEndVideoAdapterRecommendedWaringTitle
        {
            set { this._mapPictureSelectControl.HighEndVideoAdapterRecommendedWaringTitle = value; }
        }

        public string HighEndVideoAdapterRecommendedWaringMessage
        {
            set { this._mapPictureSelectControl.HighEndVideoAdapterRecommendedWaringMessage = value; }
        }
        #endregion
    }
}
