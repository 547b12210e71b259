/*
 * Reads and changes which user a credential belongs to, where the owner is recorded only as the
 * user's global ID in the credential's AccessUserGlobalID. Each call opens its own EntityStore
 * from the given factory.
 */
using Dratara.Infrastructure.Data.Core;
using System.Collections.Generic;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The credentials of an access user (person, visitor, group or asset): a credential names its
    /// user by the user's global ID.
    /// </summary>
    internal static class AccessUserCredentials
    {
        public static IList<AccessCredential> Of(IDataContextFactory contextFactory, EntityBase user)
        {
            // A missing user, or one with no global ID, gets an empty list rather than a match on
            // the credentials whose owner ID is also null.
            if (user == null || user.GlobalID == null)
                return new List<AccessCredential>();
            var globalId = user.GlobalID;
            // Template credentials and deleted ones are left out.
            return new EntityStore<AccessCredential>(contextFactory).Find(c => c.AccessUserGlobalID == globalId && !c.IsTemplate && !c.ModificationInfo.Deleted);
        }

        public static void Assign(IDataContextFactory contextFactory, EntityBase user, IEnumerable<int> credentialIds)
        {
            // Overwrites any previous owner; IDs with no stored credential are skipped by Change.
            foreach (var id in credentialIds)
                Change(contextFactory, id, c => c.AccessUserGlobalID = user.GlobalID);
        }

        /// <summary>
        /// Unassigns the credential when it is the user's.
        /// </summary>
        public static void Remove(IDataContextFactory contextFactory, EntityBase user, int credentialId)
        {
            Change(contextFactory, credentialId, c =>
            {
                // Clears the owner only when it is this user, so a credential that already belongs
                // to another user is left as it is; a null user changes nothing.
                if (user != null && c.AccessUserGlobalID == user.GlobalID)
                    c.AccessUserGlobalID = null;
            });
        }

        private static void Change(IDataContextFactory contextFactory, int credentialId, System.Action<AccessCredential> change)
        {
            var store = new EntityStore<AccessCredential>(contextFactory);
            var credential = store.GetListItemById(credentialId);
            if (credential == null)
                return;
            change(credential);
            // Each change is saved at once, one update per credential.
            store.Update(null, credential, true);
        }
    }
}
