/*
 * Extracts a still image from the first usable video stream of a file with the DirectShow media
 * detector, then reports success by checking whether the image file exists afterwards. The
 * detector is opened, a stream is chosen by its media type and frame size, and the bitmap write is
 * retried while it keeps failing.
 */
namespace Dratara.Infrastructure.Utils.Media
{
    using DirectShowLib;
    using DirectShowLib.DES;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;

    public class DirectShowHelper
    {
        public bool CreateThumbnail(string videoFilename, string thumbFilename)
        {
            IMediaDet det = new DirectShowLib.DES.MediaDet() as IMediaDet;
            det.put_Filename(videoFilename);
            int streamCount;
            det.get_OutputStreams(out streamCount);
            Thread.Sleep(100);
            // The stream count and all later calls come from this second detector instance, which
            // is opened on the same file after the 100 ms pause.
            det = new DirectShowLib.DES.MediaDet() as IMediaDet;
            det.put_Filename(videoFilename);
            det.get_OutputStreams(out streamCount);
            AMMediaType pMediaType = new AMMediaType();
            for (int i = 0; i < streamCount; i++)
            {
                det.put_CurrentStream(i);
                det.get_StreamMediaType(pMediaType);
                if (pMediaType.majorType != MediaType.Video)
                {
                    continue;
                }
                VideoInfoHeader structure = (VideoInfoHeader) Marshal.PtrToStructure(pMediaType.formatPtr, typeof(VideoInfoHeader));
                if (structure != null)
                {
                    int width = structure.BmiHeader.Width;
                    int height = structure.BmiHeader.Height;
                    // A frame under 10 pixels on either side, including a negative height, skips
                    // this stream, and the loop moves on to the next video stream.
                    if ((height >= 10) && (width >= 10))
                    {
                        int result = det.WriteBitmapBits(0.0, width, height, thumbFilename);
                        // A negative result means the write failed. With j counting down from 10
                        // and the break at 0, there are at most 11 retries 100 ms apart, so 12
                        // attempts in all.
                        for (int j = 10; result < 0; j--)
                        {
                            Thread.Sleep(100);
                            result = det.WriteBitmapBits(0.0, width, height, thumbFilename);
                            if (j == 0)
                            {
                                break;
                            }
                        }
                        // The loop stops after the first video stream of usable size, whether or
                        // not its bitmap was written.
                        break;
                    }
                }
            }
            Marshal.ReleaseComObject(det);
            // Success is judged only by the file existing, so a file left there before the call
            // also yields true.
            return File.Exists(thumbFilename);
        }
    }
}
