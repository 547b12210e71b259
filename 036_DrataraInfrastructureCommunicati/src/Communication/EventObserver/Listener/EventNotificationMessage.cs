/*
 * Holds the counters from one event notification, read from a JSON object that is either passed in
 * directly or decoded from UTF-8 bytes. All six values are set once by the constructor and exposed
 * read-only afterwards.
 */
using System;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Dratara.Infrastructure.Communication.VCX.Communication.EventObserver.Listener
{
    public class EventNotificationMessage
    {
        #region Private Member Variables

        private int _head;
        private int _tail;
        private int _size;
        private int _max;
        private int _entriesPerFile;
        private int _index;

        #endregion

        #region Public Member Variables

        public int Head => _head;

        public int Tail => _tail;

        public int EventSize => _size;

        public int MaxEvents => _max;

        public int EventEntriesPerFile => _entriesPerFile;

        public int Index => _index;

        /// <summary>
        /// Combines the head with the index scaled by max. For example, head 5, index 2 and max 100
        /// give 5 + 2 * 100 = 205.
        /// </summary>
        public int RelativeIndex => _head + (_index * _max);

        #endregion

        #region Private Methods

        /// <summary>
        /// Every key must be present and numeric. A missing or non-numeric token makes its int cast
        /// throw, which aborts construction.
        /// </summary>
        private void EventNotificationMessageParse(JObject document)
        {
            _head = (int)document.SelectToken("head");
            _tail = (int)document.SelectToken("tail");
            _size = (int)document.SelectToken("size");
            _max = (int)document.SelectToken("max");
            _entriesPerFile = (int)document.SelectToken("entries_per_file");
            _index = (int)document.SelectToken("index");
        }

        #endregion

        #region Constructors

        public EventNotificationMessage(JObject document)
        {
            EventNotificationMessageParse(document);
        }

        public EventNotificationMessage(byte[] receivedBytes)
        {
            // The bytes must hold one complete JSON object; JObject.Parse throws otherwise.
            var document = JObject.Parse(Encoding.UTF8.GetString(receivedBytes));

            EventNotificationMessageParse(document);
        }

        #endregion
        #region Public Methods

        public override string ToString()
        {
            return string.Format(
                "Head: {0} Tail: {1} Size: {2} Max: {3} EntriesPerFile: {4} Index: {5}",
                _head,
                _tail,
                _size,
                _max,
                _entriesPerFile,
                _index);
        }

        #endregion
    }
}
