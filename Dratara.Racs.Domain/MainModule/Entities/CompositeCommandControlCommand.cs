/*
 * Links a composite command to one control command by ID, with that command's name copied in for
 * display.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CompositeCommandControlCommand : EntityBase
    {
        public int CompositeCommandID { get; set; }

        public string ControlCommandName { get; set; }

        /// <summary>
        /// Only mirrors ControlCommandName, so it stays null until that name is set.
        /// </summary>
        public string ControlCommandDisplayText => ControlCommandName;

        public int ControllCommandID { get; set; }

        public byte State { get; set; }
    }
}
