// Stand-in for the Splicer video timeline library (not served by any registry): a timeline of video groups,
// each with tracks of image clips, as 033's VideoRender builds it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Splicer.Timeline
{
    public interface ITimeline : IDisposable
    {
        double Fps { get; }

        IList<IGroup> Groups { get; }

        IGroup AddVideoGroup(short bitDepth, int width, int height);
    }

    public interface IGroup
    {
        int Width { get; }

        int Height { get; }

        IList<ITrack> Tracks { get; }

        ITrack AddTrack();
    }

    public interface ITrack
    {
        /// <summary>The clips in order: file, start and end in seconds.</summary>
        IList<(string File, double Start, double End)> Clips { get; }

        /// <summary>Adds the image after the last clip (after a gap of <paramref name="offset"/> seconds),
        /// shown for <paramref name="clipDuration"/> seconds.</summary>
        void AddImage(string fileName, double offset, double clipDuration);
    }

    public class DefaultTimeline : ITimeline
    {
        public DefaultTimeline(double fps)
        {
            Fps = fps;
        }

        public double Fps { get; }

        public IList<IGroup> Groups { get; } = new List<IGroup>();

        public IGroup AddVideoGroup(short bitDepth, int width, int height)
        {
            var group = new Group(width, height);
            Groups.Add(group);
            return group;
        }

        public void Dispose()
        {
        }

        private class Group : IGroup
        {
            public Group(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; }

            public int Height { get; }

            public IList<ITrack> Tracks { get; } = new List<ITrack>();

            public ITrack AddTrack()
            {
                var track = new Track();
                Tracks.Add(track);
                return track;
            }
        }

        private class Track : ITrack
        {
            public IList<(string File, double Start, double End)> Clips { get; } = new List<(string, double, double)>();

            public void AddImage(string fileName, double offset, double clipDuration)
            {
                var start = (Clips.Count == 0 ? 0 : Clips.Last().End) + offset;
                Clips.Add((fileName, start, start + clipDuration));
            }
        }
    }
}
