// The plainest working form of the KONE group's DOP assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns destination operating panels to a KONE group controller group.</summary>
    public class KoneGroupControllerGroupDopAssignView : PlainEntityAssignView<KoneGroupControllerDop>, IKoneGroupControllerGroupDopAssignView
    {
        /// <summary>
        /// The base gets seven property names as columns. Each caption is given as a lambda, so it
        /// reads its property whenever the base calls it. That means a caption set after
        /// construction is still picked up, even though every caption is null at this point. The ID
        /// column gets no caption lambda.
        /// </summary>
        public KoneGroupControllerGroupDopAssignView()
            : base("ID", "Name", "KoneDopID", "FloorName", "OperationTimeout", "AuditRecord", "VirtualControllerID")
        {
            SetCaption("Name", () => GridColumnDopNameCaption);
            SetCaption("KoneDopID", () => GridColumnDopIdCaption);
            SetCaption("FloorName", () => GridColumnDopFloorIdCaption);
            SetCaption("OperationTimeout", () => GridColumnOperationTimeoutCaption);
            SetCaption("AuditRecord", () => GridColumnAuditRecordCaption);
            SetCaption("VirtualControllerID", () => GridColumnVirtualControllerCaption);
        }

        /// <summary>
        /// This uses a direct cast, so a handler of another type throws InvalidCastException, while
        /// null passes through.
        /// </summary>
        public new IKoneGroupControllerGroupDopAssignViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerGroupDopAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// These plain auto-properties are read lazily by the caption lambdas set up in the
        /// constructor.
        /// </summary>
        public string GridColumnDopIdCaption { get; set; }
        public string GridColumnDopFloorIdCaption { get; set; }
        public string GridColumnDopNameCaption { get; set; }
        public string GridColumnOperationTimeoutCaption { get; set; }
        public string GridColumnAuditRecordCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }

        /// <summary>
        /// Passes the panels unchanged to the base Fill, which uses the seven columns given in the
        /// constructor.
        /// </summary>
        public void FillControls(KoneGroupControllerDop[] dops)
        {
            Fill(dops);
        }
    }
}
