/*
 * Builds a view-side entity from an existing BacNetEntityBase by copying its base properties one
 * by one, then adds Type, TypeName and State values that the source type does not carry, starting
 * them unset.
 */
#region

using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    ///     Wrapper around BacNetEntityBase to allow configuring the State properties.
    /// </summary>
    public class BacNetEntityBaseExt : BacNetEntityBase
    {
        #region Constructors

        /// <summary>
        /// Type starts at -1 and TypeName as an empty string, marking both as not yet filled in;
        /// State is never assigned here and keeps its default of 0.
        /// </summary>
        public BacNetEntityBaseExt(BacNetEntityBase input)
        {
            // Base
            this.ConcurrencyState = input.ConcurrencyState;
            this.Description = input.Description;
            this.GlobalEntity = input.GlobalEntity;
            this.GlobalID = input.GlobalID;
            this.ID = input.ID;
            this.IsTemplate = input.IsTemplate;
            this.ModificationInfo = input.ModificationInfo;
            this.Name = input.Name;
            // End
            this.Type = -1;
            this.TypeName = string.Empty;
        }

        #endregion

        #region Public Properties

        public int Type { get; set; }

        public string TypeName { get; set; }

        public byte State { get; set; }

        #endregion // Public Properties
    }
}
