namespace Dratara.Infrastructure.Data.Validation
{
    /// <summary>
    /// One message of a validation: the property it concerns and how serious it is.
    /// </summary>
    public class ValidationInfo
    {
        public string PropertyName { get; set; }

        public string Message { get; set; }

        public ValidationInfoType ValidationInfoType { get; set; }

        public override string ToString()
        {
            return Message;
        }
    }
}
