using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The kinds of object an operator's default remote command is kept for, by their system object codes.
    /// </summary>
    public enum TypeSearchId
    {
        AccessPoint = (int)RacsSystemObjectCodes.AccessPoint
    }
}
