/*
 * A persisted entity naming an object by ID and short type, with its OperationType, address,
 * sending date, byte status, and process details and script text.
 */
using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Core.Entities
{
    public class SynchronizedTransaction : EntityBase
    {
        public string Address { get; set; }

        public int ObjectID { get; set; }

        public short ObjectType { get; set; }

        public OperationType OperationType { get; set; }

        public DateTime SendingDate { get; set; }

        public byte Status { get; set; }

        public string SynchronizationProcessDetails { get; set; }

        public string SynchronizationScript { get; set; }
    }
}
