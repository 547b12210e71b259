using System;

namespace Dratara.Infrastructure.Data.Core.OperatorActivityLogger
{
    /// <summary>
    /// Records what an operator did: the command run on a kind of system object, with the object
    /// it touched, in the operator activity log.
    /// </summary>
    public interface IOperatorActivityLogger
    {
        /// <param name="sessionToken">The session of the operator who acted.</param>
        /// <param name="commandCode">The command that ran (e.g. 104 for an import).</param>
        /// <param name="systemObjectCode">The kind of system object it ran on.</param>
        /// <param name="objectId">The object, when the command touched one.</param>
        /// <param name="objectDescription">The object's name as the operator saw it.</param>
        /// <param name="details">What changed or went wrong.</param>
        /// <param name="additionalDetails">Further details, added after <paramref name="details"/>.</param>
        void Log(Guid sessionToken, short commandCode, short systemObjectCode, int? objectId = null,
            string objectDescription = "", string details = "", string additionalDetails = "");

        /// <summary>
        /// Records what the operator with the ID did (as the changed object's modification info
        /// names it).
        /// </summary>
        void Log(int operatorId, short commandCode, short systemObjectCode, int? objectId, string objectDescription, string details);
    }
}
