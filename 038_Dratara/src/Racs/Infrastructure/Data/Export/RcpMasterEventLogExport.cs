/*
 * Writes each event log entry as a semicolon-separated line below a fixed title header. Each line
 * holds a sortable timestamp, the person id, a number parsed from the details, and a
 * node/controller/0 path.
 */
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Data.Export
{
    public class RcpMasterEventLogExport : AbstractEventLogExporter
    {
        public override string SupportedFormatsFilter
        {
            get { return  "Text files (*.txt)|*.txt"; }
        }

        protected override string CreateHeader()
        {
            return "RCP Master (4.4.1.586)";
        }

        protected override string ExportEntry(EventLogEntry entry)
        {
            var time = entry.LoggedOn.ToString("s");
            // A missing id is written as 0.
            var user = entry.PersonID ?? 0;
            var func = this.ParseRcpMode(entry.Details);
            var node = entry.NetworkID ?? 0;
            var ctrl = entry.ControllerID ?? 0;
            // For example, NetworkID 3 with a null ControllerID gives 3/0/0.
            var list = "{0}/{1}/{2}".FormatWith(node, ctrl, 0);

            return "{0};{1};{2};{3}".FormatWith(time, user, func, list);
        }

        private int ParseRcpMode(string details)
        {
            int result;

            // When the details are null or not an integer, TryParse fails and sets result to 0, so
            // 0 is written.
            int.TryParse(details, out result);

            return result;
        }
    }
}
