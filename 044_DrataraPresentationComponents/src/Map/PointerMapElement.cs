/*
 * Draws a map object as a DevExpress custom map element whose image is a SkiaSharp icon scaled to
 * the zoom level, optionally with a name label to the right of the icon. One icon size, BaseSize
 * times a scale derived from zoom, drives the font, the text measurement, the rendered image size,
 * bounds, corner locations and out-of-map checks, so all of this geometry follows one formula.
 * Setting Icon, or changing the zoom by more than 0.01, rebuilds Image; Redraw applies the custom
 * type's background and label. Alarms start a colour animation through the factory and the
 * animator given to SetAnimator, coloured by the last alarm stored. Subclasses hook in through
 * CurrentStateValue, GetObjectResizedDefaultIcon, GetScreenCenterPoint and
 * GetVerticalCenterOffset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Map;
using DevExpress.Map.Native;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using MemoryStream = System.IO.MemoryStream;
using SMap = Dratara.Racs.Domain.MainModule.Enumerations.SMap;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Graphics = System.Drawing.Graphics;
using Pen = System.Drawing.Pen;
using Rectangle = System.Drawing.Rectangle;
using Dratara.Presentation.Utils.Extensions.Nummeric;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Font = System.Drawing.Font;
using Convert = System.Convert;
using Math = System.Math;
using PointF = System.Drawing.PointF;
using SizeF = System.Drawing.SizeF;
using TextAlignment = DevExpress.XtraMap.TextAlignment;

#pragma warning disable 1591

namespace Dratara.Presentation.Components.Map
{
    public class PointerMapElement : MapCustomElement, IMapElement
    {
        /// <summary>
        /// The persisted element supplies the name, ids, size, angle, custom type and animation
        /// settings that most members read.
        /// </summary>
        protected readonly ObjectMapElement ObjectMapElement;
        
        private string _customText;
        /// <summary>
        /// This is the zoom that CalculateScale turns into icon size. It changes only through the
        /// CurrentZoomLevel setter.
        /// </summary>
        private double _currentZoomLevel;
        /// <summary>
        /// Written and read under _lock by the alarm accessors. GetColorByLevel reads its
        /// EventLevel, so an alarm must be stored before any alarm animation starts or changes
        /// colour.
        /// </summary>
        private Alarm _lastAlarm;
        /// <summary>
        /// Set only by SetAnimator. StartAnimationAsync adds every new animation to it, so
        /// SetAnimator must run before any animation.
        /// </summary>
        private MapItemAnimator _mapItemAnimator;
        private readonly object _lock = new object();

        private ObjectMapNote _mapNote;
        
        private readonly MapPointerItemAnimationFactory _animationFactory;
        /// <summary>
        /// The single animation owned by this element. Starting another stops this one first if it
        /// has not ended.
        /// </summary>
        private IMapItemAnimation _activeAnimation;
        
        private SKBitmap _icon;
        /// <summary>
        /// Blocks repeated OnAlarm calls until OnAlarmCancelled clears it.
        /// </summary>
        private bool _isAlarmAnimated;

        /// <summary>
        /// Set only through SetDesignMode. In design mode, zoom changes recompute bounds, and
        /// labels use the default text colour.
        /// </summary>
        protected bool DesignMode;

        protected static NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        public PointerMapElement(ObjectMapElement objectMapElement, CoordPoint location, double currentZoomLevel, bool isHotelRoom = false)
            : this(objectMapElement, null, location, currentZoomLevel, isHotelRoom)
        {
        }

        public PointerMapElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double currentZoomLevel, bool isHotelRoom = false)
        {
            ObjectMapElement = objectMapElement;
            _currentZoomLevel = currentZoomLevel;
            // Deleted is read by the image cache lookup, so it must be set before Icon triggers a
            // redraw.
            Deleted = objectMapElement.MarkedAsDeleted;

            if (objectMapElement.ElementSize.HasValue)
                BaseSize = objectMapElement.ElementSize.Value;

            if (objectMapElement.Angle.HasValue)
                Angle = Convert.ToDouble(objectMapElement.Angle.Value).ToRadians();

            // For some reason, if we don't specify these states, the locator won't have its state color on Map and it will have Lay'out style instead.
            BackgroundDrawingMode = ElementState.Normal | ElementState.Hovered |ElementState.Selected; 

            Location = location;
            IsHotelRoom = isHotelRoom;
            ToolTipPattern = objectMapElement.ObjectName;
            IsHitTestVisible = true;
            Padding = new Padding(0);

            // The Icon setter redraws at once. Because TextVisible and CustomText are assigned
            // later, this first image has no label until a later Redraw or RedrawImage.
            if (icon != null)
                Icon = icon;

            // This property is used for prosition an zoom change animation.
            UseAnimation = false;

            CustomElementTypeId = objectMapElement.ElementCustomTypeID;
            AlarmAnimationEffect = objectMapElement.AlarmAnimationEffect;

            TextVisible = objectMapElement.TextVisible;
            // The setter replaces the tooltip with the custom text when that text is non-empty, so
            // the object name set above is only the fallback.
            CustomText = objectMapElement.CustomText;
            
            SelectedFill = CommonViewColor.HightlightColor;

            // The factory is bound to this element, so the animations it creates act on this
            // pointer.
            _animationFactory = new MapPointerItemAnimationFactory(this);
        }

        /// <summary>
        /// Do not invoke this method anywhere! 
        /// In CADDesigner project it will be invoked by ICADElement
        /// </summary>
        public void SetDesignMode()
        {
            DesignMode = true;
        }
        
        /// <summary>
        /// Update map pointer state
        /// </summary>
        /// <param name="objectState">state, when update occurred</param>
        public virtual void UpdateState(IObjectState objectState)
        {
        }

        protected override void PrepareImageGeometry()
        {
            try
            {
                // In vector render mode, geometry is built from the actual image, Text and
                // Transparency through the overload. Exceptions from either path are logged and
                // not rethrown.
                if (ParentMapControl != null && ParentMapControl.RenderMode == RenderMode.Vector)
                    PrepareImageGeometry(Geometry, GetActualImage(), Text, Transparency);
                else 
                    base.PrepareImageGeometry();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Returns the bounds of the Map Element
        /// </summary>
        /// <returns></returns>
        internal MapBounds GetBounds()
        {
            // Needs ParentMapControl. The box is the screen centre plus or minus the base left-top
            // offset on both axes; for example, centre (100,80) with offset (12,12) gives (88,68)
            // to (112,92).
            var mapPoint = ParentMapControl.CoordPointToScreenPoint(Location);

            var leftTopCorner = new MapPoint(mapPoint.X - GetLeftTopPointOffset().X, mapPoint.Y - GetLeftTopPointOffset().Y);
            var rightBottomCorner = new MapPoint(mapPoint.X + GetLeftTopPointOffset().X, mapPoint.Y + GetLeftTopPointOffset().Y);

            // Convert to location coordinates
            CoordPoint leftTop = ParentMapControl.ScreenPointToCoordPoint(leftTopCorner);
            CoordPoint rightBottom = ParentMapControl.ScreenPointToCoordPoint(rightBottomCorner);
            
            return new MapBounds(leftTop, rightBottom);
        }
        
        internal enum MapElementCorner
        {
            TopRight,
            TopLeft,
            BottomRight,
            BottomLeft
        }

        protected override MapRect CalculateBounds()
        {
            return GetBoundsByLocation(Location);
        }

        public MapRect GetBoundsByLocation(CoordPoint location)
        {
            // Icon size feeds the font, the font feeds the measured label, and both give the image
            // size that is boxed around the location.
            int iconSize = CalculateIconSize();
            SizeF finalImageSize = GetRenderedFinalImageSize(iconSize, GetTextSize(GetText(), GetFont(iconSize)));
            return CalculatePointerBounds(location, finalImageSize);
        }
        
        public CoordPoint GetNoteLocation()
        {
            // Angles below 91° or above 270° put the note at the top-right corner, and others at
            // the bottom-left. For example, 45° gives top-right and 180° gives bottom-left.
            if (Angle.ToDegrees() < 91 || Angle.ToDegrees() > 270)
                return GetCornerLocation(MapElementCorner.TopRight);

            return GetCornerLocation(MapElementCorner.BottomLeft);
        }

        internal Point GetScreenCornerLocation(MapElementCorner cornerType)
        {
            var mapPoint = UnitConverter.CoordPointToScreenPoint(GetCornerLocation(cornerType));
            // Convert.ToInt32 rounds half to even, so 10.5 becomes 10 and 11.5 becomes 12.
            return new Point(Convert.ToInt32(mapPoint.X), Convert.ToInt32(mapPoint.Y));
        }

        internal Point GetScreenLocation()
        {
            var mapPoint = UnitConverter.CoordPointToScreenPoint(Location);
            return new Point(Convert.ToInt32(mapPoint.X), Convert.ToInt32(mapPoint.Y));
        }
        
        /// <summary>
        /// The corner comes from the unrotated image box centred on the screen location. It is then
        /// shifted by GetVerticalCenterOffset and, when Angle is non-zero, rotated about the
        /// unshifted location. For example, location (200,100) with a 60x24 image gives TopRight
        /// (230,88) before the offset.
        /// </summary>
        internal virtual CoordPoint GetCornerLocation(MapElementCorner cornerType)
        {
            var iconSize = CalculateIconSize();
            var location = UnitConverter.CoordPointToScreenPoint(Location);
            var finalImageSize = GetRenderedFinalImageSize(iconSize, GetTextSize(GetText(), GetFont(iconSize)));

            MapPointCore screenPointCore;
            switch (cornerType)
            {
                case MapElementCorner.TopRight:
                    screenPointCore = new MapPointCore(
                        location.X + finalImageSize.Width / 2,
                        location.Y - finalImageSize.Height / 2);
                    break;
                case MapElementCorner.TopLeft:
                    screenPointCore = new MapPointCore(
                        location.X - finalImageSize.Width / 2,
                        location.Y - finalImageSize.Height / 2);
                    break;
                case MapElementCorner.BottomRight:
                    screenPointCore = new MapPointCore(
                        location.X + finalImageSize.Width / 2,
                        location.Y + finalImageSize.Height / 2);
                    break;
                case MapElementCorner.BottomLeft:
                    screenPointCore = new MapPointCore(
                        location.X - finalImageSize.Width / 2,
                        location.Y + finalImageSize.Height / 2);
                    break;
                default:
                    // An undefined enum value throws instead of returning a location.
                    throw new ArgumentOutOfRangeException(nameof(cornerType), cornerType, null);
            }

            screenPointCore.Y += GetVerticalCenterOffset();

            IMapUnit point = UnitConverter.ScreenPointToMapUnit(screenPointCore);

            // With no rotation, the shifted corner converts directly; otherwise RotatePoint
            // returns the rotated corner already in map units.
            return UnitConverter.MapUnitToCoordPoint(Angle == 0 ? point : RotatePoint(screenPointCore, location, Angle));
        }
        
        public MapRect CalculatePointerBounds(CoordPoint location, SizeF finalImageSize)
        {
            // Subclasses can move this centre; the attendance counter shifts it down to match its
            // taller image.
            var mapPoint = GetScreenCenterPoint(location);
            var topLeft =
                new MapPointCore(
                    mapPoint.X - finalImageSize.Width / 2,
                    mapPoint.Y - finalImageSize.Height / 2);
            var topRight = new MapPointCore(
                mapPoint.X + finalImageSize.Width / 2,
                mapPoint.Y - finalImageSize.Height / 2);
            var bottomLeft = new MapPointCore(
                mapPoint.X - finalImageSize.Width / 2,
                mapPoint.Y + finalImageSize.Height / 2);
            var bottomRight =
                new MapPointCore(
                    mapPoint.X + finalImageSize.Width / 2,
                    mapPoint.Y + finalImageSize.Height / 2);

            IMapUnit topLeftUnit = UnitConverter.ScreenPointToMapUnit(topLeft);
            IMapUnit bottomRightUnit = UnitConverter.ScreenPointToMapUnit(bottomRight);

            if (Angle == 0)
                return new MapRect(topLeftUnit.X, topLeftUnit.Y, Math.Abs(topLeftUnit.X - bottomRightUnit.X), Math.Abs(topLeftUnit.Y - bottomRightUnit.Y));

            var screenPointCoresList = new List<IMapUnit>
            {
                RotatePoint(topLeft, mapPoint, Angle),
                RotatePoint(topRight, mapPoint, Angle),
                RotatePoint(bottomLeft, mapPoint, Angle),
                RotatePoint(bottomRight, mapPoint, Angle)
            };

            // Minima start at 1 and maxima at 0, and each rotated corner can widen them. The
            // rectangle therefore spans the four corners' extremes together with these starting
            // values.
            double minX = 1, maxX = 0, minY = 1, maxY = 0;
            foreach (var screenPointCore in screenPointCoresList)
            {
                if (screenPointCore.X < minX)
                    minX = screenPointCore.X;
                if (screenPointCore.X > maxX)
                    maxX = screenPointCore.X;
                if (screenPointCore.Y < minY)
                    minY = screenPointCore.Y;
                if (screenPointCore.Y > maxY)
                    maxY = screenPointCore.Y;
            }

            return MapRect.FromLTRB(minX, minY, maxX, maxY);
        }

        protected virtual MapPointCore GetScreenCenterPoint(CoordPoint location)
        {
            // The base centre is the plain screen point of the location, with no offset.
            return UnitConverter.CoordPointToScreenPoint(location);
        }

        public MapPoint GetScreenCenterPoint()
        {
            var corePoint = GetScreenCenterPoint(Location);
            return new MapPoint(corePoint.X, corePoint.Y);
        }

        public virtual double GetVerticalCenterOffset()
        {
            // Zero means the icon is centred on the location. Subclasses override this when the
            // painted image is taller than the icon.
            return 0;
        }
        
        /// <summary>
        /// Standard 2D rotation about a centre: x' = cos·dx − sin·dy + cx and y' = sin·dx + cos·dy
        /// + cy. Because screen Y points down, a positive angle turns clockwise on screen; at 90°,
        /// an offset of (10,0) becomes (0,10).
        /// </summary>
        private IMapUnit RotatePoint(MapPointCore pointToRotate, MapPointCore centerPointOfRotation, double angleInRadians)
        {
            var cosTheta = Math.Cos(angleInRadians);
            var sinTheta = Math.Sin(angleInRadians);

            var screenPointCore = new MapPointCore
            {
                X =
                    (cosTheta * (pointToRotate.X - centerPointOfRotation.X) -
                     sinTheta * (pointToRotate.Y - centerPointOfRotation.Y) + centerPointOfRotation.X),
                Y =
                    (sinTheta * (pointToRotate.X - centerPointOfRotation.X) +
                     cosTheta * (pointToRotate.Y - centerPointOfRotation.Y) + centerPointOfRotation.Y)
            };

            return UnitConverter.ScreenPointToMapUnit(screenPointCore);
        }

        /// <summary>
        /// Storage is assigned only here, and may be null.
        /// </summary>
        public void SetAnimator(MapItemAnimator mapItemAnimator, MapItemStorage storage = null)
        {
            _mapItemAnimator = mapItemAnimator;
            Storage = storage;
        }
        
        public bool TextVisible { get; set; }

        public string Name => ObjectMapElement.ObjectName;

        public string CustomText 
        {
            get => _customText;
            set
            {
                _customText = value;
                ToolTipPattern = !value.IsNullOrEmpty() ? value : Name;
            }
        }

        /// <summary>
        /// Returns an empty string when the label is hidden. Otherwise it returns the custom text,
        /// or the name when there is none, shortened by TrimElementText.
        /// </summary>
        private string GetText()
        {
            if(!TextVisible)
                return string.Empty;

            if (CustomText.IsNullOrEmpty())
                return TrimElementText(Name) ?? string.Empty;

            return (TrimElementText(CustomText));
        }

        private string TrimElementText(string textToTrim)
        {
            // Text longer than 35 characters is cut to 32 plus "...", so the result is exactly 35
            // characters. Null and shorter strings pass through unchanged.
            if (textToTrim?.Length > 35)
            {
                textToTrim = textToTrim.Substring(0, 32) + "...";
            }

            return textToTrim;
        }

        public int? CustomElementTypeId { get; set; }

        public byte AlarmAnimationEffect { get; set; }

        /// <summary>
        /// This property can only be set. In design mode bounds are recomputed on every set, while
        /// the image is rebuilt only when zoom moves by more than 0.01; for example, 2.000 to 2.005
        /// skips the redraw.
        /// </summary>
        public double CurrentZoomLevel
        {
            set
            {
                double oldZoom = _currentZoomLevel;
                _currentZoomLevel = value;

                if(DesignMode)
                    SetBounds(CalculateBounds());

                if (Math.Abs(oldZoom - _currentZoomLevel) > 0.01)
                    RedrawImage();
            }
        }

        /// <summary>
        /// The element image is centred on Location with the icon at its left edge. Moving Location
        /// right by half the change in label width keeps the icon roughly in place. For example, an
        /// icon of 30 gives padding 6, and a label growing from empty to width 50 moves X by (56 -
        /// 0) / 2 = 28 pixels. TextVisible is not consulted here.
        /// </summary>
        public CoordPoint GetCompensatedLocationToTextChange(string oldTextValue, string newTextValue)
        {
            var oldTextSize = GetTextSize(TrimElementText(oldTextValue), GetFont(CalculateIconSize()));
            var newTextSize = GetTextSize(TrimElementText(newTextValue), GetFont(CalculateIconSize()));
            var location = ParentMapControl.CoordPointToScreenPoint(Location);

            double padding = 0.2 * CalculateIconSize();

            double width = Math.Abs(newTextSize.Width) < 0.1 ? 0 : newTextSize.Width + padding;
            double oldWidth = Math.Abs(oldTextSize.Width) < 0.1 ? 0 : oldTextSize.Width + padding;

            var textWidthDiference = width - oldWidth;
            location.X += textWidthDiference / 2;

            return ParentMapControl.ScreenPointToCoordPoint(location);
        }

        public void SetElementLocation(MapUnit location)
        {
            var coordPoint = ParentMapControl.MapUnitToCoordPoint(location);
            Location = coordPoint;
        }

        public bool IsOutOfMap(MapUnit location, int baseSize, string text)
        {
            var coordPoint = ParentMapControl.MapUnitToCoordPoint(location);
            return IsOutOfMap(coordPoint, baseSize, text);
        }

        /// <summary>
        /// Bounds are computed for a hypothetical base size and label without changing the element.
        /// The text is measured as given, without trimming.
        /// </summary>
        public bool IsOutOfMap(CoordPoint location, int baseSize, string text)
        {
            int iconSize = CalculateIconSize(baseSize);
            var textSize = GetTextSize(text, GetFont(iconSize));
            var finalImageSize = GetRenderedFinalImageSize(iconSize, textSize);
            var bounds = CalculatePointerBounds(location, finalImageSize);
            return MapElementsGeometryHelper.IsBoundsOutOfMap(bounds);
        }

        public virtual void RedrawImage()
        {
            // Uses the current BaseSize and zoom, so any change to either needs this call to reach
            // Image.
            var size = CalculateIconSize();
            ResizeImage(size);
        }
        /// <summary>
        /// Width is the measured extent of the glyphs, while height is the font size and not the
        /// measured glyph height. An empty string measures zero width, which makes the image a
        /// square.
        /// </summary>
        private SizeF GetTextSize(string text, SKFont font)
        {
            using var paint = new SKPaint(font)
            {
                TextEncoding = SKTextEncoding.Utf16,
                FilterQuality = SKFilterQuality.Medium,
                IsStroke = false,
                StrokeWidth = 0.03f * font.Size,
                IsAntialias = true,
                LcdRenderText = true
            };
          
            var bounds = SKRect.Empty;
            paint.MeasureText(text, ref bounds);
            return new SizeF(bounds.Width, paint.TextSize);
        }

        public void ResizeImage(int size)
        {
            var resizedIcon = GetResizedSkBitmap(size);
            // With the label hidden, the resized icon becomes the image on its own; otherwise it
            // is composited with the label.
            Image = TextVisible ? ApplyImageText(resizedIcon, size) : resizedIcon.ToBitmap();
        }

        public virtual SizeF GetRenderedFinalImageSize(int iconSize, SizeF textSize)
        {
            return GetRenderedImageSize(iconSize, textSize);
        }

        /// <summary>
        /// Worked example: icon 32 with a label 60 wide gives 32 + 60 + 8 = 100 by 32. A zero-width
        /// label gives 32 by 32.
        /// </summary>
        protected SizeF GetRenderedImageSize(int iconSize, SizeF textSize) 
            => textSize.Width == 0 
                ? new SizeF(iconSize, iconSize) 
                : new SizeF(iconSize + textSize.Width + (float) (0.25 * iconSize), iconSize);

        public SizeF GetRenderedFinalImageSize()
        {
            // Unlike GetText, this uses the untrimmed name or custom text, so long labels measure
            // wider than the drawn label.
            int iconSize = CalculateIconSize(BaseSize);

            string text = string.Empty;
            if (TextVisible)
            {
                text = CustomText.IsNullOrEmpty() ? Name : CustomText;
            }
            SizeF textSize = GetTextSize(text, GetFont(iconSize));

            return GetRenderedFinalImageSize(iconSize, textSize);
        }
        
        /// <summary>
        /// Rounding is half to even. Base 24 at zoom 2 gives 48, and at zoom 2.5 it gives 24 ×
        /// 2.828 ≈ 67.9, rounded to 68.
        /// </summary>
        private int CalculateIconSize(int newBaseSize)
        {
            double scale = CalculateScale(_currentZoomLevel);
            var iconSize = (int) Math.Round(newBaseSize * scale, MidpointRounding.ToEven);
            return iconSize;
        }

        protected int CalculateIconSize()
        {
            return CalculateIconSize(BaseSize);
        }

        /// <summary>
        /// Zoom 1 or less is the scale itself, so 0.5 halves the icon. Above 1, the scale doubles
        /// per zoom step: zoom 2 gives 2 and zoom 3 gives 4.
        /// </summary>
        internal double CalculateScale(double zoomLevel)
        {
            if (zoomLevel <= 1) 
                return zoomLevel;
            
            return Math.Pow(2, Math.Max(0, zoomLevel - 1));
        }

        private SKBitmap GetResizedSkBitmap(int size)
        {
            // Cached or type-specific images are used as they are; only on a miss is Icon resized.
            if (TryGetResizedImageFromCache(size, out var cachedResizedImage))
                return cachedResizedImage;

            var resizeFilterQuality = GetFilterQuality();
            var resizedIcon = ImageHelper.ResizeWithSkiaSharpAsSKBitmap(Icon, size, size, resizeFilterQuality);

            return resizedIcon;
        }

        protected bool TryGetResizedImageFromCache(int size, out SKBitmap resizedImage)
        {
            resizedImage = null;

            // Deleted elements bypass every cached image, so the deleted bitmap set by
            // MarkAsDeleted is the one that gets resized.
            if(Deleted)
                return false;

            if (UseCustomTypeAppearance())
            {
                // The custom type image is keyed by type, CurrentStateValue and size.
                var deviceBitmapResizedImage = MapSkImagesCache.Instance.GetImageForCustomType(ObjectMapElement.ElementCustomType, CurrentStateValue, size);

                if (deviceBitmapResizedImage != null)
                {
                    resizedImage = deviceBitmapResizedImage;
                    return true;
                }
            }

            // Falls back to the subclass default icon. The base returns null, so the method
            // reports no hit for plain pointers.
            resizedImage = GetObjectResizedDefaultIcon(size);

            return resizedImage != null;
        }

        private SKFilterQuality GetFilterQuality()
        {
            return SKFilterQuality.Medium;
        }

        public SKBitmap Icon
        {
            get => _icon;
            set
            {
                _icon = value;
                // Any assignment rebuilds Image at once, including the one made in MarkAsDeleted.
                RedrawImage();
            }
        }

        private Bitmap ApplyImageText(SKBitmap bitmap, int imgSize)
        {
            var skFont = GetFont(imgSize);
            SizeF textSize = GetTextSize(GetText(), skFont);
            // The canvas uses the same size formula as the bounds calculations, so the drawn image
            // and the computed bounds agree.
            SizeF finalImageSize = GetRenderedImageSize(imgSize, textSize);

            // creates a new surface with transparent background
            var resultBitmap = new SKBitmap(
                (int) Math.Round(finalImageSize.Width, MidpointRounding.ToEven),
                (int) Math.Round(finalImageSize.Height, MidpointRounding.ToEven));

            using var surface = SKSurface.Create(resultBitmap.Info);
            var canvas = surface.Canvas;
            canvas.Clear(SKColors.Transparent);
            var foreColor = GetForeColor();

            // The label starts at 1.1 × icon size, leaving a small gap after the icon. Its
            // baseline sits half the font size below the vertical middle; for an icon of 30, x is
            // 33 and y is 15 + 4.95 = 19.95.
            var point = new SKPoint(imgSize + 0.1f * imgSize, resultBitmap.Height / 2f + 0.5f * textSize.Height);
            using var paint = CreateSkPaint(skFont, ToSkColor(foreColor), false);
            canvas.DrawText(GetText(), point, paint);
            // The label is drawn first and the icon drawn over it at the origin.
            canvas.DrawBitmap(bitmap, 0, 0);

            var skImage = surface.Snapshot();
            return skImage.ToBitmap();
        }

        protected virtual System.Drawing.Color GetForeColor()
        {
            var defColor = ViewServicesCache.SystemColorService.GetMiscColor(MiscColor.EntityNameColor);
            // The system entity-name colour is used in design mode or without a custom type.
            // Otherwise, the custom type entry for CurrentStateValue supplies a stored ARGB text
            // colour when it has one.
            if (DesignMode || !UseCustomTypeAppearance())
                return defColor;

            var custStateValue = ObjectMapElement.ElementCustomType[CurrentStateValue]?.TextColor;

            return custStateValue.HasValue
                ? Color.FromArgb(custStateValue.Value)
                : defColor;
        }

        protected SKFont GetFont(int iconSize)
        {
            // A bold Courier New typeface is created on each call, sized to a third of the icon;
            // an icon of 30 gives size 9.9.
            var paintTypeface = SKTypeface.FromFamilyName(
                "Courier New",
                SKFontStyle.Bold);

            var skFont = paintTypeface.ToFont();
            skFont.Size = 0.33f * iconSize;

            return skFont;
        }

        public MapControl ParentMapControl { get; set; }

        public MapItemStorage Storage { get; private set; }

        public virtual int CurrentStateValue
        {
            get
            {
                // -1 is the key used for custom type entries and image cache lookups unless a
                // subclass supplies a real state value.
                return -1;
            }
        }

        protected virtual SKBitmap GetObjectResizedDefaultIcon(int size)
        {
            // Null makes the cache lookup fail for plain pointers, so the raw Icon is resized
            // instead.
            return null;
        }

        public virtual void Redraw()
        {
            if (UseCustomTypeAppearance())
            {
                // The custom type entry at -1 supplies the background, and a missing entry falls
                // back to StateColor.Default.
                var sc = ObjectMapElement.ElementCustomType[-1]?.StateColor ?? StateColor.Default;
                DrawBackground(sc);
            }

            // The image is rebuilt here only when the label is shown, so a label colour or text
            // change with TextVisible off does not repaint.
            if(TextVisible)
                RedrawImage();
        }

        protected virtual void DrawBackground(StateColor stateColor)
        {
            if (stateColor.None)
            {
                BackgroundDrawingMode = ElementState.None; // Hides the background for any state.
            }
            else
            {
                BackgroundDrawingMode = ElementState.Normal |ElementState.Hovered | ElementState.Selected;

                // UseDefault restores the background states but keeps whatever ColorizerColor is
                // already set.
                if (stateColor.UseDefault)
                    return;

                ColorizerColor = stateColor.Color;
            }
        }

        public short ElementType => (short) Dratara.Domain.Core.Enumerations.MapElementType.MapPointer;

        public int ObjectId => ObjectMapElement.ObjectID;

        public short ObjectType => ObjectMapElement.ObjectType;

        public bool IsInAlarm { get; set; }
        
        public object Tag => ObjectMapElement.Tag;

        public ObjectMapNote Note 
        {
            get => _mapNote;
            set => _mapNote = value;
        }

        public bool Deleted { get; private set; }

        public void MarkAsDeleted(string deletedElementText)
        {
            // Deleted is set before Icon changes, so the Icon setter's redraw bypasses the cache
            // and shows the deleted bitmap.
            Deleted = true;
            Note = null;
            StopAnimationAsync();
            Icon = MapSkImagesCache.Instance.GetDeletedSkBitmap();
            Redraw();
        }

        public bool UseCustomTypeAppearance()
        {
            // Only the id is checked, not the ElementCustomType object that other members index
            // into.
            return ObjectMapElement.ElementCustomTypeID != null;
        }

        public int BaseSize { get; set; }

        public bool IsHotelRoom { get; set; }

        public void SetLastNotConfirmedAlarm(Alarm alarm)
        {
            lock (_lock)
            {
                _lastAlarm = alarm;
            }
        }

        public Alarm GetLastNotConfirmedAlarm()
        {
            lock (_lock)
            {
                return _lastAlarm;
            }
        }

        /// <summary>
        /// Reads Note directly, so callers check HasNote first; a hidden layer always makes the
        /// note invisible.
        /// </summary>
        public bool IsNoteVisible => (Note.AlwaysVisible || Note.CurrentlyVisible) && Layer.Visible;

        public bool HasNote => _mapNote != null;

        public virtual void OnAlarm()
        {
           // Repeated alarms are ignored while one is animating, and deleted elements never
           // animate.
           if(_isAlarmAnimated || Deleted)
                return;

            // The flag is set even when the chosen effect is None and nothing starts, so later
            // OnAlarm calls do nothing until cancelled.
            _isAlarmAnimated = true;
            StartAnimationAsync();
        }

        public virtual void OnAlarmCancelled()
        {
            StopAnimationAsync();
            _isAlarmAnimated = false;
        }

        public void StartAnimationAsync()
        {
            MapItemAnimationEffect effect = GetEffect();
            // An effect of None at every level means no animation is created.
            if(effect == MapItemAnimationEffect.None)
                return;

            var animationColor = GetColorByLevel();
            StartAnimationAsync(effect, animationColor);
        }

        private MapItemAnimationEffect GetEffect()
        {
            // Shows animation effect depending on the effects prioritization: Map object having priority over entity, and entity over Map

            if(ObjectMapElement.AlarmAnimationEffect != (byte)MapItemAnimationEffect.None)
                return ToAnimationEffect(ObjectMapElement.AlarmAnimationEffect);

            if (ObjectMapElement.ElementCustomType != null && ObjectMapElement.ElementCustomType.AlarmAnimationEffect != (byte)MapItemAnimationEffect.None)
                return ToAnimationEffect(ObjectMapElement.ElementCustomType.AlarmAnimationEffect);

            return ToAnimationEffect(ObjectMapElement.Map.AlarmAnimationEffect);
        }

        public void StartAnimationAsync(MapItemAnimationEffect effect, System.Drawing.Color animationColor, int cyclesCount = int.MaxValue)
        {
            // Only one animation runs at a time, and an unfinished one is stopped before it is
            // replaced.
            if(_activeAnimation != null && !_activeAnimation.Ended)
            {
                StopAnimationAsync();
            }
            
            _activeAnimation = _animationFactory.Create(effect, animationColor, cyclesCount);
            _mapItemAnimator.AddAnimation(_activeAnimation);
        }

        public void UpdateAlarmAppearanceAsync()
        {
            if(_activeAnimation != null && !_activeAnimation.Ended)
            {
                // Only recolours a running animation; it never starts one.
                _activeAnimation.ChangeAnimationColor(GetColorByLevel());
            }
        }

        private System.Drawing.Color GetColorByLevel()
        {
            // The alarm's event level selects a colour from the EventNotifyLevel palette.
            return ViewServicesCache.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), (int)_lastAlarm.EventLevel);
        }

        public void StopAnimationAsync()
        {
            _activeAnimation?.Stop();
        }

        public System.Drawing.Color FillColor
        {
            get => ColorizerColor;
            set => ColorizerColor = value;
        }

        /// <summary>
        /// Keeps ElementCustomTypeID in step with the assigned type; null clears both. Nothing is
        /// redrawn here.
        /// </summary>
        public void SetElementCustomType(ObjectMapElementCustomType customType)
        {
            if (ObjectMapElement != null)
            {
                ObjectMapElement.ElementCustomType = customType;
                if (customType != null) 
                    ObjectMapElement.ElementCustomTypeID = customType.ID;
                else
                    ObjectMapElement.ElementCustomTypeID = null;
            }
        }
        
        protected override bool AllowUseAntiAliasing
        {
            get
            {
                try
                {
                    return base.AllowUseAntiAliasing;
                }
                catch (System.Exception exception)
                {
                    // A failure in the base getter is logged and anti-aliasing is treated as off.
                    Logger.Error(exception.Message);
                    return false;
                }
            }
        }

        internal new Point GetLeftTopPointOffset()
        {
            // Exposes the base offset to GetBounds and other internal callers.
            return base.GetLeftTopPointOffset();
        }

        internal void SetBackColor(System.Drawing.Color color)
        {
            base.ColorizerColor = color;
        }

        internal void SetVisible(bool visible)
        {
            // Hiding pauses the animation and showing resumes it.
            _activeAnimation?.Pause(!visible);
            base.Visible = visible;
        }

        private SKPaint CreateSkPaint(SKFont skFont, SKColor color, bool isStroke)
        {
            return new SKPaint(skFont)
            {
                TextEncoding = SKTextEncoding.Utf16,
                FilterQuality = GetFilterQuality(),
                TextSize = skFont.Size,
                IsAntialias = true,
                LcdRenderText = true,
                Color = color,
                IsStroke = isStroke,
                StrokeWidth = 0.03f * skFont.Size
            };
        }

        internal static SKColor ToSkColor(System.Drawing.Color color)
        {
            // Copies the R, G, B and A channels one to one.
            return new SKColor(color.R, color.G, color.B, color.A);
        }

        internal static MapItemAnimationEffect ToAnimationEffect(byte effectValue)
        {
            // Enum.ToObject does not validate, so bytes outside the defined effects become unnamed
            // enum values.
            return (MapItemAnimationEffect)Enum.ToObject(typeof(MapItemAnimationEffect), effectValue);
        }
    }
}
