using System.Drawing;
using System.IO;
using System.Linq;
using Splicer.Renderer;
using Splicer.Timeline;

namespace Dratara.Infrastructure.Cctv.Milestone.Splicer
{
    internal class VideoRender
    {

        public void CreateVideo(string tmpVisoFldr, double timeRange, string videoOutputFile)
        {

            const double frameRate = 16;
            const short bitDepth = 24;
            // Files are sorted by name, so snapshot names must sort in capture order. An empty
            // folder makes First() throw before any video is built.
            var files = Directory.GetFiles(tmpVisoFldr, "*.jpg").OrderBy( x => x).ToArray();
            // The first image sets the video size for every frame, so all snapshots are assumed to
            // share its dimensions.
            var firstImage = Image.FromFile(files.First());
            var width = firstImage.Size.Width;
            var height = firstImage.Size.Height;
            // Each image gets an equal share of the duration; e.g. 10 seconds over 40 snapshots
            // shows each for 0.25 seconds.
            var increment = timeRange / files.Length;
 
           using( ITimeline timeline = new DefaultTimeline( frameRate ) )
            {
                // here we add a group and define whaty kind of media it should supppot
                IGroup group = timeline.AddVideoGroup(bitDepth, width, height);
 
                // we add a track so that we can insert clips
                ITrack video = group.AddTrack();
 
                // the next call adds an image to the end of the last clip on the track and extends the clips duration by the number of seconds that the image appears on screen for
                foreach (var t in files)
                {
                    // Clips are appended in file order, each starting where the previous one ends.
                    video.AddImage(t, 0, increment);
                }
 
                // we render the timeline into an .avi
               using( var renderer = new AviFileRenderer( timeline, videoOutputFile ) )
               {
                   renderer.Render();
               }
            }

        }
    }

}
