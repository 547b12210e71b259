namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device played without hardware on a demo connection: it is always reachable, and a
    /// configuration written to it is accepted and kept nowhere.
    /// </summary>
    public abstract class DemoDevice : IDraneNorice
    {
        public abstract string Name { get; }

        public abstract string FullName { get; }

        public abstract string Version { get; }

        public abstract string FirmwareVersion { get; }

        public abstract string Description { get; }

        public abstract string GetSygnature();

        public abstract IConfiguration ReadConfiguration();

        public virtual int WriteConfiguration(IConfiguration configuration)
        {
            return 0;
        }
    }
}
