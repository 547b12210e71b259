using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessCredential : EntityBase
    {
        public bool Enable { get; set; }

        public bool Selected { get; set; }

        public AccessCredential AccessCredential { get; set; }

        /// <summary>The credential's name, description and disable state, the columns the credential check lists show.</summary>
        public string Name => AccessCredential?.Name;

        public string Description => AccessCredential?.Description;

        public int Disable => AccessCredential?.Disable ?? 0;

        /// <summary>The name of the person or asset holding the credential.</summary>
        public string AccessUserDisplayText { get; set; }
    }
}
