/*
 * Resolves an optimistic concurrency conflict on an AccessRule with a three-way merge of the
 * original snapshot, the caller's current version and the stored version. Merge copies onto
 * Current each property that the base class reports as changed between original and stored, then
 * does the same for three fields of the nested Parameter. CouldBeMarged adds to the base check: a
 * Parameter field changed on both sides blocks the merge, and Merge throws when it is false. The
 * returned entity is the modified Current instance.
 */
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Data.Concurrency
{
    public class AccessRuleOptimisticConcurrencyResolver : OptimisticConcurrencyResolver<AccessRule>
    {
        /// <summary>
        /// These keep the constructor arguments so the Parameter comparisons below can read them
        /// next to the base's Orginal, Current and Stored.
        /// </summary>
        private AccessRule _orginal { get; set; }

        private AccessRule _current { get; set; }

        private AccessRule _stored { get; set; }

        public AccessRuleOptimisticConcurrencyResolver(AccessRule orginal,
                                                       AccessRule current,
                                                       AccessRule stored)
                                    : base(orginal, current, stored)
        {
            _orginal = orginal;
            _current = current;
            _stored = stored;
        }

        protected override AccessRule Merge()
        {
            if (!CouldBeMarged) throw new EntitiesCouldNotBeMergedException();

            var currentProperties = base.Current.GetType().GetProperties();

            var storedProperties = base.Stored.GetType().GetProperties();

            // Keys are names of properties whose stored value differs from the original, meaning
            // changes made by the other writer.
            var differences = base.GetDifferenceMembersName(base.Orginal, base.Stored);

            foreach (var difference in differences.Keys)
            {
                var currentPropInfo = GetPropertyInfo(currentProperties, difference);

                // A name with no matching property on the current entity's runtime type is
                // skipped.
                if (currentPropInfo != null)
                {
                    var storedValue = GetValue(storedProperties, difference, base.Stored);

                    PropertyInfoHelper
                        .SetPropertyInfoValue<AccessRule>(currentPropInfo, base.Current, storedValue);
                }
            }

            // For example, if original and current hold X and stored holds Y, current takes Y. If
            // current also changed, CouldBeMarged has already thrown.
            if (_orginal.Parameter.ParameterValue != _stored.Parameter.ParameterValue)
            {
                base.Current.Parameter.ParameterValue = base.Stored.Parameter.ParameterValue;
            }

            if (_orginal.Parameter.ParameterType != _stored.Parameter.ParameterType)
            {
                base.Current.Parameter.ParameterType = base.Stored.Parameter.ParameterType;
            }            

            if (_orginal.Parameter.ParameterSpecifier != _stored.Parameter.ParameterSpecifier)
            {
                base.Current.Parameter.ParameterSpecifier = base.Stored.Parameter.ParameterSpecifier;
            }
           
            return base.Current;
        }

        private object GetValue(System.Reflection.PropertyInfo[] storedProperties,
                                                         string difference,
                                                         AccessRule stored)
        {
            // Matches the property by exact, case-sensitive name, then reads it from the stored
            // entity.
            return storedProperties.FirstOrDefault(sp => sp.Name.Equals(difference))
                                 .GetValue(stored, null);
        }

        private System.Reflection.PropertyInfo GetPropertyInfo(System.Reflection.PropertyInfo[] currentProperties,
                                                               string difference)
        {
            return currentProperties.FirstOrDefault(cp => cp.Name.Equals(difference));
        }

        public override bool CouldBeMarged
        {
            get
            {
                bool couldBeMarged = base.CouldBeMarged;

                // A field is a conflict only when both the stored and current versions moved away
                // from the original, even if both chose the same value.
                if (_orginal.Parameter.ParameterValue != _stored.Parameter.ParameterValue
                    && _orginal.Parameter.ParameterValue != _current.Parameter.ParameterValue)
                {
                    couldBeMarged = false;
                }

                if (_orginal.Parameter.ParameterType != _stored.Parameter.ParameterType
                    && _orginal.Parameter.ParameterType != _current.Parameter.ParameterType)
                {
                    couldBeMarged = false;
                }

                if (_orginal.Parameter.ParameterSpecifier != _stored.Parameter.ParameterSpecifier
                    && _orginal.Parameter.ParameterSpecifier != _current.Parameter.ParameterSpecifier)
                {
                    couldBeMarged = false;
                }

                return couldBeMarged;
            }
        }
    }
}
