/*
 * Defines what a caller can do with one addressed device: connect and disconnect, refresh its own
 * properties and its object list, poll for changed objects, and read or write one property of a
 * numbered object by property code. A device view is also an object view, so the device's own name
 * and description come through IValnerioObjectView.
 */
using System.Collections.Generic;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{   
    public delegate void ObjectPropertyChangedEvent(int objectIndex, string property, string value);

    public delegate void ObjectDiscovered(string objectName);

    public interface IValnerioDeviceView : IValnerioObjectView
    {
        event ObjectPropertyChangedEvent OnObjectPropertyChanged;
        event ObjectDiscovered ObjectDiscovered;

        byte Id { get; }
        string Firmware { get; }
        string Hardware { get; }
        int NumberOfObjects { get; }
        string BaudRate { get; }
        string SerialNumber { get; }
        string ConfigIdentCode { get; }
        string DeviceIpPort { get; }

        List<IValnerioObjectView> Objects { get; }

        bool Connect();

        bool Disconnect();

        bool IsConnected();

        byte[] AnythingChanged();

        void Update();

        void UpdateDevice();

        bool ReadObjectProperty(int index, string property, out string value);

        /// <summary>
        /// In RsValnerioDeviceView the ref value is replaced by the parameter of the device's reply
        /// when a reply frame is returned.
        /// </summary>
        bool SetObjectProperty(int index, string property, ref string value);
    }
}
