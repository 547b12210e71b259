/*
 * Disposable animation for a map item that is advanced step by step and can be stopped, paused or
 * recoloured; Ended reports whether it has finished.
 */
namespace Dratara.Presentation.Components.Map;

using System;
using System.Drawing;

public interface IMapItemAnimation : IDisposable
{
    void NextStep();

    Boolean Ended { get; }

    void Stop();

    void Pause(Boolean visible);

    void ChangeAnimationColor(Color newColor);
}
