using System;

namespace Dratara.Infrastructure.Extensibility.UI
{
    /// <summary>
    /// The main view of an extension: known by its identifier, shown under its caption.
    /// </summary>
    public interface IBaseExtensionView
    {
        Guid Guid { get; }

        string Caption { get; }
    }
}
