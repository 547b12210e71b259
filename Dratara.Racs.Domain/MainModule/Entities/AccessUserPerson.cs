using System.Collections.Generic;
using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserPerson : NamedEntityBase
    {
        public ICollection<object> Assets { get; set; }

        public IList<AccessUserCustomFieldValue> CustomFieldValues { get; set; }

        public int DefaultCredentialID { get; set; }

        public int? DepartmentID { get; set; }

        public string DirectoryServiceGuid { get; set; }

        public static object Empty { get; set; }

        public object Group { get; set; }

        public int? GroupID { get; set; }

        public string IdAndName { get; set; }

        public int? ManagerID { get; set; }

        public int? OperatorID { get; set; }

        public byte[] Photo { get; set; }

        public int? PositionID { get; set; }

        public int State { get; set; }

        public short SystemObjectCode { get; set; }

        public string UserExternalIdentifier { get; set; }

        public bool UserInformationReference { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AccessUserPerson Clone()
        {
            return CloneEntity<AccessUserPerson>();
        }
    }
}
