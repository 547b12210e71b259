/*
 * Writes one operator activity row per call. The session overload first resolves the session token
 * to an operator ID in its own context. It then joins the detail texts and hands over to the ID
 * overload, which saves the row in a second context.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Writes the operator activity log: one row per action, with the time, the workstation, the
    /// operator (of the session, or as named), the command, the kind of object and the object.
    /// </summary>
    public class RacsOperatorActivityLogger : IOperatorActivityLogger
    {
        private readonly IRacsDataContextFactory _contextFactory;

        public RacsOperatorActivityLogger(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public void Log(Guid sessionToken, short commandCode, short systemObjectCode, int? objectId = null,
            string objectDescription = "", string details = "", string additionalDetails = "")
        {
            int operatorId;
            using (var context = _contextFactory.Create())
            {
                // An unknown token yields 0, which the other overload treats as no operator.
                operatorId = context.Set<Session>().AsNoTracking().Where(s => s.Token == sessionToken).Select(s => s.OperatorID).FirstOrDefault();
            }
            // Additional details are appended after an HTML line break, so "a" and "b" become
            // "a<br/>b"; empty additional details leave details as they are.
            Log(operatorId, commandCode, systemObjectCode, objectId, objectDescription,
                string.IsNullOrEmpty(additionalDetails) ? details : details + "<br/>" + additionalDetails);
        }

        public void Log(int operatorId, short commandCode, short systemObjectCode, int? objectId, string objectDescription, string details)
        {
            using (var context = _contextFactory.Create())
            {
                // A missing object ID is stored as 0; the timestamp is local time and the host is
                // this machine.
                var entry = new OperatorActivityLog
                {
                    Timestamp = DateTime.Now,
                    Hostname = Environment.MachineName,
                    CommandCode = commandCode,
                    ObjectCode = systemObjectCode,
                    ObjectID = objectId ?? 0,
                    ObjectDescription = objectDescription,
                    Details = details
                };
                context.Add(entry);
                // OperatorID is written by name through the change tracker, and only for a known
                // operator, so 0 leaves it unset.
                if (operatorId != 0)
                    context.Entry(entry).Property("OperatorID").CurrentValue = operatorId;
                context.SaveChanges();
            }
        }
    }
}
