using Dratara.Racs.DomainServices.CommunicationKeyChanger;

namespace Dratara.Racs.Application.Views.StandardView.Core
{
    /// <summary>
    /// A controller in the communication key change list: whether its key is to be changed, where
    /// it is and how the change goes.
    /// </summary>
    public class ControllerChangeKeyViewData
    {
        public int ControllerID { get; set; }

        public bool Enable { get; set; }

        public string ControllerName { get; set; }

        public string ControllerAddress { get; set; }

        public KeyChangeResult Status { get; set; }

        public string StatusDescription { get; set; }
    }
}
