using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// The card identifier types a reader reports, as flags that combine. A configuration is read
    /// back by member name, so the combination that devices use by default has a name of its own.
    /// </summary>
    [Flags]
    public enum CdiType
    {
        ISOMF1_4B = 0x000001,
        Mifare = 0x000002,
        ISOMFPlus2K = 0x400000,
        ISOMF1_4B_ISOMFPlus2K = ISOMF1_4B | ISOMFPlus2K
    }
}
