/*
 * A base tooltip body for state pointer map elements. FillControl stores the owner and then calls
 * the virtual SetControlValues, which subclasses override to fill their labels with help from the
 * protected helpers: alarm row toggling, text width measurement and framed 20x20 swatch or icon
 * images. DefaultControlHeight holds the full layout height and CurrentControlHeight the height
 * after optional rows are hidden. The control disposes the MapLocalizationTool it was given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.Helpers;
using ServicesCache = Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class BaseStateObjectToolTipControl : XtraUserControl
    {
        private StatePointerMapElement _owner;

        protected readonly MapLocalizationTool MapLocalizationTool;

        protected int CurrentControlHeight;
        private int _defaultControlHeight;

        /// <summary>
        /// Setting DefaultControlHeight also resets CurrentControlHeight, so it must be set before
        /// PrepareAlarmRelatedItems adjusts the current height.
        /// </summary>
        protected int DefaultControlHeight
        {
            get => _defaultControlHeight;
            set
            {
                CurrentControlHeight = value;
                _defaultControlHeight = value;
            }
        }

        /// <summary>
        /// This constructor leaves MapLocalizationTool null, which Dispose tolerates through the
        /// null-conditional call.
        /// </summary>
        internal BaseStateObjectToolTipControl()
        {
        }

        internal BaseStateObjectToolTipControl(MapLocalizationTool mapLocalizationTool)
        {
            MapLocalizationTool = mapLocalizationTool;
        }

        public void FillControl(StatePointerMapElement owner)
        {
            // The owner is stored first because helpers such as PrepareAlarmRelatedItems read it
            // through Owner during SetControlValues.
            _owner = owner;
            SetControlValues(owner);
        }

        protected virtual void SetControlValues(StatePointerMapElement owner)
        {
        }


        protected virtual StatePointerMapElement Owner => _owner;

        /// <summary>
        /// The height is always computed from DefaultControlHeight, so repeated calls never
        /// subtract twice. For example, a default of 120 with a 20 px alarm item and a 2 px
        /// separator gives 98 when no unconfirmed alarm exists, and 120 when one does.
        /// </summary>
        protected void PrepareAlarmRelatedItems(LayoutControlItem itemLastNotConfirmedAlarm, LabelControl lblLastNotConfirmedAlarm, SimpleSeparator separator)
        {
            var notConfirmedAlarm = Owner.GetLastNotConfirmedAlarm();
            if (notConfirmedAlarm != null)
            {
                // The caption shows the level name followed by a colon, and the label is tinted
                // with the system color for that EventNotifyLevel.
                var alarmNotifyLevel = EventNotifyLevelNames.GetName((EventNotifyLevel)notConfirmedAlarm.EventLevel);
                var alarmColor =
                    ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), (int)notConfirmedAlarm.EventLevel);

                itemLastNotConfirmedAlarm.Text = $@"{alarmNotifyLevel}:";
                lblLastNotConfirmedAlarm.Text = notConfirmedAlarm.UserFriendlyDescription;
                lblLastNotConfirmedAlarm.ForeColor = alarmColor;
                itemLastNotConfirmedAlarm.Visibility = LayoutVisibility.Always;
                separator.Visibility = LayoutVisibility.Always;

                CurrentControlHeight = DefaultControlHeight;
            }
            else
            {
                CurrentControlHeight = DefaultControlHeight - itemLastNotConfirmedAlarm.Height - separator.Height;
                itemLastNotConfirmedAlarm.Visibility = LayoutVisibility.Never;
                separator.Visibility = LayoutVisibility.Never;
            }
        }


        protected int MeasureTextWidth(LabelControl label)
        {
            return MeasureTextWidth(label.Text, label.Font);
        }

        protected int MeasureTextWidth(LayoutControlItem item)
        {
            return MeasureTextWidth(item.Text, item.AppearanceItemCaption.Font);
        }

        private int MeasureTextWidth(string text, Font font)
        {
            // The width is the pixel width TextRenderer measures for the text in that font, with
            // its default flags.
            return TextRenderer.MeasureText(text, font).Width;
        }

        protected Image CreateUnknownImage()
        {
            return CreateImage(ServicesCache.ViewServicesCache.SystemImageService.GetSvgSystemImage("unknown").ToBitmap(new Size(16, 16)));
        }

        /// <summary>
        /// The canvas is 4 px larger than the input, so a 16x16 bitmap gives a 20x20 image. The 2
        /// px inset pen draws the black frame inside the edge, and the bitmap is drawn at (2,2)
        /// scaled to 16x16 whatever its real size.
        /// </summary>
        protected Image CreateImage(Bitmap bitmap)
        {
            var result = new Bitmap(bitmap.Width + 4, bitmap.Height + 4);
            using (var g = Graphics.FromImage(result))
            {
                var blackPen = new Pen(Color.Black, 2) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset };
                g.DrawRectangle(blackPen, 0, 0, result.Width, result.Height);
                g.DrawImage(bitmap, 2, 2, 16, 16);
            }

            return result;
        }

        /// <summary>
        /// Only the Active state gets the enum color. Any other value yields a transparent 16x16
        /// box with the same black border, so inactive flags show as empty frames.
        /// </summary>
        protected Image CreateColoredImageForBooleanState(Type stateType, int stateValue, BooleanObjectState stateActive)
        {
            if (stateActive == BooleanObjectState.Active)
                return CreateColoredImage(ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(stateType, stateValue));

            return ImageHelper.CreateColoredImage(16, 16, Color.Transparent, 2, Color.Black);
        }

        protected Image CreateColoredImage(Color color)
        {
            return ImageHelper.CreateColoredImage(16, 16, color, 2, Color.Black);
        }


        protected override void Dispose(bool disposing)
        {
            // The localization tool is disposed together with the control, so each control treats
            // the instance it received as its own.
            _owner = null;
            MapLocalizationTool?.Dispose();
            base.Dispose(disposing);
        }
    }
}
