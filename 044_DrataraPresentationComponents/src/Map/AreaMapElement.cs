/*
 * Base map polygon for zone objects, linking a persisted ObjectMapElement to a DevExpress map
 * item. The constructor copies name, text, visibility and animation effect from the element and
 * sets a 2-pixel outline. Subclasses then set colours and override SetCurrentStateColor. OnAlarm
 * starts an animation coloured by the last unconfirmed alarm's event level, and OnAlarmCancelled
 * stops it and repaints the state colour. SetAnimator and SetLastNotConfirmedAlarm must be called
 * before an animation starts, because the animator and the colour come from them.
 */
namespace Dratara.Presentation.Components.Map;

using DevExpress.Map;
using DevExpress.XtraMap;
using System.Drawing;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using MapAreaElementColor = Racs.Domain.MainModule.Enumerations.MapAreaElementColor;

public class AreaMapElement : MapPolygon, IMapElement
{
    protected readonly ObjectMapElement ObjectMapElement;
    protected Color CurrentStateColor;
    protected Color DefaultColor;
    private Alarm _lastAlarm;
    protected ISystemColorService ColorService;

    protected AreaMapElement(ObjectMapElement objectMapElement, ISystemColorService colorService)
    {
        // DEFAULT_STROKE_COLOR is static, so each construction replaces the outline colour that
        // ResetStroke uses for every area element.
        DEFAULT_STROKE_COLOR = colorService.GetMiscColor((int)MapMiscColor.MapAreaElement);

        ObjectMapElement = objectMapElement;
        Deleted = ObjectMapElement.MarkedAsDeleted;
        IsObjectInsideMapBox = true; //Default Polygon items always be visible 
        // ObjectMapElement must be assigned first because Name reads from it.
        ToolTipPattern = Name;
        ColorService = colorService;
        AlarmAnimationEffect = objectMapElement.AlarmAnimationEffect;

        StrokeWidth = 2;
        Stroke = DEFAULT_STROKE_COLOR;
        CanRotate = false; // Cancel polygon rotate
        EnableHighlighting = DevExpress.Utils.DefaultBoolean.False;
        _animationFactory = new MapAreaItemAnimationFactory(this);

        // The CustomText setter below replaces this pattern when the custom text is not empty.
        TitleOptions.Pattern = Name;
        CustomText = objectMapElement.CustomText;
        TextVisible = objectMapElement.TextVisible;
    }

    protected void SetFill(Color color)
    {
        // Blocking fill changes on a deleted element keeps later state updates from overwriting
        // the light grey set by MarkAsDeleted.
        if (!Deleted)
            Fill = color;
    }

    protected override void ApplyTransformGeometry(CoordPoint[] coordPoints, MapRect pixelBounds)
    {
        // When the flag is false, one transform is skipped and the flag is set back, so only that
        // single geometry update is lost.
        if (IsObjectInsideMapBox)
            base.ApplyTransformGeometry(coordPoints, pixelBounds);
        else
            IsObjectInsideMapBox = true;
    }

    public MapRect Test()
    {
        return GetEditRect();
    }

    public bool IsObjectInsideMapBox { get; set; }

    #region Drowing

    public virtual void DrawElementState(IObjectState objectState)
    {
        SetCurrentStateColor();
    }


    public void SetAnimator(MapItemAnimator mapItemAnimator, MapItemStorage storage = null)
    {
        // Only the animator is kept, and StartAnimationAsync hands its animations to it.
        _mapItemAnimator = mapItemAnimator;
    }

    public MapRect GetBoundsMapRect()
    {
        return Bounds;
    }

    #endregion

    #region Common Properties

    public int ObjectId => ObjectMapElement.ObjectID;

    public string Name => ObjectMapElement.ObjectName;

    public bool TextVisible
    {
        get => _textVisible;
        set
        {
            _textVisible = value;
            TitleOptions.Visibility = value ? VisibilityMode.Visible : VisibilityMode.Hidden;
            InvalidateRender();
        }
    }

    public string CustomText
    {
        get => _customText;
        set
        {            
            _customText = value;
            TitleOptions.Pattern = value.IsNullOrEmpty() ? Name : value;
            InvalidateRender();
        }
    }

    public short ObjectType { get; set; }

    public bool IsInAlarm { get; set; }

    public short ElementType => 1;

    public object Tag { get; set; }

    public byte AlarmAnimationEffect { get; set; }

    public ObjectMapNote Note { get; set; }

    public bool Deleted { get; private set; }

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

    #region Notes IMapElement

    public bool IsNoteVisible => false;

    public bool HasNote => false;

    #endregion

    #endregion

    #region Set Mark

    public void MarkAsDeleted(string deletedItemText)
    {
        // A second call does nothing, so the first deletion text stays. Fill is assigned directly
        // because SetFill is blocked once Deleted is true.
        if (!Deleted)
        {
            Deleted = true;
            TextVisible = true;
            Fill = Color.LightGray;
            TitleOptions.Pattern = deletedItemText;
            ToolTipPattern = deletedItemText;
            StopAnimation();
        }
    }

    #endregion

    #region SetState

    public virtual void OnAlarm()
    {
        // The flag is set even when the effect is NoEffect, so further OnAlarm calls do nothing
        // until OnAlarmCancelled clears it.
        if (_isAlarmAnimated)
            return;

        _isAlarmAnimated = true;
        StartAnimationAsync();
    }

    public virtual void OnAlarmCancelled()
    {
        StopAnimation();
        _isAlarmAnimated = false;
        // Repainting applies any state that subclasses stored without painting while IsInAlarm was
        // set.
        SetCurrentStateColor();
    }

    protected virtual void SetCurrentStateColor()
    {
    }

    protected void ResetStroke()
    {
        // Both the normal and the highlighted outline are reset, undoing alarm outlines that
        // subclasses set on both.
        StrokeWidth = 2;
        Stroke = DEFAULT_STROKE_COLOR;
        HighlightedStrokeWidth = 2;
        HighlightedStroke = DEFAULT_STROKE_COLOR;
    }
    #endregion

    #region Alarm Animation
    public void StartAnimationAsync()
    {
        AreaItemAnimationEffect effect = GetEffect();

        if (effect == AreaItemAnimationEffect.NoEffect)
            return;

        // The colour needs an alarm set through SetLastNotConfirmedAlarm; its event level picks
        // the colour.
        Color alarmEventLevelColor = GetColorByLevel();
        StartAnimationAsync(effect, alarmEventLevelColor);
    }

    private AreaItemAnimationEffect GetEffect()
    {
        return (AreaItemAnimationEffect)ObjectMapElement.AlarmAnimationEffect;
    }

    /// <summary>
    /// The default of int.MaxValue cycles keeps the animation running until StopAnimation.
    /// </summary>
    public void StartAnimationAsync(AreaItemAnimationEffect effect, Color animationColor, int cyclesCount = int.MaxValue)
    {
        // A running animation is stopped before its reference is replaced, so it does not keep
        // playing unreferenced.
        if ((_activeAnimation != null) && !_activeAnimation.Ended)
            StopAnimation();

        _activeAnimation = _animationFactory.Create(effect, animationColor, cyclesCount);

        _mapItemAnimator.AddAnimation(_activeAnimation);
    }
    public void UpdateAlarmAppearanceAsync()
    {
        // Only a running animation is recoloured; otherwise the level colour is read again at the
        // next start.
        if ((_activeAnimation != null) && !_activeAnimation.Ended)
        {
            _activeAnimation.ChangeAnimationColor(GetColorByLevel());
        }
    }

    private Color GetColorByLevel()
    {
        // The colour comes from the ViewServicesCache colour service, not from ColorService.
        return ViewServicesCache.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), (int)_lastAlarm.EventLevel);
    }

    public void StopAnimation()
    {
        _activeAnimation?.Stop();
    }
    #endregion


    protected Color GetCurrentStateAreaColor()
    {
        // The colour's alpha is replaced with AREA_OPACITY, for example opaque (255,255,0,0)
        // becomes (160,255,0,0).
        return System.Drawing.Color.FromArgb(AREA_OPACITY, CurrentStateColor);
    }

    /// <summary>
    /// Every constructor overwrites this value, so this initial colour holds only until the first
    /// element is built.
    /// </summary>
    private static Color DEFAULT_STROKE_COLOR = Color.FromArgb(188, 208, 220);

    protected const int AREA_OPACITY = 160;

    private IMapItemAnimation _activeAnimation;
    private MapItemAnimator _mapItemAnimator;
    private readonly MapAreaItemAnimationFactory _animationFactory;
    private bool _isAlarmAnimated;
    private bool _textVisible;
    private string _customText;

    /// <summary>
    /// Блокировка
    /// </summary>
    private readonly object _lock = new();
}
