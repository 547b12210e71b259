namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// An MD70 terminal, on the LAN or played on a demo connection: its names and which
    /// configuration parameters it takes and holds as keys.
    /// </summary>
    public interface IMD70DraneNorice : IDraneNorice
    {
        string Name { get; }

        string FullName { get; }

        string FirmwareVersion { get; }

        bool IsSupportedParameter(string parameterName);

        string[] GetSupportedParameters();

        bool IsKeyParameter(string parameterName);
    }
}
