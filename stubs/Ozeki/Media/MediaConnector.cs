// Stand-in for the media connector of the commercial SIP SDK (Ozeki.Media), written from its
// callers in part 037: it joins a source handler to a sink and parts them all on Dispose.
using System;
using System.Collections.Generic;

namespace Ozeki.Media
{
    public class MediaConnector : IDisposable
    {
        private readonly List<KeyValuePair<AudioHandler, AudioHandler>> _connections = new List<KeyValuePair<AudioHandler, AudioHandler>>();

        public void Connect(AudioHandler source, AudioHandler sink)
        {
            source.Link(sink);
            lock (_connections)
            {
                _connections.Add(new KeyValuePair<AudioHandler, AudioHandler>(source, sink));
            }
        }

        public void Dispose()
        {
            lock (_connections)
            {
                foreach (var connection in _connections)
                {
                    connection.Key.Unlink(connection.Value);
                }
                _connections.Clear();
            }
        }
    }
}
