/*
 * Fills a tooltip that shows one hotel room map element: a title plus seven rows, each with a
 * localized caption, a colored state square and a localized state description. FillControl drives
 * the work in a fixed order: it stores the element in _owner, draws the squares, sets the texts,
 * and then locks the control's width to the widest row. _owner must be set first because the image
 * and text steps read from it, and sizing must come last because it measures the text just
 * assigned. The localization tool supplies every caption and description, and it is disposed
 * together with this control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.Components.ToolTips
{
    internal partial class HotelToolTipControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Room element currently shown; it is replaced on each FillControl call and cleared in
        /// Dispose.
        /// </summary>
        private HotelRoomMapPointerElement _owner;
        /// <summary>
        /// Source of captions and state descriptions; Dispose disposes it, so the caller must not
        /// use it after this control is disposed.
        /// </summary>
        private readonly MapLocalizationTool _localizationMapLocalizationTool;

        public HotelToolTipControl(MapLocalizationTool localizationMapLocalizationTool)
        {
            InitializeComponent();
            _localizationMapLocalizationTool = localizationMapLocalizationTool;
        }

        /// <summary>
        /// Call this again to reuse the control for another room; each step rewrites every image
        /// and text, so nothing from the previous room is left.
        /// </summary>
        public void FillControl(HotelRoomMapPointerElement owner)
        {
            _owner = owner;
            SetStateImages();
            FillText();
            FitControlToContent();
        }

        private void FillText()
        {
            // A non-empty CustomText takes priority as the title; a null or empty one falls back
            // to the element's Name.
            labelObjectName.Text = !_owner.CustomText.IsNullOrEmpty() ? _owner.CustomText : _owner.Name;

            // Captions get a trailing colon here, so the localized texts are expected to come
            // without one.
            itemDoNotDisturb.Text = _localizationMapLocalizationTool.HotelRoomStateDoNotDisturbText + ":";
            itemCallAssistance.Text = _localizationMapLocalizationTool.HotelRoomStateCallAssistanceText + ":";
            itemMakeUpRoom.Text = _localizationMapLocalizationTool.HotelRoomStateMakeUpRoomText + ":";
            itemCallService.Text = _localizationMapLocalizationTool.HotelRoomStateCallServiceText + ":";
            itemCheckedIn.Text = _localizationMapLocalizationTool.HotelRoomStateCheckedInText + ":";
            itemCaffeteria.Text = _localizationMapLocalizationTool.HotelRoomStateCafeteriaText + ":";
            itemLuggage.Text = _localizationMapLocalizationTool.HotelRoomStateLuggageText + ":";

            // Each description is built from the same current value that SetStateImages colors, so
            // the text and the square always describe the same state.
            lblDoNotDisturbDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetDoNotDisturbCurrentValue());

            lblCallAssistanceDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetCallAssistanceCurrentValue());

            lblMakeUpRoomDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetMakeUpRoomCurrentValue());

            lblCallServiceDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetCallServiceCurrentValue());

            lblCheckedInDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetCheckedInCurrentValue());

            lblCaffeteriaDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetCafeteriaCurrentValue());

            lblLuggageDesc.Text =
                _localizationMapLocalizationTool.GetHotelRoomFlagStateDescription(_owner
                    .GetLuggageCurrentValue());
        }

        private void SetStateImages()
        {
            // The current values are cast to int because the color lookup in
            // GetImageForHotelRoomFlagState takes an integer state.
            imgDoNotDisturb.Image = GetImageForHotelRoomFlagState((int)_owner.GetDoNotDisturbCurrentValue());

            imgCallAssistance.Image = GetImageForHotelRoomFlagState((int)_owner.GetCallAssistanceCurrentValue());

            imgMakeUpRoom.Image = GetImageForHotelRoomFlagState((int)_owner.GetMakeUpRoomCurrentValue());

            imgCallService.Image = GetImageForHotelRoomFlagState((int)_owner.GetCallServiceCurrentValue());

            imgCheckedIn.Image = GetImageForHotelRoomFlagState((int)_owner.GetCheckedInCurrentValue());

            imgCaffeteria.Image = GetImageForHotelRoomFlagState((int)_owner.GetCafeteriaCurrentValue());

            imgLuggage.Image = GetImageForHotelRoomFlagState((int)_owner.GetLuggageCurrentValue());
        }

        /// <summary>
        /// Each row's width is its caption width, plus its image width, plus its description width;
        /// the widest row sets the width of the control.
        /// </summary>
        private void FitControlToContent()
        {
            var resultWidthCollection = new System.Collections.Generic.List<Int32>();

            // The title row measures itemObjectName's caption text, not labelObjectName's text.
            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemObjectName.Text, itemObjectName.AppearanceItemCaption.Font)
                                                  .Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemDoNotDisturb.Text, itemDoNotDisturb.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgDoNotDisturb.Width +
                                      TextRenderer.MeasureText(lblDoNotDisturbDesc.Text, lblDoNotDisturbDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemCallAssistance.Text, itemCallAssistance.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgCallAssistance.Width +
                                      TextRenderer.MeasureText(lblCallAssistanceDesc.Text, lblCallAssistanceDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemMakeUpRoom.Text, itemMakeUpRoom.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgMakeUpRoom.Width +
                                      TextRenderer.MeasureText(lblMakeUpRoomDesc.Text, lblMakeUpRoomDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemCallService.Text, itemCallService.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgCallService.Width +
                                      TextRenderer.MeasureText(lblCallServiceDesc.Text, lblCallServiceDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemCheckedIn.Text, itemCheckedIn.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgCheckedIn.Width +
                                      TextRenderer.MeasureText(lblCheckedInDesc.Text, lblCheckedInDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemCaffeteria.Text, itemCaffeteria.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgCaffeteria.Width +
                                      TextRenderer.MeasureText(lblCaffeteriaDesc.Text, lblCaffeteriaDesc.Font).Width);

            resultWidthCollection.Add(
                                      TextRenderer.MeasureText(itemLuggage.Text, itemLuggage.AppearanceItemCaption.Font)
                                                  .Width +
                                      imgLuggage.Width +
                                      TextRenderer.MeasureText(lblLuggageDesc.Text, lblLuggageDesc.Font).Width);

            // The widest row plus 6 pixels becomes the width, and the current height is kept; for
            // example, a widest row of 80 + 16 + 40 = 136 gives a width of 142.
            MinimumSize = new System.Drawing.Size(resultWidthCollection.Max() + 6, Height + 0);
            // Setting MaximumSize equal to MinimumSize fixes the size, so the AutoSize
            // GrowAndShrink setting cannot change it afterwards.
            MaximumSize = MinimumSize;
        }
        
        /// <summary>
        /// The owner picks the color, either a custom one or the default, for the state value; the
        /// 16×16 image matches the 16×16 maximum size of the PictureEdit controls.
        /// </summary>
        private System.Drawing.Image GetImageForHotelRoomFlagState(Int32 stateValue)
        {
            var color = _owner.GetCustomOrDefaultColorForState(stateValue);
            return ImageHelper.CreateColoredImage(16, 16, color, 2, System.Drawing.Color.Black);
        }

        /// <summary>
        /// The owner reference is dropped and the localization tool is disposed on every call,
        /// whether disposing is true or false; only the designer components depend on the disposing
        /// flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _owner = null;
            _localizationMapLocalizationTool.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
