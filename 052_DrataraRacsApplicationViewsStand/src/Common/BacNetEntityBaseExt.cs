namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Объект расширения для сущности BACnet
    /// </summary>
    public class BacNetEntityBaseExt : Racs.Domain.MainModule.Entities.BacNetEntityBase
    {
        /// <summary>
        /// Copies only the identity, naming and audit fields of the source entity; the device type
        /// starts unset and is filled in afterwards by the caller.
        /// </summary>
        public BacNetEntityBaseExt(Racs.Domain.MainModule.Entities.BacNetEntityBase input)
    {
        ConcurrencyState = input.ConcurrencyState;
        Description = input.Description;
        GlobalEntity = input.GlobalEntity;
        GlobalID = input.GlobalID;
        ID = input.ID;
        IsTemplate = input.IsTemplate;
        ModificationInfo = input.ModificationInfo;
        Name = input.Name;
            // -1 marks a type not yet resolved, with an empty display name.
            Type = -1;
            TypeName=string.Empty;
        }
        /// <summary>
        /// Тип устройства
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// Название типа устройства
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Состовление достпа (разблокировка и тд!!)
        /// </summary>
        public byte State { get; set; }
    }
}
