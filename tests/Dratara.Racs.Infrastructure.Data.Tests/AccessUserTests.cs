/*
 * Inserts a person, a visitor and a credential with one authentication factor through the person
 * and credential services over a migrated database. It assigns the credential to the person and
 * checks what each lookup returns. It then deletes the person with its credentials and checks that
 * the factor is still listed in the card box.
 */
using System.Linq;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class AccessUserTests : IClassFixture<MigratedDatabase>
    {
        private readonly AccessUserPersonsService _persons;
        private readonly AccessCredentialsService _credentials;

        public AccessUserTests(MigratedDatabase database)
        {
            var factory = database.ContextFactory;
            // Both services take null for their two middle dependencies and share the fixture's
            // context factory, so they read and write the same database.
            _persons = new AccessUserPersonsService(new AccessUserPersonsRepository(factory), null, null, factory);
            _credentials = new AccessCredentialsService(new AccessCredentialsRepository(factory), null, null, factory);
        }

        [Fact]
        public void A_person_holds_its_credential_and_deleting_them_leaves_the_factor_in_the_card_box()
        {
            var personId = _persons.Insert(new AccessUserPerson { Name = "Anna" });
            var visitorId = _persons.Insert(new AccessUserVisitor { Name = "Guest" });
            var credentialId = _credentials.Insert(new AccessCredential { Name = "Card 1" });
            var factorId = _credentials.InsertAuthenticationFactor(credentialId, new CredentialAuthenticationFactor { Name = "Card number", Value = "1234" }, false);

            _persons.AssignToCredentials(personId, new[] { credentialId });

            Assert.Equal(new[] { credentialId }, _persons.GetCredentials(personId).Select(c => c.ID));
            Assert.Empty(_persons.GetCredentials(visitorId));
            // GetAll is expected to return the person but not the visitor, and GetAllVisitors only
            // the visitor.
            Assert.Equal(new[] { personId }, _persons.GetAll().Select(p => p.ID));
            Assert.Equal(new[] { visitorId }, _persons.GetAllVisitors().Select(v => v.ID));

            // The four flags are passed as shown. The assertions expect the person and its
            // credential to be gone while the factor is kept.
            _persons.DeleteWithCredentials(_persons.GetById(personId), true, true, true, false);

            Assert.Empty(_persons.GetAll());
            Assert.Null(_credentials.GetById(credentialId));
            // The factor is expected to stay in the card box by its ID after its credential is
            // deleted.
            Assert.Equal(new[] { factorId }, _credentials.GetAuthenticationFactorsFromCardBox().Select(f => f.ID));
        }
    }
}
