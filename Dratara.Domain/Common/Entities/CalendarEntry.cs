using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Common.Entities
{
    public class CalendarEntry : EntityBase
    {
        public DateTime? Date { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime StartDate { get; set; }

        public object Type { get; set; }
    }
}
