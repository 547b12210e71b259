/*
 * Names pan, tilt, zoom, focus and iris moves, which take the implicit values 0 to 13 in
 * declaration order.
 */
namespace Dratara.Infrastructure.Cctv.Common
{
    public enum PtzCommands
    {
        TiltUp,
        TiltDown,
        PanLeft,
        PanRight,
        MoveUpLeft,
        MoveUpRight,
        MoveDownLeft,
        MoveDownRight,
        ZoomIn,
        ZoomOut,
        FocusNear,
        FocusFar,
        IrisOpen,
        IrisClose,
        /// <summary>
        /// Preset, preset tour and StopAll commands use fixed codes 997, 996 and 999, outside that
        /// range.
        /// </summary>
        RunPreset = 997,
        RunPresetTour = 996,
        StopAll = 999
    }
}
