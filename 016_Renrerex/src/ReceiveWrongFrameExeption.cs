using System;

namespace Renrerex
{
    /// <summary>
    /// Generejte when receive frame is wrong -> check frame, check format, ect
    /// </summary>
    public class Valnerio2ReceiveWrongFrameExeption : ApplicationException
    {
        /// <summary>
        /// Thrown when a reply has bad framing bytes, a header mismatch or an unexpected frame
        /// type.
        /// </summary>
        public Valnerio2ReceiveWrongFrameExeption(string message)
            : base(message) { }

        public Valnerio2ReceiveWrongFrameExeption(string message, Exception inner)
            : base(message, inner) { }

        public Valnerio2ReceiveWrongFrameExeption()
            : this("Valnerio 2 - receive frame error") { }
    }

    /// <summary>
    /// Genarate whrn function code in received frame is wrong
    /// </summary>
    public class Valnerio2ReceiveWrongFunctionCodeExeption : ApplicationException
    {
        /// <summary>
        /// Thrown when a reply's function code differs from the one in the request.
        /// </summary>
        public Valnerio2ReceiveWrongFunctionCodeExeption(string message)
            : base(message)
        { }

        public Valnerio2ReceiveWrongFunctionCodeExeption(string message, Exception inner)
            : base(message, inner) { }

        public Valnerio2ReceiveWrongFunctionCodeExeption()
            : this("Valnerio 2 - receive frame function code error") { }
    }

    /// <summary>
    /// Generate when device id in received frame is wrong
    /// </summary>
    public class Valnerio2ReceiveWrongDeviceIdExeption : ApplicationException
    {
        /// <summary>
        /// Thrown when a reply's device id differs from the one in the request; it is checked
        /// before the function code.
        /// </summary>
        public Valnerio2ReceiveWrongDeviceIdExeption(string message)
            : base(message) { }

        public Valnerio2ReceiveWrongDeviceIdExeption(string message, Exception inner)
            : base(message, inner) { }

        public Valnerio2ReceiveWrongDeviceIdExeption()
            : this("Valnerio 2 - receive frame device id error") { }
    }

    /// <summary>
    /// Generate when device retun error command in response frame
    /// </summary>
    public class Valnerio2ReceiveAnswerErrorExeption : ApplicationException
    {
        /// <summary>
        /// Thrown when the device replies "ERROR" and that reply was not among the expected types.
        /// </summary>
        public Valnerio2ReceiveAnswerErrorExeption(string message)
            : base(message) { }

        public Valnerio2ReceiveAnswerErrorExeption(string message, Exception inner)
            : base(message, inner) { }

        public Valnerio2ReceiveAnswerErrorExeption()
            : this("Valnerio 2 - receive error") { }
    }
}
