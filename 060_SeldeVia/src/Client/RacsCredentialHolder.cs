/*
 * Immutable credential holder whose id, name, type and photo are set once in the constructor.
 */
using SeldeVia.ConfigurationQuery;

namespace SeldeVia.Client
{
    public class RacsCredentialHolder
    {
        public RacsCredentialHolder(int id, string name, RacsCredentialHolderType holderType, byte[] photo)
        {
            Id = id;
            Name = name;
            HolderType = holderType;
            // The photo array reference is stored as given.
            Photo = photo;
        }

        public int Id { get; }
        public string Name { get; }
        public RacsCredentialHolderType HolderType { get; }
        public byte[] Photo { get; }
    }
}
