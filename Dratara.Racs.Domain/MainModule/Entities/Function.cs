namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Function
    {
        public int Code { get; set; }

        public string CodeAndName { get; set; }

        public ParameterType ParameterType { get; set; }

        public object[] DisplayName { get; set; }
    }
}
