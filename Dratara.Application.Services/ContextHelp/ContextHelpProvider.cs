using System.Collections.Generic;

namespace Dratara.Application.Services.ContextHelp
{
    /// <summary>
    /// The help index kept in memory; a name set again takes the later topic.
    /// </summary>
    public class ContextHelpProvider : IContextHelpProvider
    {
        private readonly Dictionary<string, string> _topics = new Dictionary<string, string>();

        public void Set(string name, string topic)
        {
            _topics[name] = topic;
        }
    }
}
