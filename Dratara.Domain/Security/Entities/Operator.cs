using System;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
namespace Dratara.Domain.Security.Entities
{
    public class Operator : NamedEntityBase
    {
        public int ChildrenCount { get; set; }

        public string DisplayName { get; set; }

        public bool IsInBuild { get; set; }

        public string Login { get; set; }

        /// <summary>
        /// The login after the identifier, as the sessions list shows it ("5 - tom").
        /// </summary>
        public string IdAndLogin
        {
            get { return Login.PrefixWith(ID); }
        }

        public byte ActiveAuthenticationMode { get; set; }

        /// <summary>
        /// 0: the operator works on the whole system; 1: only on what is assigned to the
        /// organization in <see cref="ScopeIdentity"/>.
        /// </summary>
        public byte Scope { get; set; }

        /// <summary>
        /// The organization an operator of organization scope works for.
        /// </summary>
        public int? ScopeIdentity { get; set; }

        /// <summary>
        /// The values of <see cref="Scope"/> under the names some presenters compare it with.
        /// </summary>
        public static class OperatorScope
        {
            /// <summary>No restriction: the operator works on the whole system.</summary>
            public const byte None = 0;
        }

        public bool HasSystemAdministratorScope
        {
            get { return Scope == 0; }
        }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public Operator Clone()
        {
            return CloneEntity<Operator>();
        }

        public string Password { get; set; }

        public string Salt { get; set; }

        /// <summary>The name the remote authorizations show for the operator who answered (its name, as a network's).</summary>
        public string UserFriendlyName => Name;
    }
}
