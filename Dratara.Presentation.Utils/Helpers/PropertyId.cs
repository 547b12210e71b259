using Dratara.Domain.Core;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>The kinds of objects the access zone's input list links its input column to.</summary>
    public enum PropertyId : short
    {
        InputID = RacsSystemObjectCodes.Input
    }
}
