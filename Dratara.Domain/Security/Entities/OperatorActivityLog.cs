using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    public class OperatorActivityLog : EntityBase
    {
        public int CommandCode { get; set; }

        public string Details { get; set; }

        public string Hostname { get; set; }

        public int ObjectCode { get; set; }

        public string ObjectDescription { get; set; }

        public int ObjectID { get; set; }

        public Operator Operator { get; set; }

        /// <summary>
        /// The operator who acted (none when no operator did, as an import stores).
        /// </summary>
        public int? OperatorID { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
