/*
 * A base for pointer map elements whose icon and background follow an integer object state,
 * CurrentStateValue. UpdateState lets the subclass absorb the new state and then calls Redraw,
 * which picks an icon and a background color for that value. The icon is chosen in order: the
 * deleted bitmap, the custom type's image for the state, then the subclass default. The color
 * comes from the custom type's StateColor for the state, or StateColor.Default, and is resolved
 * against the system color service using the enum type the subclass names.
 */
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using ServicesCache = Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using SkiaSharp;
using System;
using System.Drawing;
using Dratara.Domain.Core.Enumerations;

namespace Dratara.Presentation.Components.Map
{
    public abstract class StatePointerMapElement : PointerMapElement
    {
        protected StatePointerMapElement(ObjectMapElement objectMapElement, CoordPoint location, double currentZoomLevel, bool isHotelRoom = false)
            : base(objectMapElement, location, currentZoomLevel, isHotelRoom)
        {
        }

        protected StatePointerMapElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double currentZoomLevel, bool isHotelRoom = false)
            : base(objectMapElement, icon, location, currentZoomLevel, isHotelRoom)
        {
        }


        public override void UpdateState(IObjectState objectState)
        {
            // The state is applied before Redraw so the icon and color lookups read the new
            // CurrentStateValue.
            UpdateStateInternal(objectState);
            Redraw();
        }

        protected abstract void UpdateStateInternal(IObjectState objectState);

        public override void Redraw()
        {
            var icon = GetCurrentStateIcon();
            var stateColor = GetCurrentStateColor();

            DrawImage(icon);
            DrawBackground(stateColor);
        }

        /// <summary>
        /// For example, a deleted element always shows the deleted bitmap even when a custom type
        /// is set. Otherwise a custom type with no image for state 3 falls back to the subclass's
        /// default icon for state 3.
        /// </summary>
        private SKBitmap GetCurrentStateIcon()
        {
            if (Deleted)
                return MapSkImagesCache.Instance.GetDeletedSkBitmap();

            if (UseCustomTypeAppearance())
            {
                var customIcon = MapSkImagesCache.Instance.GetImageForCustomType(ObjectMapElement.ElementCustomType, CurrentStateValue);
                if (customIcon == null)
                    return GetCurrentStateDefaultIcon();
                return customIcon;
            }

            return GetCurrentStateDefaultIcon();
        }

        protected abstract SKBitmap GetCurrentStateDefaultIcon();

        private StateColor GetCurrentStateColor()
        {
            return GetStateColor(CurrentStateValue);
        }

        public Color GetCustomOrDefaultColorForCurrentState()
        {
            return GetCustomOrDefaultColorForState(CurrentStateValue);
        }

        /// <summary>
        /// Both None and UseDefault resolve to the system enum color here, so callers always get a
        /// real color. DrawBackground instead treats None as transparent.
        /// </summary>
        public virtual Color GetCustomOrDefaultColorForState(int stateValue)
        {
            var stateColor = GetStateColor(stateValue);
            if (stateColor.None || stateColor.UseDefault)
            {
                return ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(GetStateEnumType(), stateValue);
            }
            else
            {
                return stateColor.Color;
            }
        }

        /// <summary>
        /// Without custom appearance, or when the custom type has no entry for stateValue, the
        /// result is StateColor.Default.
        /// </summary>
        protected StateColor GetStateColor(int stateValue)
        {
            var result = StateColor.Default;
            if (UseCustomTypeAppearance())
                result = ObjectMapElement.ElementCustomType[stateValue]?.StateColor ?? StateColor.Default;
            return result;
        }



        protected abstract Type GetStateEnumType();
            
        private void DrawImage(SKBitmap bitmap)
        {
            Icon = bitmap;
        }

        protected override void DrawBackground(StateColor stateColor)
        {
            // In design mode or for a deleted element, the background properties are left exactly
            // as they were.
            if (DesignMode || Deleted)
                return;

            if (stateColor.None)
            {
                // None hides the background for every element state and clears the colorizer.
                BackgroundDrawingMode = ElementState.None;
                ColorizerColor = Color.Transparent;

            }
            else
            {
                BackgroundDrawingMode = ElementState.All;
                if (stateColor.UseDefault)
                {
                    // UseDefault takes the system color for the subclass's state enum at the
                    // current value. Otherwise the custom type's explicit color is used.
                    ColorizerColor = ServicesCache.ViewServicesCache.SystemColorService.GetColorForEnum(GetStateEnumType(), CurrentStateValue);
                }
                else
                {
                    ColorizerColor = stateColor.Color;
                }
            }
        }

    }
}
