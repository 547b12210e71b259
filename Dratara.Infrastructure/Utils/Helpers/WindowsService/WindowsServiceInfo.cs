namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// A Windows service as its management screen shows it: name, state, start mode and the
    /// account it runs as.
    /// </summary>
    public class WindowsServiceInfo
    {
        public string DisplayName { get; set; }

        public WindowsServiceStatus State { get; set; }

        public WindowsServiceStartMode StartMode { get; set; }

        public string StartName { get; set; }
    }
}
