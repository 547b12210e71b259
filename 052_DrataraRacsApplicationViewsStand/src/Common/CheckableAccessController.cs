namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A controller found by the discovery, which the operator checks to add it.
    /// </summary>
    public class CheckableAccessController
    {
        public bool Checked { get; set; }

        /// <summary>
        /// The controller's address with port.
        /// </summary>
        public string Address { get; set; }

        public string Signature { get; set; }

        /// <summary>
        /// Whether a controller at that address is stored already.
        /// </summary>
        public string Status { get; set; }
    }
}
