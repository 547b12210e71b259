using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The kinds of objects the door function key list's link column leads to.</summary>
    public enum PropertyID : short
    {
        FunctionKeyPropertyName = (short)RacsSystemObjectCodes.FunctionKey
    }
}
