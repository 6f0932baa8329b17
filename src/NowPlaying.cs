/*
 * Holds playback state as public mutable fields: play, pause, shuffle, repeat, CD and home flags,
 * integer track and media times and volume, and text for track, media and artist. Home starts
 * true; the rest start false, zero or empty.
 */
using System.Windows.Forms;

namespace WindowsMediaCentreMobileRemote
{
    class NowPlaying
    {
        public bool shuffle = false;
        public bool repeat = false;
        public bool play = false;
        public bool pause = false;
        public bool cd = false;
        public bool home = true;
        public int trackDuration = 0;
        public int trackTime = 0;
        public int mediaTime = 0;
        public int volume = 0;
        public string mediaType = "";
        public string trackNumber = "";
        public string totalTracks = "";
        public string mediaName = "";
        public string artistName = "";
        public string trackName = "";
    }
}
