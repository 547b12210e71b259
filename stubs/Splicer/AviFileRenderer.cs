// Stand-in for the Splicer video timeline library (not served by any registry): renders the first track of
// the first video group into an AVI file (Motion JPEG) with Debian's ffmpeg. A gap before a clip shows the
// image before it.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Splicer.Timeline;

namespace Splicer.Renderer
{
    public class AviFileRenderer : IDisposable
    {
        private readonly ITimeline _timeline;
        private readonly string _outputFile;

        public AviFileRenderer(ITimeline timeline, string outputFile)
        {
            _timeline = timeline;
            _outputFile = outputFile;
        }

        public void Render()
        {
            var group = _timeline.Groups.First();
            var clips = group.Tracks.First().Clips;
            var list = new StringBuilder("ffconcat version 1.0\n");
            for (var i = 0; i < clips.Count; i++)
            {
                var end = i + 1 < clips.Count ? clips[i + 1].Start : clips[i].End;
                list.AppendFormat(CultureInfo.InvariantCulture, "file '{0}'\nduration {1}\n", clips[i].File.Replace("'", "'\\''"), end - clips[i].Start);
            }
            // The last duration only counts when its file is named once more.
            list.AppendFormat("file '{0}'\n", clips.Last().File.Replace("'", "'\\''"));

            var listFile = Path.GetTempFileName();
            File.WriteAllText(listFile, list.ToString());
            try
            {
                var arguments = string.Format(CultureInfo.InvariantCulture,
                    "-y -v error -f concat -safe 0 -i \"{0}\" -vf scale={1}:{2},fps={3} -c:v mjpeg -q:v 3 \"{4}\"",
                    listFile, group.Width, group.Height, _timeline.Fps, _outputFile);
                using (var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", arguments) { UseShellExecute = false, RedirectStandardError = true }))
                {
                    var error = ffmpeg.StandardError.ReadToEnd();
                    ffmpeg.WaitForExit();
                    if (ffmpeg.ExitCode != 0)
                    {
                        throw new InvalidOperationException(error);
                    }
                }
            }
            finally
            {
                File.Delete(listFile);
            }
        }

        public void Dispose()
        {
        }
    }
}
