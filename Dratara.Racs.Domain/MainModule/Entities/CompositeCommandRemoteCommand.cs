using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CompositeCommandRemoteCommand : EntityBase
    {
        public bool CheckAuthorizationForFunctionParameter { get; set; }

        public bool CheckAuthorizationForObject { get; set; }

        public int CompositeCommandID { get; set; }

        public int FunctionCode { get; set; }

        public string FunctionParameter { get; set; }

        public int ObjectID { get; set; }

        public short ObjectType { get; set; }

        public bool RaiseEvents { get; set; }

        /// <summary>The names of the object, the function and the parameter's objects, as the list shows them (the service reads the first two, the list's presenter sets them).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ObjectDisplayText { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string FunctionDisplayText { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]

        public string FunctionParameterDisplayText { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// The function and the object, as the command's list names them (the tree captions the command's node with it).
        /// </summary>
        public override string ToString()
        {
            return FunctionDisplayText + " - " + ObjectDisplayText;
        }
    }
}
