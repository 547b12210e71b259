namespace Dratara.Domain.EventLog.Entities
{
    /// <summary>
    /// An operator that an event action is meant for.
    /// </summary>
    public class EventActionOperator
    {
        public int ID { get; set; }

        public int EventActionID { get; set; }

        public int OperatorID { get; set; }
    }
}
