using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRule : EntityBase
    {
        public AccessRights AccessRights { get; set; }

        public int? AccessRightsID { get; set; }

        public bool Enable { get; set; }

        public AccessRuleParameter Parameter { get; set; }

        public byte ParameterSpecifier { get; set; }

        public byte ParameterType { get; set; }

        public int? ParameterValue { get; set; }

        public int? ScheduleID { get; set; }

        public byte Target { get; set; }

        public byte TimeRangeSpecifier { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// True when the rule names a parameter; specifier 0 means the rule applies to any.
        /// </summary>
        public bool IsParameterSpecified()
        {
            return ParameterSpecifier != 0;
        }

        /// <summary>
        /// The ID as the rules list shows it.
        /// </summary>
        public string IdText => ID.ToString();

        /// <summary>
        /// The name of the access point the rule names, as the rules list shows it (filled by its presenter).
        /// </summary>
        public string ParameterValueDisplayText { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
