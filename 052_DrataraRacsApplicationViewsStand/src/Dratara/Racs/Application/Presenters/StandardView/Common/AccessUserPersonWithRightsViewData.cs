using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// A person with the access rights the detailed users report lists (own and inherited) and the person's
    /// credentials with their validity.
    /// </summary>
    public class AccessUserPersonWithRightsViewData
    {
        public AccessUserPerson Person { get; set; }

        public IList<AssignedAccessRights> AccessRights { get; set; }

        public IList<AccessCredential> Credentials { get; set; }
    }
}
