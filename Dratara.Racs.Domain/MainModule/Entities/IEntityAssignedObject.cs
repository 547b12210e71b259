namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// An input, function key or control command given to an object (a door, point, zone, board or
    /// power supply) with the function it performs there, its logic function and its
    /// authentication and authorization settings.
    /// </summary>
    public interface IEntityAssignedObject
    {
        /// <summary>
        /// The ID of the assigned input, function key or control command.
        /// </summary>
        int AssignedObjectID { get; }

        int FunctionCode { get; }

        bool RaiseEvents { get; }

        byte LogicFunction { get; }

        bool AuthenticationRequired { get; }

        bool CheckAuthorizationForAccessPoint { get; }

        bool CheckAuthorizationForFunctionParameter { get; }

        bool CheckAuthorizationForObject { get; }

        int? ParameterValue { get; }
    }
}
