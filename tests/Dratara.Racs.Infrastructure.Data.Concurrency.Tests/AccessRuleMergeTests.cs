/*
 * Checks three-way merging of an access rule edited concurrently. The original, the local current
 * copy and the stored copy are compared, and a merge succeeds when each side changed different
 * values.
 */
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Concurrency.Tests
{
    public class AccessRuleMergeTests
    {
        private static AccessRule Rule(bool enable, int? parameterValue)
        {
            return new AccessRule
            {
                ID = 4,
                Enable = enable,
                Parameter = new AccessRuleParameter { ParameterValue = parameterValue, ParameterType = 1, ParameterSpecifier = 1 }
            };
        }

        [Fact]
        public void AParameterChangedOnlyByTheOtherUserIsTakenOverWithTheLocalEdit()
        {
            // Locally only Enable changed, from true to false, while the other user changed only
            // ParameterValue, from 5 to 7.
            var orginal = Rule(true, 5);
            var current = Rule(false, 5);
            var stored = Rule(true, 7);
            var resolver = new AccessRuleOptimisticConcurrencyResolver(orginal, current, stored);

            Assert.True(resolver.CouldBeMarged);
            var merged = resolver.Resolve();

            // The merge writes into the current instance, keeping the local Enable and taking the
            // stored parameter.
            Assert.Same(current, merged);
            Assert.Equal(7, merged.Parameter.ParameterValue);
            Assert.False(merged.Enable);
        }

        [Fact]
        public void AParameterChangedOnBothSidesCannotBeMerged()
        {
            var resolver = new AccessRuleOptimisticConcurrencyResolver(Rule(true, 5), Rule(true, 9), Rule(true, 7));

            Assert.False(resolver.CouldBeMarged);
            Assert.Throws<EntitiesCouldNotBeMergedException>(() => resolver.Resolve());
        }
    }
}
