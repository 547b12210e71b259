namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// A credential of a controller's configuration script as the partial synchronization lists
    /// it: its ID and name and what the script does with it.
    /// </summary>
    public class DisplayableScriptItem
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string OperationTypeName { get; set; }
    }
}
