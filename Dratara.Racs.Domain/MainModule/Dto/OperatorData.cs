/*
 * Imported operator with its login data, organization name, scope and role names.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class OperatorData
    {
        public byte ActiveAuthenticationMode { get; set; }

        public bool IsInBuild { get; set; }

        public string Name { get; set; }

        public string OrganizationName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Roles holds role names only, and DataMapper skips lists, so it never copies them onto
        /// the operator.
        /// </summary>
        public IList<string> Roles { get; set; }

        public string Salt { get; set; }

        public int Scope { get; set; }
    }
}
