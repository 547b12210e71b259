namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// System object codes of automation points and their groups (the same numbers as RacsSystemObjectCodes).
    /// </summary>
    public static class SystemObjectTypeCode
    {
        public const short AutomationPoint = 1077;

        public const short AutomationPoint_Group = 3012;
    }
}
