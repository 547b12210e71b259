/*
 * Carries the document, the position and a cancellation token to each hyperlink provider, plus a
 * name-value bag that is created on first write. HyperLinksViewModel makes one context per request
 * and passes it to each provider in turn, so values set by one provider are visible to the later
 * ones.
 */
using System.Collections.Generic;
using System.Threading;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.HyperLinks {
    public class HyperLinkProviderContext : IHyperLinkProviderContext {
        Dictionary<string, object> properties;
        public HyperLinkProviderContext(IDocument document, int pos, CancellationToken token = default(CancellationToken)) {
            CancellationToken = token;
            Position = pos;
            Document = document;
        }

        public CancellationToken CancellationToken { get; private set; }
        public IDocument Document { get; private set; }
        public int Position { get; private set; }

        /// <summary>
        /// Overwrites an existing value, so setting the same name twice keeps the last value.
        /// </summary>
        public void SetPropertyValue(string name, object value) {
            if (properties == null) {
                properties = new Dictionary<string, object>();
            }
            if (properties.ContainsKey(name)) {
                properties[name] = value;
                return;
            }
            properties.Add(name, value);
        }
        public bool TryGetPropertyValue(string name, out object value) {
            // With nothing set yet it returns false with a null value.
            value = null;
            if (properties == null) return false;
            return properties.TryGetValue(name, out value);
        }
    }
}
