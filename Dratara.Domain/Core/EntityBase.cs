namespace Dratara.Domain.Core
{
    /// <summary>
    /// Base of every persisted object: its key, the key it is shared under between databases and
    /// who changed it last.
    /// </summary>
    public abstract class EntityBase
    {
        protected EntityBase()
        {
            ModificationInfo = new ModificationInfo();
        }

        public int ID { get; set; }

        public int? GlobalID { get; set; }

        public ModificationInfo ModificationInfo { get; set; }
    }
}
