/*
 * Adds a pulsing, colored border to an object map element to signal an event. ShowEventAnimation
 * remembers the event, colors the border by event type and starts a looping thickness animation.
 * HideEventAnimation forgets the event and stops the storyboard. While _currentStoryboard is
 * non-null, mouse enter and leave are not forwarded to the base class.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Dratara.Presentation.Components
{
internal class AnimatedMapCustomElement : ObjectMapCustomElement
{
    public AnimatedMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    private Event _lastEvent;
    private Storyboard _currentStoryboard;

    protected override void OnMouseEnter(object sender, MouseEventArgs e)
    {
        if (_currentStoryboard != null)
            return;

        base.OnMouseEnter(sender, e);
    }

    protected override void OnMouseLeave(object sender, MouseEventArgs e)
    {
        if (_currentStoryboard != null)
            return;

        base.OnMouseLeave(sender, e);
    }

    public void ShowEventAnimation(Event objectEvent)
    {
        _lastEvent = objectEvent;

        BorderContent.BorderBrush = GetBorderBrushByEventType(objectEvent.Type);

        // The border grows from 0 to 6 in 500 ms and AutoReverse brings it back, so one pulse
        // lasts 1000 ms; it repeats until stopped.
        var thicknessAnimation = new ThicknessAnimation
        {
            From = new Thickness(0),
            To = new Thickness(6),
            Duration = TimeSpan.FromMilliseconds(500),
            AutoReverse = true,
            RepeatBehavior = RepeatBehavior.Forever
        };

        _currentStoryboard = new Storyboard();
        Storyboard.SetTargetProperty(thicknessAnimation, new PropertyPath("BorderThickness"));
        _currentStoryboard.Children.Add(thicknessAnimation);
        // Passing true makes the storyboard controllable, which the later Stop(BorderContent) call
        // needs in order to take effect.
        _currentStoryboard.Begin(BorderContent, true);
    }

    /// <summary>
    /// Types 0 to 3 each have their own brush. Any other value falls back to red, the same as type
    /// 2.
    /// </summary>
    private static Brush GetBorderBrushByEventType(byte eventType)
    {
        switch (eventType)
        {
            case 0:
                return new SolidColorBrush(Color.FromRgb(0, 148, 223));
            case 1:
                return new SolidColorBrush(Colors.Orange);
            case 2: return new SolidColorBrush(Colors.Red);
            case 3: return new SolidColorBrush(Colors.DarkRed);
            default: return new SolidColorBrush(Colors.Red);
        }
    }

    public void HideEventAnimation()
    {
        _lastEvent = null;

        _currentStoryboard?.Stop(BorderContent);
    }

    public Event LastEvent => _lastEvent;
}
}
