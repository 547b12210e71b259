namespace DevExpress.Xpf.CodeView.ColorMaps {
    /// <summary>
    /// A map layered over another map.
    /// </summary>
    public interface IColorFormatMapDecorator : IColorFormatMap {
        IColorFormatMap DecoratedMap { get; }
    }
}
