namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The link that gives an organization an access level to a AttendanceZone, granted by an operator.
    /// </summary>
    public class OrganizationAttendanceZone : OrganizationObject
    {
        public AttendanceZone AttendanceZone { get; set; }

        public int AttendanceZoneID { get; set; }

        public int GrantedBy { get; set; }

        /// <summary>
        /// The assigned attendance zone's name as the organization's tree shows it.
        /// </summary>
        public string AttendanceZoneUserFriendlyName { get; set; }
    }
}
