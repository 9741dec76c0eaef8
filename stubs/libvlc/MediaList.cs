// Stand-in for libVLC's org.videolan.libvlc.MediaList: the items of a list, a media's sub-items or a discoverer's finds.
using System.Collections.Generic;

namespace org.videolan.libvlc
{
    public class MediaList : VLCObject
    {
        public class Event : VLCEvent
        {
            public const int ItemAdded = 512, ItemDeleted = 514, EndReached = 516;
            public Media media;
            public int index;
            public Event(int type, Media media, int index) : base(type) { this.media = media; this.index = index; }
        }

        readonly List<Media> items = new List<Media>();
        readonly bool locked;

        public MediaList(LibVLC libVLC) { }
        public MediaList(Media media) { items = media.entries; locked = true; }
        /// <summary>
        /// The list stays empty because nothing fills it from the discoverer, unlike libVLC, whose
        /// discoverer list gains an item, with an ItemAdded event, for each find.
        /// </summary>
        public MediaList(MediaDiscoverer md) { locked = true; }

        public int getCount() { lock (items) return items.Count; }
        /// <summary>
        /// An index out of range throws List's ArgumentOutOfRangeException; libVLC's MediaList
        /// throws IndexOutOfBoundsException.
        /// </summary>
        public Media getMediaAt(int index) { lock (items) return items[index]; }
        protected bool isLocked() => locked;

        internal void add(Media media)
        {
            int index;
            lock (items) { items.Add(media); index = items.Count - 1; }
            dispatchEventFromNative(Event.ItemAdded, index, 0);
        }

        protected override VLCEvent onEventNative(int eventType, long arg1, float arg2) => new Event(eventType, getMediaAt((int)arg1), (int)arg1);

        protected override void onReleaseNative() { }
    }
}
