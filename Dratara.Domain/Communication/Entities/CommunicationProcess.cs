using System.Collections.Generic;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationProcess
    {
        public int Code { get; set; }

        public string Description { get; set; }

        public string DisplayDescription { get; set; }

        public string DisplayName { get; set; }

        public bool Enable { get; set; }

        public string Name { get; set; }

        public ICollection<object> Parameters { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
