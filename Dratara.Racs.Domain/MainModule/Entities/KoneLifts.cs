using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The lifts of a KONE group (lettered A to H as the group names them), one bit each, as a
    /// destination call's LiftsMask holds them.
    /// </summary>
    [Flags]
    public enum KoneLifts
    {
        A = 1,
        B = 2,
        C = 4,
        D = 8,
        E = 16,
        F = 32,
        G = 64,
        H = 128,
    }
}
