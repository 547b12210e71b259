using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRule : EntityBase
    {
        public AccessRights AccessRights { get; set; }

        public int? AccessRightsID { get; set; }

        public bool Enable { get; set; }

        public object Parameter { get; set; }

        public object ParameterSpecifier { get; set; }

        public object ParameterType { get; set; }

        public int? ParameterValue { get; set; }

        public int? ScheduleID { get; set; }

        public object Target { get; set; }

        public object TimeRangeSpecifier { get; set; }

        public object Type { get; set; }
    }
}
