/*
 * Wraps the native authentication callback registration so callers can pass managed delegates that
 * receive decoded images and text. SetCallbacks keeps the caller's delegates in static fields and
 * registers the matching private marshalling methods, or null for any delegate left unset. When
 * native code calls back, each marshalling method turns raw image buffers into Bitmap objects and
 * forwards them to the stored delegate. The stored delegates are shared by all callers, so a later
 * SetCallbacks call replaces earlier registrations.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using TORRADOR.Readers.Interop;

namespace TORRADOR.Readers.FullPage
{
    public class Authentication
    {
        /// <summary>
        /// Explicit values keep each member equal to the integer the native side sends in the image
        /// callback.
        /// </summary>
        public enum DataType
        {
            AUTH_PATTERN1 = 0,
            AUTH_PATTERN2 = 1,
            AUTH_PATTERN3 = 2,
            AUTH_CONFIRM = 3,
            AUTH_CONFIRM_TAMPER = 4,
            AUTH_BLANK_AREA = 5,
            AUTH_BLANK_AREA2 = 6,
            AUTH_UV_DULL = 7,
            AUTH_IR_PATTERN = 8,
            AUTH_IR_PATTERN2 = 9,
            AUTH_VIS_PATTERN = 10,
            AUTH_UV_PATTERN = 11,
            AUTH_UV_PATTERN2 = 12,
            AUTH_IR_INSERT = 13,
            AUTH_VIS_INSERT = 14,
            AUTH_UV_INSERT = 15,
            CUSTOM = 16,
        }

        public enum Result
        {
            AUTH_RESULT_FAILS = 0,
            AUTH_RESULT_SUCCESS = 1,
            AUTH_RESULT_RESULTS = 2,
            AUTH_RESULT_DOCUMENT_ID = 3,
            AUTH_RESULT_DOCUMENT_NAME = 4,
            AUTH_RESULT_CONFIDENCE = 5,
            AUTH_RESULT_CONFIDENCE_THRESHOLD = 6
        }

        /// <summary>
        /// Members count up from 0, so LightSource_Count equals the number of members before it
        /// (6).
        /// </summary>
        public enum AuthLightSource
        {
            LightSource_Infared = 0,
            LightSource_Visible,
            LightSource_UV,
            LightSource_Confirm,
            LightSource_Damage,
            LightSource_VisibleSide,
            LightSource_Count
        };

        /// <summary>
        /// Pack = 1 with sequential layout gives four ints followed by a float in 20 bytes with no
        /// padding. This layout is needed because the struct is received by value in the extended
        /// image callback.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AuthRect
        {
            public int X;
            public int Y;
            public int W;
            public int H;
            public float Angle;
        }

        public delegate void ImageDelegate(DataType aDataType, Bitmap aSnippet1, string aThresh1, Bitmap aSnippet2, string aThresh2);
        public delegate void ResultDelegate(Result aResultType, string aResult);
        public delegate void ImageDelegateEx(Bitmap aImage, string aProcessName, string aItemName, AuthRect aImageRect, AuthLightSource aLightSource);

        /// <summary>
        /// These static fields keep the delegates handed to native code reachable, so the garbage
        /// collector cannot collect them while native code may still call them.
        /// </summary>
        private static AuthenticationImageDelegate internalImageCallback = new AuthenticationImageDelegate(MarshalledImageCallback);
        private static AuthenticationResultDelegate internalResultCallback = new AuthenticationResultDelegate(MarshalledResultCallback);
        private static AuthenticationImageDelegateEx internalImageCallbackEx = new AuthenticationImageDelegateEx(MarshalledImageCallbackEx);
        private static ImageDelegate realImageCallback = null;
        private static ResultDelegate realResultCallback = null;
        private static ImageDelegateEx realImageCallbackEx = null;

        public static ErrorCode SetCallbacks(ImageDelegate aImageCallback, ResultDelegate aResultCallback, ImageDelegateEx aImageCallbackEx)
        {
            // store the real callbacks
            realImageCallback = aImageCallback;
            // The real callbacks are stored before native registration, so a callback that arrives
            // right after registering already finds its target.
            realResultCallback = aResultCallback;
            realImageCallbackEx = aImageCallbackEx;

            // only register the internal delegates whose real callback is set
            AuthenticationImageDelegate imageCallback = (realImageCallback != null) ? internalImageCallback : null;
            // Passing null for a slot means native code gets no pointer for that callback, so its
            // marshalling method is never entered for it.
            AuthenticationResultDelegate resultCallback = (realResultCallback != null) ? internalResultCallback : null;
            AuthenticationImageDelegateEx imageCallbackEx = (realImageCallbackEx != null) ? internalImageCallbackEx : null;

            return AuthenticationInterop.SetAuthenticationCallbacks(imageCallback, resultCallback, imageCallbackEx);
        }

        #region Marshalled Callbacks

        private static void MarshalledImageCallback(IntPtr aParam, DataType aDataType, IntPtr aSnippet1, uint aSnippet1Length, string aThresh1, IntPtr aSnippet2, uint aSnippet2Length, string aThresh2)
        {
            // If no callback specified, skip callback.
            if (realImageCallback != null)
            {
                // Convert.ToInt32 throws OverflowException if a length exceeds int.MaxValue. Each
                // snippet is converted separately, so snippet2 is built even when snippet1 is
                // empty.
                Bitmap snippet1 = Marshaller.PtrToBitmap(aSnippet1, Convert.ToInt32(aSnippet1Length));
                Bitmap snippet2 = Marshaller.PtrToBitmap(aSnippet2, Convert.ToInt32(aSnippet2Length));

                realImageCallback(aDataType, snippet1, aThresh1, snippet2, aThresh2);
            }
        }

        private static void MarshalledResultCallback(IntPtr aParam, Result aResultType, string aResult)
        {
            // If no callback specified, skip callback.
            if (realResultCallback != null)
            {
                realResultCallback(aResultType, aResult);
            }
        }

        private static void MarshalledImageCallbackEx(IntPtr aParam, IntPtr aImage, uint aImageLength, string aProcessName, string aItemName, AuthRect aImageRect, 
            AuthLightSource aLightSource)
        {
            // If no callback specified, skip callback.
            if (realImageCallbackEx != null)
            {
                // The rectangle and light source arrive already marshalled by value, so only the
                // image buffer needs converting here.
                Bitmap image = Marshaller.PtrToBitmap(aImage, Convert.ToInt32(aImageLength));
                realImageCallbackEx(image, aProcessName, aItemName, aImageRect, aLightSource);
            }
        }
        #endregion
    }
}
