namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A pattern an output is set to for testing, with the priority it is set with.
    /// </summary>
    public class DebugAssignedOutput
    {
        private readonly string _pattern;

        public DebugAssignedOutput(string pattern, int priority)
        {
            _pattern = pattern;
            Priority = priority;
        }

        public int Priority { get; }

        public string GetPattern()
        {
            return _pattern;
        }
    }
}
