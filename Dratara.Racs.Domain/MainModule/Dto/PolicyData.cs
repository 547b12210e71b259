namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// One step of an imported authentication policy: the factor type asked for (by name) and
    /// the step's place in the policy.
    /// </summary>
    public class PolicyData
    {
        public string FactorTypeName { get; set; }

        public int Index { get; set; }
    }
}
