namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class Function
    {
        public int Code { get; set; }

        public string CodeAndName { get; set; }

        public ParameterType ParameterType { get; set; }

        public string DisplayName { get; set; }
    }
}
