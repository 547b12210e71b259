/*
 * Holds a URI string behind a read-only property, stored exactly as given with no parsing or
 * checks.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public class DeviceUri
    {
        private readonly string _uri;

        public DeviceUri(string uri)
        {
            _uri = uri;
        }

        public string Uri
        {
            get { return _uri; }
        }
    }
}
