using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// The messages gathered by a validation; it is valid while it holds no error.
    /// </summary>
    public class ValidationResult
    {
        private readonly List<ValidationInfo> _validationInformations = new List<ValidationInfo>();

        public IList<ValidationInfo> ValidationInformations
        {
            get { return _validationInformations; }
        }

        public bool IsValid
        {
            get { return _validationInformations.All(i => i.ValidationInfoType != ValidationInfoType.Error); }
        }

        public void Add(ValidationInfo validationInfo)
        {
            _validationInformations.Add(validationInfo);
        }

        public void Clear()
        {
            _validationInformations.Clear();
        }
    }
}
