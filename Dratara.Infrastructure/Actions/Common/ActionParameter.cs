namespace Dratara.Infrastructure.Actions.Common
{
    /// <summary>
    /// One named value an action runs with.
    /// </summary>
    public class ActionParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
