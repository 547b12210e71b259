using System.IO;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Automation.Tests
{
    /// <summary>
    /// README's example: as the built-in Admin, a person is added with a credential, the persons are
    /// listed and the person is deleted.
    /// </summary>
    public static class Example
    {
        public static void Run(string connectionString, TextWriter output)
        {
            using (IRacsSystem racs = RacsSystem.Build()
                .WithDatabase(connectionString, "Npgsql")
                .Connect("Admin", "Admin"))
            {
                var persons = racs.Database.AccessUserPersons;
                var credentialId = racs.Database.AccessCredentials.Insert(new CredentialData { Name = "Card 1" });
                var personId = persons.Insert(new AccessUserPerson { Name = "Jane Doe" });
                persons.AssignToCredentials(personId, new[] { credentialId });
                foreach (var person in persons.GetAll())
                    output.WriteLine(person.Name);
                persons.Delete(persons.GetById(personId), true, true);
            }
        }
    }
}
