// Stand-in for the host SDK's configuration (VideoOS.Platform.AccessControl.Plugin): the element list a plug-in
// fetches, checked for repeated ids, and the progress notices of the fetch.
using System;
using System.Collections.Generic;
using System.Linq;
using VideoOS.Platform.AccessControl.Elements;

namespace VideoOS.Platform.AccessControl.Plugin
{
    public class ACConfiguration
    {
        private ACConfiguration(DateTime createdUtc, IList<ACElement> elements)
        {
            CreatedUtc = createdUtc;
            Elements = elements;
        }

        public DateTime CreatedUtc { get; }
        public IList<ACElement> Elements { get; }

        public static ACConfiguration CreateACConfiguration(DateTime createdUtc, IEnumerable<ACElement> elements)
        {
            var list = elements.ToList();
            var repeated = list.GroupBy(e => e.Id).FirstOrDefault(g => g.Count() > 1);
            if (repeated != null)
                throw new ACConfigurationException("The element id '" + repeated.Key + "' is used more than once.");
            return new ACConfiguration(createdUtc, list);
        }
    }

    public class ACConfigurationException : Exception
    {
        public ACConfigurationException(string message) : base(message)
        {
        }
    }

    /// <summary>Progress of a fetch (fraction and text), its failure (text), or its result (the configuration).</summary>
    public class ACFetchConfigurationStatusChangedEventArgs : EventArgs
    {
        public ACFetchConfigurationStatusChangedEventArgs(double progress, string message)
        {
            Progress = progress;
            Message = message;
        }

        public ACFetchConfigurationStatusChangedEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public ACFetchConfigurationStatusChangedEventArgs(ACConfiguration configuration)
        {
            Progress = 1;
            Configuration = configuration;
        }

        public double Progress { get; }
        public string Message { get; }
        public string ErrorMessage { get; }
        public ACConfiguration Configuration { get; }
    }
}
