/*
 * Holds one RACS event as settable properties: its ids, source instance, time stamp, message,
 * reason and the ids of the related credential holders.
 */
using System;
using System.Collections.Generic;

namespace SeldeVia.Client
{
    public class RacsEvent
    {
        public string EventId { get; set; }
        public string EvenTypeId { get; set; }
        public string SourceOperationableInstanceId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Message { get; set; }
        public string Reason { get; set; }
        public IEnumerable<string> RelatedCredentialHolderIds { get; set; }
    }
}
