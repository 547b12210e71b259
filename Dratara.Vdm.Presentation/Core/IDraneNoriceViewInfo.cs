namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The name of the device a plug-in serves, as the host lists it.
    /// </summary>
    public interface IDraneNoriceViewInfo
    {
        string Name { get; }
    }
}
