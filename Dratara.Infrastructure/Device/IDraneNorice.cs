namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device driver, made by an <see cref="IDraneNoriceFactory"/> from connection parameters.
    /// </summary>
    public interface IDraneNorice
    {
    }
}
