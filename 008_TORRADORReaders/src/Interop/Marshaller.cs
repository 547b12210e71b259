/*
 * Moves data between managed code and a native reader library, in both directions. Outbound,
 * strings become pinned, null-terminated single-byte buffers whose addresses go into native
 * structs. The caller must keep the returned GCHandles until the native side is done with them,
 * then release them through FreeGCHandles. Inbound, the PtrTo helpers copy bytes from a native
 * pointer and length into strings, numbers, bitmaps or structures, and PtrToManagedObject picks a
 * helper from a DataFormat tag. Most inbound helpers return a default, empty or null value instead
 * of reading when the pointer is zero.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using TORRADOR.Readers;
using TORRADOR.Readers.FullPage;
using static TORRADOR.Readers.Modules.RF;
using static TORRADOR.Readers.Modules.Camera;
using static TORRADOR.Readers.Modules.Swipe;
using MsrData = TORRADOR.Readers.Modules.Swipe.MsrData;

namespace TORRADOR.Readers.Interop
{
	/// <summary>
	/// Convert variables between the form required by the unmanaged DLL and the managed DLL.
	/// </summary>
    sealed class Marshaller
    {
        /// <summary>
        /// Compares the count of an enum's values on the native side with the managed count. A
        /// mismatch is logged through the full-page reader's LogMessage under the "Initialise"
        /// context and returns false; equal counts return true without logging. Nothing is thrown,
        /// so the caller decides whether a mismatch stops start-up.
        /// </summary>
        internal static bool CheckEnumCount(int aDLLCount, int aAssemblyCount, string aEnumName)
        {
            bool ok = true;
            if (aDLLCount != aAssemblyCount)
            {
                FullPage.Reader.LogMessage(
                    1,
                    -1,
                    "Initialise",
                    aEnumName + " count mismatch. HighLevel DLL Count: " + aDLLCount + " Assembly DLL Count: " + aAssemblyCount);
                ok = false;
            }
            return ok;
        }
        
		/// <summary>
		/// Convert a managed string to an unmanaged variable.
		/// </summary>
		/// <param name="aValue">The string to convert.</param>
		/// <returns>A GCHandle containing a pinned Ansi string.</returns>
        internal static GCHandle CreatePinnedAnsiString(string aValue)
        {
            // The byte array is pinned so the garbage collector cannot move it while native code
            // holds its AddrOfPinnedObject; it stays pinned until Free is called on the handle,
            // for example through FreeGCHandles. A null aValue throws inside StringToAnsi, which
            // reads its Length, so use the three-argument overload when null is possible.
            return GCHandle.Alloc(StringToAnsi(aValue), GCHandleType.Pinned); 
        }

		/// <summary>
		/// Convert a managed string to an unmanaged variable.
		/// </summary>
		/// <param name="aStrValue">The string to convert.</param>
		/// <param name="aGCHandle">The handle to the convert string.</param>
		/// <param name="aPinnedAddress">The memory address of the string.</param>
        internal static void CreatePinnedAnsiString(string aStrValue, out GCHandle aGCHandle, out IntPtr aPinnedAddress)
        {
            // A null string yields an unallocated default GCHandle and a zero address, so native
            // code receives a null pointer. FreeGCHandles skips such handles because IsAllocated
            // is false, so callers can free every handle in one call without tracking which ones
            // were really created.
            if (aStrValue != null)
            {
                aGCHandle = Marshaller.CreatePinnedAnsiString(aStrValue);
                aPinnedAddress = aGCHandle.AddrOfPinnedObject();
            }
            else
            {
                aGCHandle = new GCHandle();
                aPinnedAddress = IntPtr.Zero;
            }
        }

		/// <summary>
		/// Convert the managed string to a null terminated unmanaged byte array.
		/// </summary>
		/// <param name="aOriginal">The string to convert.</param>
		/// <returns>A null terminated unmanaged byte array.</returns>
		internal static byte[] StringToAnsi(string aOriginal)
        {
            // One extra byte holds the terminator. Each UTF-16 char is cast to byte, keeping only
            // its low eight bits and using no Encoding object: "Aé" becomes 0x41, 0xE9, 0x00,
            // while a character above U+00FF such as U+0141 becomes 0x41.
            byte[] buff = new byte[aOriginal.Length + 1];

            for (int i = 0; i < aOriginal.Length; i++)
            {
                buff[i] = (byte)aOriginal[i];
            }

            // New byte arrays are already zero-filled by the runtime, so this store only makes the
            // terminator explicit.
            buff[aOriginal.Length] = 0; //null terminate

            return buff;
        }

        internal static string ByteArrayToUnicode(byte[] aData)
        {
            // Decodes the bytes as little-endian UTF-16, two bytes per character, then cuts at the
            // first null character. A fixed-size native buffer padded with zeros therefore yields
            // only the text before the padding.
            string unicodeStr = UnicodeEncoding.Unicode.GetString(aData, 0, aData.Length);
            RemoveTrailingNullTerminaters(ref unicodeStr);
            return unicodeStr;
        }
		/// <summary>
		/// Remove all data after a null terminator.
		/// </summary>
		/// <param name="aString">A string to remove data from.</param>
        internal static void RemoveTrailingNullTerminaters(ref string aString)
        {
            //remove anything that appears after a null terminator
            int lNullPos = aString.IndexOf('\0');
            // Cuts at the first null, not the last, so "AB\0CD\0" becomes "AB", and a string that
            // starts with a null becomes empty. A string with no null (IndexOf returns -1) is left
            // unchanged.
            if (lNullPos == 0)
            {
                aString = "";
            }
            else if (lNullPos > 0) //greater 0, as -1 means character not found
                aString = aString.Substring(0, lNullPos); //grab a substring from 0 to where the null terminator occurs
        }

		/// <summary>
		/// Free a collection of GC handles so they can be garbage collected.
		/// </summary>
		/// <param name="aHandles">The handles to free.</param>
        internal static void FreeGCHandles(params GCHandle[] aHandles)
        {
            // A null or empty argument does nothing. The foreach works on copies of the GCHandle
            // values, so after this call the caller's own array elements still report IsAllocated;
            // the same array must not be passed here a second time.
            if (aHandles != null && aHandles.Length > 0)
            {
                foreach (GCHandle lHandle in aHandles)
                {
                    if (lHandle.IsAllocated)
                    {
                        lHandle.Free();
                    }
                }
            }
        }

        //--------------Start of PtrTo Functions -----------------//

		/// <summary>
		/// Convert an unmanaged Ascii string to a managed string.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed string.</returns>
		internal static string PtrToAsciiString(IntPtr aDataPtr, int aDataLength)
        {
            string returnString = string.Empty;
            // A zero pointer or non-positive length returns an empty string, not null. The bytes
            // are decoded with code page 1252, unlike CopyStringToPtrAsAscii, which uses
            // ASCIIEncoding, so the two directions treat bytes above 0x7F differently.
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                byte[] returnBytes = PtrToByteArray(aDataPtr, aDataLength);
                returnString = Encoding.GetEncoding(1252).GetString(returnBytes);
                RemoveTrailingNullTerminaters(ref returnString);
            }

            return returnString;
        }

		/// <summary>
		/// Convert unmanaged Unicode string to a managed string.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed string.</returns>
		internal static string PtrToUnicodeString(IntPtr aDataPtr, int aDataLength)
        {
            string wideString = string.Empty;
            // aDataLength counts bytes, not characters: 10 bytes give at most 5 UTF-16 characters,
            // and fewer if a null comes first.
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                byte[] stringbytes = PtrToByteArray(aDataPtr, aDataLength);
                wideString = new UnicodeEncoding().GetString(stringbytes);
                RemoveTrailingNullTerminaters(ref wideString);
            }

            return wideString;
        }

		/// <summary>
		/// Convert an unmanaged integer to a managed integer.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed integer.</returns>
		internal static int PtrToInt32(IntPtr aDataPtr, int aDataLength)
        {
            int returnVal = 0;
            // Always reads four bytes at the pointer. The length only has to be positive and is
            // not compared with the four bytes read. A zero pointer or non-positive length returns
            // 0, which the caller cannot tell apart from a real zero.
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                returnVal = Marshal.ReadInt32(aDataPtr);
            }

            return returnVal;
        }

		/// <summary>
		/// Convert an unmanaged float to a managed float.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed float.</returns>
		internal static float PtrToFloat(IntPtr aDataPtr, int aDataLength)
        {
            float returnVal = 0;
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                // Marshal.Copy into a one-element float array takes the four bytes as an IEEE
                // single directly, with no integer conversion. As in PtrToInt32, the length only
                // gates the read.
                float[] floatArray = new float[1];
                Marshal.Copy(aDataPtr, floatArray, 0, 1);
                returnVal = floatArray[0];
            }

            return returnVal;
        }

		/// <summary>
		/// Convert an unmanaged bitmap to a managed bitmap.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed bitmap.</returns>
		internal static Bitmap PtrToBitmap(IntPtr aDataPtr, int aDataLength)
        {
            Bitmap bm = null;
            Bitmap imgTmp = null; // a placeholder for the image returned to us over the PtrToBitmap, before it is changed to the correct resolution
            Stream dataStream = null;
            try
            {
                if ((aDataPtr != (IntPtr)0) && (aDataLength > 0))
                {
                    // The native bytes are copied into a managed array and then into a
                    // MemoryStream, so the Bitmap constructor can decode them as encoded image
                    // data rather than raw pixels.
                    byte[] imageData = PtrToByteArray(aDataPtr, aDataLength);
                    dataStream = new MemoryStream();
                    dataStream.Write(imageData, 0, aDataLength);
                    // Write leaves the stream position at the end, so without this seek the
                    // decoder would start reading past all the data.
                    dataStream.Seek(0, SeekOrigin.Begin);
                    imgTmp = new Bitmap(dataStream);

                    // A Bitmap built from a stream depends on that stream for its lifetime. The
                    // pixels are therefore copied into a new Bitmap of the same size and pixel
                    // format, which lets imgTmp and the stream be released below while bm stays
                    // usable. A reported resolution of zero on either axis is replaced by 400.
                    bm = new Bitmap(imgTmp.Width, imgTmp.Height, imgTmp.PixelFormat);
                    bm.SetResolution(imgTmp.HorizontalResolution == 0 ? 400 : imgTmp.HorizontalResolution, imgTmp.VerticalResolution == 0 ? 400 : imgTmp.VerticalResolution);

                    // For 8-bit indexed images the palette is copied first, and then the raw rows
                    // are copied under LockBits. Both bitmaps share width, height and format, so
                    // their strides match and Stride × Height covers each of them. For example, a
                    // width of 1001 pixels gives a stride padded to 1004 bytes, and 500 rows give
                    // 502000 bytes.
                    if (imgTmp.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        bm.Palette = imgTmp.Palette;
                        BitmapData bmDataInput = imgTmp.LockBits(new Rectangle(0, 0, imgTmp.Width, imgTmp.Height), ImageLockMode.ReadOnly, imgTmp.PixelFormat);
                        BitmapData bmDataOutput = bm.LockBits(new Rectangle(0, 0, bm.Width, bm.Height), ImageLockMode.ReadWrite, bm.PixelFormat);

                        var bytes = bmDataInput.Stride * bmDataInput.Height; // all of the data in the input bitmap as bytes
                        byte[] bmBytes = new byte[bytes]; // container to hold the data while it gets passed from the input bitmap to the output bitmap

                        // The copy goes through a managed buffer because Marshal.Copy has no
                        // overload that copies from one native pointer to another.
                        System.Runtime.InteropServices.Marshal.Copy(bmDataInput.Scan0, bmBytes, 0, bytes);
                        System.Runtime.InteropServices.Marshal.Copy(bmBytes, 0, bmDataOutput.Scan0, bytes);
                        imgTmp.UnlockBits(bmDataInput);
                        bm.UnlockBits(bmDataOutput);
                    }
                    else if (imgTmp.PixelFormat == PixelFormat.Format24bppRgb)
                    {
                        // Drawing is used only for 24-bit RGB because GDI+ cannot create a
                        // Graphics on an indexed bitmap, which is why the 8-bit branch copies
                        // bytes instead.
                        var graphics = Graphics.FromImage(bm);
                        graphics.DrawImage(imgTmp, 0, 0); // copy the image directly in here if its 24bit
                        graphics.Dispose();
                    }
                    else
                    {
                        // Any other pixel format is thrown here and caught below, so the caller
                        // sees no exception. bm already exists at this point, so after the error
                        // is logged the caller receives a blank bitmap of the right size and
                        // format.
                        throw new Exception("Unhandled image format " + imgTmp.PixelFormat.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including a decode error from the Bitmap constructor, is only
                // logged. bm stays null if the failure came before it was created.
                FullPage.Reader.LogMessage(1, -1, "Marshaller.cs PtrToBitmap() - ", e.Message);
            }

            // Cleanup runs after the catch, so it happens on both the success and the failure
            // path. bm is not disposed because it belongs to the caller.
            if (imgTmp != null) imgTmp.Dispose();
            if (dataStream != null) dataStream.Close();
            return bm;
        }

		/// <summary>
		/// Convert an unmanaged byte to a managed byte.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed byte.</returns>
		internal static byte PtrToByte(IntPtr aDataPtr, int aDataLength)
        {
            byte returnVal = 0;
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                // Reads the first byte only. PtrToManagedObject uses this for both DF_BYTE and
                // DF_BOOLEAN.
                returnVal = Marshal.ReadByte(aDataPtr);
            }

            return returnVal;
        }

		/// <summary>
		/// Convert an unmanaged date to a managed date.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed date.</returns>
		internal static Date PtrToDate(IntPtr aDataPtr, int aDataLength)
        {
            Date returnVal = new Date();
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                // The bytes are copied into a managed array that is pinned only for the
                // PtrToStructure call and then freed, so the Date is read from that copy and not
                // from the native pointer. A zero pointer or non-positive length returns a default
                // Date.
                GCHandle bc = GCHandle.Alloc(PtrToByteArray(aDataPtr, aDataLength), GCHandleType.Pinned);
                returnVal = (Date)Marshal.PtrToStructure(bc.AddrOfPinnedObject(), typeof(Date));
                bc.Free();
            }

            return returnVal;
        }

		/// <summary>
		/// Convert an unmanaged byte array to a managed byte array.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed byte array.</returns>
		internal static byte[] PtrToByteArray(IntPtr aDataPtr, int aDataLength)
        {
            byte[] returnData = null;
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                returnData = new byte[aDataLength];
                Marshal.Copy(aDataPtr, returnData, 0, aDataLength);
            }

            return returnData;
        }

		/// <summary>
		/// Convert unmanaged DG3FingerprintData to managed DG3FingerprintData.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLen">The length of the data in bytes.</param>
		/// <returns>A managed DG3FingerprintData.</returns>
		internal static FullPage.DG3FingerprintData PtrToFingerprintData(IntPtr aDataPtr, int aDataLen)
        {
            // The caller must pass a non-zero pointer to a native DG3FingerprintData; aDataLen is
            // not used. The header fields are copied one by one into the managed type.
            FullPage.DG3FingerprintData managedData = new FullPage.DG3FingerprintData();
            DG3FingerprintData unmanagedData = (DG3FingerprintData)Marshal.PtrToStructure(aDataPtr, typeof(DG3FingerprintData));

            managedData.puFIRCBEFFProductID = unmanagedData.puFIRCBEFFProductID;
            managedData.puFIRFormatID = unmanagedData.puFIRFormatID;
            managedData.puFIRImageResHoriz = unmanagedData.puFIRImageResHoriz;
            managedData.puFIRImageResVert = unmanagedData.puFIRImageResVert;
            managedData.puFIRImgAcquisitionLevel = unmanagedData.puFIRImgAcquisitionLevel;
            managedData.puFIRImgCompresion = unmanagedData.puFIRImgCompresion;
            managedData.puFIRNumFingers = unmanagedData.puFIRNumFingers;
            managedData.puFIRRecordLength = unmanagedData.puFIRRecordLength;
            managedData.puFIRScaleUnits = unmanagedData.puFIRScaleUnits;
            managedData.puFIRScannerID = unmanagedData.puFIRScannerID;
            managedData.puFIRScanResHoriz = unmanagedData.puFIRScanResHoriz;
            managedData.puFIRScanResVert = unmanagedData.puFIRScanResVert;
            managedData.puFIRVersion = unmanagedData.puFIRVersion;
            managedData.puPixelDepth = unmanagedData.puPixelDepth;

            // After the header struct, the code reads puFIRNumFingers pointers, each pointing to
            // one DG3FingerImage. Finger i's pointer is read at SizeOf(header) + i × IntPtr.Size:
            // with a 64-byte header in a 64-bit process, finger 2 is read at offset 64 + 16 = 80.
            ulong fingerImagePointerStart = (ulong)(Marshal.SizeOf(unmanagedData));

            managedData.puFingerImages = new FullPage.DG3FingerImage[unmanagedData.puFIRNumFingers];

            for (int i = 0; i < unmanagedData.puFIRNumFingers; i++)
            {
                IntPtr fingerImagePtr = Marshal.ReadIntPtr(aDataPtr, (int)(fingerImagePointerStart + ((ulong)IntPtr.Size * (ulong)i)));
                DG3FingerImage unmanagedFinger = (DG3FingerImage)Marshal.PtrToStructure(fingerImagePtr, typeof(DG3FingerImage));

                managedData.puFingerImages[i].puDataAndHeaderLength = unmanagedFinger.puDataAndHeaderLength;
                managedData.puFingerImages[i].puFingerPosition = unmanagedFinger.puFingerPosition;
                managedData.puFingerImages[i].puHorizNumPixels = unmanagedFinger.puHorizNumPixels;
                managedData.puFingerImages[i].puImageQuality = unmanagedFinger.puImageQuality;
                managedData.puFingerImages[i].puImpressionType = unmanagedFinger.puImpressionType;
                managedData.puFingerImages[i].puNumberOfViews = unmanagedFinger.puNumberOfViews;
                managedData.puFingerImages[i].puVertNumPixels = unmanagedFinger.puVertNumPixels;
                managedData.puFingerImages[i].puViewNumber = unmanagedFinger.puViewNumber;
                managedData.puFingerImages[i].puDataBufferSize = unmanagedFinger.puDataBufferSize;
                // Each finger's image data is copied out of native memory into a new managed array
                // of puDataBufferSize bytes, so the result holds no native pointers once this
                // returns.
                managedData.puFingerImages[i].puDataBuffer = new byte[unmanagedFinger.puDataBufferSize];
                Marshal.Copy(unmanagedFinger.puDataBuffer, managedData.puFingerImages[i].puDataBuffer, 0, unmanagedFinger.puDataBufferSize);
            }

            return managedData;
        }

		/// <summary>
		/// Convert unmanaged PluginData to managed PluginData.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed PluginData struct.</returns>
		internal static FullPage.PluginData PtrToPluginData(IntPtr aDataPtr, int aDataLength)
        {
            FullPage.PluginData pd = new FullPage.PluginData();
			// Only the pointer is checked, and a zero pointer returns a default PluginData.
			// aDataLength is not used, because the payload length comes from puDataLen inside the
			// struct.
			if (aDataPtr != IntPtr.Zero)
			{
                PluginData unmanagedPd = (PluginData)Marshal.PtrToStructure(aDataPtr, typeof(PluginData));

                // The payload is decoded by its format tag. ECI data with ECI number 3,
                // DF_STRING_ASCII and a raw format value of 0 become a code page 1252 string, and
                // DF_STRING_UNICODE becomes a UTF-16 string. Any other format, including ECI data
                // with a different number, stays a byte array. Each branch gives an empty string
                // or a null array when the payload pointer is zero or its length is not positive.
                if ((unmanagedPd.puDataFormat == FullPage.DataFormat.DF_ECI_DATA && unmanagedPd.puECINumber == 3) ||
                    unmanagedPd.puDataFormat == FullPage.DataFormat.DF_STRING_ASCII ||
                    (int)unmanagedPd.puDataFormat == 0)
                {
                    pd.puData = PtrToAsciiString(unmanagedPd.puData, (int)unmanagedPd.puDataLen);
                }
                else if (unmanagedPd.puDataFormat == FullPage.DataFormat.DF_STRING_UNICODE)
                {
                    pd.puData = PtrToUnicodeString(unmanagedPd.puData, (int)unmanagedPd.puDataLen);
                }
                else
                {
                    pd.puData = PtrToByteArray(unmanagedPd.puData, (int)unmanagedPd.puDataLen);
                }

                pd.puDataFormat = unmanagedPd.puDataFormat;
                pd.puFeatureTypeID = unmanagedPd.puFeatureTypeID;
                pd.puTotalFeatures = unmanagedPd.puTotalFeatures;
                pd.puFeatureNum = unmanagedPd.puFeatureNum;
                // The native region stores eight separate coordinates; they are regrouped into the
                // four corner points of the managed region.
                pd.puFeatureRegion.puTopLeft.X = unmanagedPd.puFeatureRegion.puTopLeft_X;
                pd.puFeatureRegion.puTopLeft.Y = unmanagedPd.puFeatureRegion.puTopLeft_Y;
                pd.puFeatureRegion.puTopRight.X = unmanagedPd.puFeatureRegion.puTopRight_X;
                pd.puFeatureRegion.puTopRight.Y = unmanagedPd.puFeatureRegion.puTopRight_Y;
                pd.puFeatureRegion.puBottomLeft.X = unmanagedPd.puFeatureRegion.puBottomLeft_X;
                pd.puFeatureRegion.puBottomLeft.Y = unmanagedPd.puFeatureRegion.puBottomLeft_Y;
                pd.puFeatureRegion.puBottomRight.X = unmanagedPd.puFeatureRegion.puBottomRight_X;
                pd.puFeatureRegion.puBottomRight.Y = unmanagedPd.puFeatureRegion.puBottomRight_Y;
                pd.puPartNum = unmanagedPd.puPartNum;
                pd.puTotalParts = unmanagedPd.puTotalParts;
                pd.puECINumber = unmanagedPd.puECINumber;

                // Both names are read up to their null terminator; a zero pointer gives null.
                pd.puFeatureName = Marshal.PtrToStringAnsi(unmanagedPd.puFeatureName);
                pd.puFieldName = Marshal.PtrToStringAnsi(unmanagedPd.puFieldName);
			}

			return pd;
		}

		/// <summary>
		/// Convert unmanaged ValidationCode to a managed ValidationCode.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed ValidationCode.</returns>
		internal static ValidationCode PtrToValidationCode(IntPtr aDataPtr, int aDataLength)
        {
            // Reads four bytes and casts them with no range check, so a native value that is not a
            // named ValidationCode member still comes through as that number. A zero pointer gives
            // (ValidationCode)0.
            return (ValidationCode)PtrToInt32(aDataPtr, aDataLength);
        }

		/// <summary>
		/// Convert unmanaged TriState to a managed TriState.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed TriState</returns>
		internal static TriState PtrToTriState(IntPtr aDataPtr, int aDataLength)
        {
            // A zero pointer or non-positive length yields (TriState)0, whichever member that
            // happens to be.
            return (TriState)PtrToInt32(aDataPtr, aDataLength);
        }

		/// <summary>
		/// Convert an unmanaged Ascii string to a managed stringbuilder.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aDataLength">The length of the data in bytes.</param>
		/// <returns>A managed string.</returns>
		internal static StringBuilder PtrToAsciiStringBuilder(IntPtr aDataPtr, int aDataLength)
        {
            // Unlike PtrToAsciiString, this returns null rather than an empty value when the
            // pointer is zero or the length is not positive. After the cut at the first null,
            // whitespace is trimmed from both ends. The capacity is set to aDataLength: a 32-byte
            // native field holding "  AB " gives "AB" in a builder with capacity 32.
            StringBuilder returnString = null;
            if (aDataPtr != IntPtr.Zero && aDataLength > 0)
            {
                string temp = PtrToAsciiString(aDataPtr, aDataLength);
                temp = temp.Trim();
                returnString = new StringBuilder(temp, 0, temp.Length, aDataLength);
            }

            return returnString;
        }

		/// <summary>
		/// Convert an unmanaged struct to a generic managed class.
		/// </summary>
		/// <param name="aDataPtr">A pointer to the data.</param>
		/// <param name="aStructType">The generic struct to convert.</param>
		/// <returns>A managed object.</returns>
		internal static object PtrToGenericStruct(IntPtr aDataPtr, Type aStructType)
        {
            object returnObject = null;
            // Unlike the typed helpers below, a zero pointer returns null rather than a default
            // instance. The caller casts the result to aStructType.
            if (aDataPtr != IntPtr.Zero)
            {
                returnObject = Marshal.PtrToStructure(aDataPtr, aStructType);
            }

            return returnObject;
        }

        //--------------End of PtrTo Functions -----------------//
        
		/// <summary>
		/// Convert managed ReaderSettings to unmanaged ReaderSettings.
		/// </summary>
		/// <param name="aManagedSettings">Managed ReaderSettings.</param>
		/// <param name="aPinnedHandles">Handles to the pinned memory addresses.</param>
		/// <returns>Unmanaged ReaderSettings.</returns>
		internal static ReaderSettings ConvertReaderSettingsStruct(FullPage.ReaderSettings aManagedSettings, out GCHandle[] aPinnedHandles)
        {
            // Seven handles, one for each directory string below; adding a string field means
            // growing handleCount and the indexes with it. The caller must keep aPinnedHandles
            // until the native side is finished with the struct and then pass them to
            // FreeGCHandles. Each directory string must be non-null, because this overload of
            // CreatePinnedAnsiString reads its Length.
            int handleCount = 7;
            aPinnedHandles = new GCHandle[handleCount];

            ReaderSettings retStruct = new ReaderSettings();

            aPinnedHandles[0] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puBinDir);
            retStruct.puBinDir = aPinnedHandles[0].AddrOfPinnedObject();
            aPinnedHandles[1] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puCfgDir);
            retStruct.puCfgDir = aPinnedHandles[1].AddrOfPinnedObject();
            aPinnedHandles[2] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puDataDir);
            retStruct.puDataDir = aPinnedHandles[2].AddrOfPinnedObject();
            aPinnedHandles[3] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puExeDir);
            retStruct.puExeDir = aPinnedHandles[3].AddrOfPinnedObject();
            aPinnedHandles[4] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puPluginDir);
            retStruct.puPluginDir = aPinnedHandles[4].AddrOfPinnedObject();
            aPinnedHandles[5] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puReaderDir);
            retStruct.puReaderDir = aPinnedHandles[5].AddrOfPinnedObject();

            aPinnedHandles[6] = Marshaller.CreatePinnedAnsiString(aManagedSettings.puLogDir);
            retStruct.puLogDir = aPinnedHandles[6].AddrOfPinnedObject();

            // The remaining settings are assigned directly with no conversion, so each one must
            // have the same type in the managed and the native struct.
            retStruct.puCameraSettings = aManagedSettings.puCameraSettings;
            retStruct.puDataToSend = aManagedSettings.puDataToSend;
            retStruct.puDocDetectSettings = aManagedSettings.puDocDetectSettings;
            retStruct.puDocumentPositionSettings = aManagedSettings.puDocumentPositionSettings;
            retStruct.puDocumentPositionSettingsSide2 = aManagedSettings.puDocumentPositionSettingsSide2;
            retStruct.puDocProcessingSettings = aManagedSettings.puDocProcessingSettings;
            retStruct.puImageSettings = aManagedSettings.puImageSettings;
            retStruct.puImgDebug = aManagedSettings.puImgDebug;
            retStruct.puLedSettings = aManagedSettings.puLedSettings;
            retStruct.puOcrSettings = aManagedSettings.puOcrSettings;
            retStruct.puOcrUserSettings = aManagedSettings.puOcrUserSettings;
            retStruct.puPhotoSettings = aManagedSettings.puPhotoSettings;
            retStruct.puRFIDSettings = aManagedSettings.puRFIDSettings;
            retStruct.puSoundSettings = aManagedSettings.puSoundSettings;
            retStruct.puLoggingSettings = aManagedSettings.puLoggingSettings;
            retStruct.puSwipeSettings = aManagedSettings.puSwipeSettings;

            return retStruct;
        }

        /// <summary>
        /// The reverse direction is delegated to a FullPage.ReaderSettings constructor that takes
        /// the native struct; no handles are involved.
        /// </summary>
        internal static FullPage.ReaderSettings ConvertReaderSettingsStruct(ReaderSettings aUnmanagedSettings)
        {
            return new FullPage.ReaderSettings(aUnmanagedSettings);
        }

        /// <summary>
        /// From here on, the typed helpers share one pattern: a non-zero pointer is read with
        /// PtrToStructure, a zero pointer gives a default-constructed value, and the length
        /// argument is ignored.
        /// </summary>
        internal static CodelineData PtrToCodelineData(IntPtr aDataPtr, int aDataLength)
        {
            CodelineData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (CodelineData)Marshal.PtrToStructure(aDataPtr, typeof(CodelineData));
            }
            else
            {
                returnData = new CodelineData();
            }

            return returnData;
        }

        /// <summary>
        /// The length is not checked, so the native block must be at least
        /// Marshal.SizeOf(PhotoData) bytes long.
        /// </summary>
        internal static PhotoData PtrToPhotoData(IntPtr aDataPtr, int aDataLength)
        {
            PhotoData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (PhotoData)Marshal.PtrToStructure(aDataPtr, typeof(PhotoData));
            }
            else
            {
                returnData = new PhotoData();
            }

            return returnData;
        }

        /// <summary>
        /// MsrData here is the Swipe module type chosen by the using alias at the top of the file.
        /// </summary>
        internal static MsrData PtrToMsrData(IntPtr aDataPtr, int aDataLength)
        {
            MsrData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (MsrData)Marshal.PtrToStructure(aDataPtr, typeof(MsrData));
            }
            else
            {
                returnData = new MsrData();
            }

            return returnData;
        }

        /// <summary>
        /// The three swipe barcode helpers differ only in their structure type. A zero pointer
        /// returns a default value that cannot be told apart from a read that found all fields at
        /// their defaults.
        /// </summary>
        internal static SwipeBarcodePDF417Data PtrToSwipeBarcodePDF417Data(IntPtr aDataPtr, int aDataLength)
        {
            SwipeBarcodePDF417Data returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (SwipeBarcodePDF417Data)Marshal.PtrToStructure(aDataPtr, typeof(SwipeBarcodePDF417Data));
            }
            else
            {
                returnData = new SwipeBarcodePDF417Data();
            }

            return returnData;
        }

        internal static SwipeBarcodeCode128Data PtrToSwipeBarcodeCode128Data(IntPtr aDataPtr, int aDataLength)
        {
            SwipeBarcodeCode128Data returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (SwipeBarcodeCode128Data)Marshal.PtrToStructure(aDataPtr, typeof(SwipeBarcodeCode128Data));
            }
            else
            {
                returnData = new SwipeBarcodeCode128Data();
            }

            return returnData;
        }

        internal static SwipeBarcodeCode39Data PtrToSwipeBarcodeCode39Data(IntPtr aDataPtr, int aDataLength)
        {
            SwipeBarcodeCode39Data returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (SwipeBarcodeCode39Data)Marshal.PtrToStructure(aDataPtr, typeof(SwipeBarcodeCode39Data));
            }
            else
            {
                returnData = new SwipeBarcodeCode39Data();
            }

            return returnData;
        }

        /// <summary>
        /// As in the helpers above, nothing stops a non-zero pointer to a shorter native block from
        /// being read for the full AtbData layout.
        /// </summary>
        internal static AtbData PtrToAtbData(IntPtr aDataPtr, int aDataLength)
        {
            AtbData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (AtbData)Marshal.PtrToStructure(aDataPtr, typeof(AtbData));
            }
            else
            {
                returnData = new AtbData();
            }

            return returnData;
        }

        internal static RTEQAData PtrToRTEQAData(IntPtr aDataPtr, int aDataLength)
        {
            RTEQAData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (RTEQAData)Marshal.PtrToStructure(aDataPtr, typeof(RTEQAData));
            }
            else
            {
                returnData = new RTEQAData();
            }

            return returnData;
        }

        /// <summary>
        /// The swipe-data helpers from here down follow the same zero-pointer rule, so callers that
        /// need to detect "no data" must check the pointer themselves before calling.
        /// </summary>
        internal static RTESwipeData PtrToRTESwipeData(IntPtr aDataPtr, int aDataLength)
        {
            RTESwipeData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (RTESwipeData)Marshal.PtrToStructure(aDataPtr, typeof(RTESwipeData));
            }
            else
            {
                returnData = new RTESwipeData();
            }

            return returnData;
        }

        internal static MuseSwipeData PtrToMuseSwipeData(IntPtr aDataPtr, int aDataLength)
        {
            MuseSwipeData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (MuseSwipeData)Marshal.PtrToStructure(aDataPtr, typeof(MuseSwipeData));
            }
            else
            {
                returnData = new MuseSwipeData();
            }

            return returnData;
        }

        internal static CuteSwipeData PtrToCuteSwipeData(IntPtr aDataPtr, int aDataLength)
        {
            CuteSwipeData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (CuteSwipeData)Marshal.PtrToStructure(aDataPtr, typeof(CuteSwipeData));
            }
            else
            {
                returnData = new CuteSwipeData();
            }

            return returnData;
        }

        internal static MagtekMsrSwipeData PtrToMagtekMsrSwipeData(IntPtr aDataPtr, int aDataLength)
        {
            MagtekMsrSwipeData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (MagtekMsrSwipeData)Marshal.PtrToStructure(aDataPtr, typeof(MagtekMsrSwipeData));
            }
            else
            {
                returnData = new MagtekMsrSwipeData();
            }

            return returnData;
        }

        internal static TecsSwipeData PtrToTecsSwipeData(IntPtr aDataPtr, int aDataLength)
        {
            TecsSwipeData returnData;
            if (aDataPtr != IntPtr.Zero)
            {
                returnData = (TecsSwipeData)Marshal.PtrToStructure(aDataPtr, typeof(TecsSwipeData));
            }
            else
            {
                returnData = new TecsSwipeData();
            }

            return returnData;
        }




	    /// <summary>
	    /// There is no zero-pointer check here and aDataLen is not used, so the caller must pass a
	    /// valid native AAMVAData.
	    /// </summary>
	    internal static TORRADOR.Readers.AAMVAData PtrToAAMVAData(IntPtr aDataPtr, int aDataLen)
	    {
	        var managedData = new TORRADOR.Readers.AAMVAData();
	        var unmanagedData = (AAMVAData)Marshal.PtrToStructure(aDataPtr, typeof(AAMVAData));
	        managedData.Parsed = unmanagedData.Parsed;
	        managedData.Header = unmanagedData.Header;
	        managedData.DataItemCount = unmanagedData.DataItemCount;
	        // A DataItemCount of zero gives an empty array, and the loop does not run.
	        managedData.DataItems = new AAMVADataItem[unmanagedData.DataItemCount];
	        int count = Marshal.SizeOf(typeof(AAMVADataItem));
	        for (int i = 0; i < unmanagedData.DataItemCount; i++)
	        {
	            // DataItems in the native struct points to a contiguous array, so item i is read
	            // at DataItems + i × Marshal.SizeOf(AAMVADataItem); with a 40-byte item, item 3
	            // starts 120 bytes in.
	            var unmanagedItem = (AAMVADataItem)Marshal.PtrToStructure(IntPtr.Add(unmanagedData.DataItems, count * i), typeof(AAMVADataItem));
	            managedData.DataItems[i].ID = unmanagedItem.ID;
	            managedData.DataItems[i].Name = unmanagedItem.Name;
                managedData.DataItems[i].Value = unmanagedItem.Value;
	        }
	        return managedData;
	    }


        internal static FullPage.UHFTagIDData PtrToUHFTagIDData(IntPtr aDataPtr, int aDataLen)
        {
            var managedData = new FullPage.UHFTagIDData();
            // A zero pointer or non-positive length returns an empty UHFTagIDData.
            if (aDataPtr != IntPtr.Zero && aDataLen > 0)
            {

                var unmanagedData = (UHFTagIDData)Marshal.PtrToStructure(aDataPtr, typeof(UHFTagIDData));

                managedData.puManufacturerID = unmanagedData.puManufacturerID;
                managedData.puMaskDesignerID = unmanagedData.puMaskDesignerID;
                managedData.puModelNumber = unmanagedData.puModelNumber;
                // The managed buffer has exactly puRawDataBufferSize entries, copied one by one
                // from the start of the marshalled buffer.
                managedData.puRawDataBuffer = new byte[unmanagedData.puRawDataBufferSize];
                for (int i = 0; i < unmanagedData.puRawDataBufferSize; i++)
                {
                    managedData.puRawDataBuffer[i] = unmanagedData.puRawDataBuffer[i];
                }
                managedData.puSerialNumber = unmanagedData.puSerialNumber;
            }
            return managedData;
        }

        internal static FullPage.UHFTagMemoryData PtrToUHFTagMemoryData(IntPtr aDataPtr, int aDataLen)
        {
            var managedData = new FullPage.UHFTagMemoryData();
            if (aDataPtr != IntPtr.Zero && aDataLen > 0)
            {
                var unmanagedData = (UHFTagMemoryData)Marshal.PtrToStructure(aDataPtr, typeof(UHFTagMemoryData));
                // Array.Copy can take these fields directly because PtrToStructure has already
                // placed them in managed arrays. Each copy keeps only the first puUIDLen or
                // puDataBufferLen bytes, and a length larger than the marshalled array makes
                // Array.Copy throw.
                managedData.puUID = new byte[unmanagedData.puUIDLen];
                Array.Copy(unmanagedData.puUID, managedData.puUID, unmanagedData.puUIDLen);
                managedData.puDataBuffer = new byte[unmanagedData.puDataBufferLen];
                Array.Copy(unmanagedData.puDataBuffer, managedData.puDataBuffer, unmanagedData.puDataBufferLen);
                managedData.puMemoryBank = unmanagedData.puMemoryBank;
                managedData.puBankOffset = unmanagedData.puBankOffset;
            }
            return managedData;
        }

        internal static QaCodelineMeasurements PtrToQaCodelineMeasurements(IntPtr aDataPtr, int aDataLen)
        {
            QaCodelineMeasurements lTmp;
            // A zero pointer returns a default QaCodelineMeasurements; otherwise the returned
            // value comes from PtrToStructure.
            if (aDataPtr != IntPtr.Zero)
            {
                lTmp = (QaCodelineMeasurements)Marshal.PtrToStructure(aDataPtr, typeof(QaCodelineMeasurements));
                byte[] d = PtrToByteArray(aDataPtr, aDataLen);
            }
            else
            {
                lTmp = new QaCodelineMeasurements();
            }

            return lTmp;
        }


        internal static void CopyStringToPtrAsAscii(string aString, IntPtr aPtr, int aPtrLen)
        {
            // ASCIIEncoding turns each non-ASCII character into '?'. An aPtrLen of 0 means no
            // limit; otherwise at most aPtrLen bytes are written, so "HELLO" with aPtrLen 3 writes
            // "HEL". No null terminator is written, so any terminator must already be in the
            // buffer after the written bytes.
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] aStringBytes = ascii.GetBytes(aString);
            int writeBytes = aStringBytes.Length;
            if (aPtrLen != 0 && aPtrLen < aStringBytes.Length)
            {
                writeBytes = aPtrLen;
            }

            Marshal.Copy(aStringBytes, 0, aPtr, writeBytes);        
        }


        internal static object PtrToManagedObject(FullPage.DataFormat aDataType, int aDataLen, IntPtr aDataPtr)
        {
            object returnData = null;
	        
            // Picks the helper that matches the tag and boxes its result. A zero pointer gives
            // different results per tag: DF_INT gives 0, DF_BOOLEAN false, the string formats "",
            // and DF_BYTE_ARRAY, DF_IMAGE and unlisted tags null.
            switch (aDataType)
	        {
                 case FullPage.DataFormat.DF_INT:
                    returnData = Marshaller.PtrToInt32(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_BOOLEAN:
                    // Any non-zero byte becomes true; only 0 becomes false.
                    returnData = Convert.ToBoolean(Marshaller.PtrToByte(aDataPtr, aDataLen));
                    break;
                 case FullPage.DataFormat.DF_FLOAT:
                    returnData = Marshaller.PtrToFloat(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_STRING_ASCII:
                    returnData = Marshaller.PtrToAsciiString(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_STRING_UNICODE:
                    returnData = Marshaller.PtrToUnicodeString(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_IMAGE:
                     // Image failures are only logged inside PtrToBitmap, so this case can yield
                     // null or a blank bitmap and never throws.
                     returnData = Marshaller.PtrToBitmap(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_BYTE:
                     returnData = Marshaller.PtrToByte(aDataPtr, aDataLen);
                    break;
                 case FullPage.DataFormat.DF_BYTE_ARRAY:
                     returnData = Marshaller.PtrToByteArray(aDataPtr, aDataLen);
                    break;
                 default:
                    // Any tag without its own case is returned as raw bytes, the same as
                    // DF_BYTE_ARRAY.
                    returnData = Marshaller.PtrToByteArray(aDataPtr, aDataLen);
                    break;
	        }
            return returnData;
        }
    }
}
