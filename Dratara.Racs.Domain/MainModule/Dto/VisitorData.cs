/*
 * Imported visitor with attendant and group names, assets, assigned rights, photo and ID.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class VisitorData
    {
        /// <summary>
        /// Unlike PersonData's list, Assets has no initializer, so it stays null until a source
        /// sets it.
        /// </summary>
        public ICollection<string> Assets { get; set; }

        public ICollection<AccessUserPersonAccessRightsData> AssignedRights { get; set; }

        public string AttendantName { get; set; }

        public string GroupName { get; set; }

        public string Name { get; set; }

        public byte[] Photo { get; set; }

        public string PhotoPath { get; set; }

        public int ID { get; set; }
    }
}
