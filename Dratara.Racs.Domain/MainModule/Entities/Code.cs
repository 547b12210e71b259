using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes under the name some presenters give their nodes' codes with (the same
    /// numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class Code
    {
        public const short FireProtectionSystemInput = (short)RacsSystemObjectCodes.FireProtectionSystemInput;

        public const short FireProtectionSystemOutput = (short)RacsSystemObjectCodes.FireProtectionSystemOutput;

        public const short FireProtectionSystemZone = (short)RacsSystemObjectCodes.FireProtectionSystemZone;
    }
}
