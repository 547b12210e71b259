using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AuthenticationPolicy : NamedEntityBase
    {
        public AuthenticationPolicy AlternativeAuthenticationPolicy { get; set; }

        /// <summary>
        /// The alternative policy's name, as the policy lists and details show it.
        /// </summary>
        public string AlternativeAuthenticationPolicyDisplayText => AlternativeAuthenticationPolicy?.DisplayName;

        public int? AlternativeAuthenticationPolicyId { get; set; }

        public string Color { get; set; }

        private string _displayName;

        /// <summary>
        /// The name the screens show: the one stored for it, else the policy's name.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName ?? Name; }
            set { _displayName = value; }
        }

        public bool Enabled { get; set; }

        public bool IsInBuild { get; set; }

        public int? KeypadShortcut { get; set; } = 0;

        public string LcdMessage { get; set; }

        public bool OrderEnforced { get; set; }

        /// <summary>
        /// The template types a policy's <see cref="Type"/> takes.
        /// </summary>
        public static class TemplateType
        {
            public const byte None = 0;
        }

        public int Timeout { get; set; }

        public byte Type { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public AuthenticationPolicy Clone()
        {
            return CloneEntity<AuthenticationPolicy>();
        }

        public ICollection<Policy> Policies { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
