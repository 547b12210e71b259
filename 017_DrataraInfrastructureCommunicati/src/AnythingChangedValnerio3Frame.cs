/*
 * Encodes and decodes the short "anything changed" exchange. A query is code 0x3F followed by a
 * terminal id. A reply is 0x40, the id, a run of changed-object bytes and a closing zero. The
 * constructors set Id, and for replies ChangedObjects, then build FrameBytes at once. TryParse
 * finds a reply in raw input, extracts the id and object bytes, and rebuilds the frame through the
 * reply constructor, so its FrameBytes are freshly encoded.
 */
using System;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public class AnythingChangedValnerio3Frame : IValnerioFrame
    {
        public const byte HeaderLength = 2;
        public const byte MinFrameLength = HeaderLength + 0;

        private const byte AnythingChangedQueryCode = 0x3F;
        private const byte AnythingChangedReplyCode = 0x40;

        public byte Id { get; private set; }
        public byte[] ChangedObjects { get; private set; }

        public byte[] FrameBytes { get; private set; }

        public AnythingChangedValnerio3Frame()
        {
        }

        public AnythingChangedValnerio3Frame(byte id)
        {
            Id = id;
            CreateFrameBytes();
        }

        public AnythingChangedValnerio3Frame(byte id, byte[] changedObjects)
        {
            Id = id;
            ChangedObjects = changedObjects;
            CreateFrameBytes();
        }

        private void CreateFrameBytes()
        {
            // Query frames hold only the header. Replies add the objects plus one terminator byte,
            // so id 5 with objects {1,2} gives 40 05 01 02 00.
            FrameBytes = new byte[HeaderLength + (ChangedObjects == null ? 0 : (ChangedObjects.Length + 1))];

            FrameBytes[0] = ChangedObjects == null ? AnythingChangedQueryCode : AnythingChangedReplyCode;
            FrameBytes[1] = Id;

            if (ChangedObjects != null)
            {
                Array.Copy(ChangedObjects, 0, FrameBytes, 2, ChangedObjects.Length);
                FrameBytes[FrameBytes.Length - 1] = 0x00; // Null terminated CHG object string
            }
        }

        public static bool TryParse(byte[] frameBytes, out AnythingChangedValnerio3Frame frame)
        {
            frame = null;

            var index = 0;
            // Any bytes before the first 0x40 are skipped. The search stops two bytes short of the
            // end, so an id byte and at least one more byte follow a found code.
            while (index < frameBytes.Length - MinFrameLength && (int)frameBytes[index] != (int)AnythingChangedReplyCode)
                index++;

            if (index >= frameBytes.Length - MinFrameLength)
                return false;

            var terminalId = frameBytes[index + 1];

            if ((int)terminalId == 0)
                return false;

            index += HeaderLength;

            var chng = index;
            while (chng < frameBytes.Length && (int)frameBytes[chng] != 0)
                chng++;

            // Parsing fails when no zero terminator follows, when no object bytes come before it,
            // or when there are more than 255 of them.
            if (chng >= frameBytes.Length || chng - index <= 0 || chng - index > Byte.MaxValue)
                return false;

            var changedObjectsCount = chng - index;
            var chanchedObjects = new byte[changedObjectsCount];
            if (changedObjectsCount > 0)
                Array.Copy(frameBytes, index, chanchedObjects, 0, changedObjectsCount);

            frame = new AnythingChangedValnerio3Frame(terminalId, chanchedObjects);

            return true;
        }
    }
}
