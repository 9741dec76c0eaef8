// Stand-in for libVLC's org.videolan.libvlc.Media: a location with options, state, type, duration and meta, parsed from local files only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Java.IO;

namespace org.videolan.libvlc
{
    public class Media : VLCObject
    {
        public class State { public const int NothingSpecial = 0, Opening = 1, Playing = 3, Paused = 4, Stopped = 5; }
        public class Type { public const int Unknown = 0, File = 1, Directory = 2, Stream = 4, Playlist = 5; }
        public class ParsedStatus { public const int Skipped = 1, Failed = 2, Done = 4; }
        public class Parse { public const int ParseLocal = 0, ParseNetwork = 1; }
        public class Meta { public const int Title = 0; }

        public class Event : VLCEvent
        {
            public const int MetaChanged = 0, ParsedChanged = 3, StateChanged = 5;
            public Event(int type, long arg1) : base(type, arg1) { }
            public int getMetaId() => (int)arg1;
            public int getParsedStatus() => (int)arg1;
        }

        public class Slave
        {
            public int type, priority;
            public string uri;
            public Slave(int type, int priority, string uri) { this.type = type; this.priority = priority; this.uri = uri; }
        }

        readonly string location;
        readonly List<string> options = new List<string>();
        readonly List<Slave> slaves = new List<Slave>();
        readonly Dictionary<int, string> meta = new Dictionary<int, string>();
        internal readonly List<Media> entries = new List<Media>();
        MediaList subItemList;
        int state, type;
        long duration = -1;
        bool parsed;

        public Media(LibVLC libVLC, string path) : this("file://" + Path.GetFullPath(path)) { }
        public Media(LibVLC libVLC, Android.Net.Uri uri) : this(locationFromUri(uri)) { }
        public Media(LibVLC libVLC, FileDescriptor fd) : this("fd://" + fd.Handle) { }
        public Media(MediaList ml, int index) : this(ml.getMediaAt(index)) { }
        Media(string location) { this.location = location; }
        /// <summary>
        /// Copies the type, duration and parsed flag and shares meta and entries, but state,
        /// options, slaves and any later parse are not shared with the list's item, whereas libVLC
        /// wraps the same native media.
        /// </summary>
        Media(Media item) : this(item.location) { type = item.type; duration = item.duration; parsed = item.parsed; meta = item.meta; entries = item.entries; }

        public static string locationFromUri(Android.Net.Uri uri) => uri.ToString().Contains("://") ? uri.ToString() : "file://" + uri;

        public Android.Net.Uri getUri() => Android.Net.Uri.Parse(location);
        public void addOption(string option) { lock (options) options.Add(option); }
        public void setHWDecoderEnabled(bool enabled, bool force) => addOption(enabled ? ":codec=mediacodec_ndk,mediacodec_jni" + (force ? "" : ",all") : ":codec=all");
        public void addSlave(Slave slave) { lock (slaves) slaves.Add(slave); }
        public void clearSlaves() { lock (slaves) slaves.Clear(); }
        public Slave[] getSlaves() { lock (slaves) return slaves.ToArray(); }
        public int getState() => state;
        public int getType() => type;
        public long getDuration() => duration;
        public string getMeta(int id) => meta.GetValueOrDefault(id);
        public bool isParsed() => parsed;
        public int getTrackCount() => 0;  // nothing is decoded, so no elementary streams are known
        public object getTrack(int idx) => null;
        public MediaList subItems() => subItemList ??= new MediaList(this);

        internal void setState(int value) { state = value; dispatchEventFromNative(Event.StateChanged, value, 0); }

        public bool parse() => parse(Parse.ParseLocal);
        public bool parseAsync() => parseAsync(Parse.ParseLocal);
        public bool parseAsync(int flags) => parseAsync(flags, -1);
        /// <summary>
        /// The flags reach parse(), but the timeout is ignored and the work runs on a thread-pool
        /// task that cannot be stopped, unlike libVLC, which gives up after the timeout.
        /// </summary>
        public bool parseAsync(int flags, int timeout) { Task.Run(() => parse(flags)); return true; }

        // A .m3u playlist's entries become its sub-items; nothing is decoded and there is no network.
        public bool parse(int flags)
        {
            if (parsed) return true;
            var uri = new Uri(location);
            int status = ParsedStatus.Done;
            if (!uri.IsFile)
            {
                type = Type.Stream;
                status = (flags & Parse.ParseNetwork) != 0 ? ParsedStatus.Failed : ParsedStatus.Skipped;  // no network here
            }
            else if (Directory.Exists(uri.LocalPath)) type = Type.Directory;
            else if (!System.IO.File.Exists(uri.LocalPath)) status = ParsedStatus.Failed;
            else if (uri.LocalPath.EndsWith(".m3u") || uri.LocalPath.EndsWith(".m3u8"))
            {
                type = Type.Playlist;
                ReadPlaylist(uri.LocalPath);
            }
            else type = Type.File;
            meta.TryAdd(Meta.Title, Path.GetFileName(uri.LocalPath.TrimEnd('/')));
            parsed = status == ParsedStatus.Done;
            dispatchEventFromNative(Event.ParsedChanged, status, 0);
            return parsed;
        }

        // #EXTINF:<seconds>,<title> gives the next entry's duration and title; a relative entry is beside the playlist.
        void ReadPlaylist(string path)
        {
            long seconds = -1;
            string title = null;
            foreach (var line in System.IO.File.ReadLines(path).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                if (line.StartsWith("#EXTINF:"))
                {
                    var info = line.Substring(8).Split(',', 2);
                    seconds = long.TryParse(info[0], out var s) ? s : -1;
                    title = info.Length > 1 ? info[1] : null;
                }
                else if (!line.StartsWith("#"))
                {
                    var entry = new Media(line.Contains("://") ? line : "file://" + Path.GetFullPath(line, Path.GetDirectoryName(path)));
                    entry.duration = seconds < 0 ? -1 : seconds * 1000;
                    if (title != null) entry.meta[Meta.Title] = title;
                    subItems().add(entry);
                    seconds = -1;
                    title = null;
                }
            }
        }

        protected override VLCEvent onEventNative(int eventType, long arg1, float arg2) => new Event(eventType, arg1);

        protected override void onReleaseNative() { }
    }
}
