/*
 * Exercises the libVLC bindings through their C# names: a player's events in the order its managed
 * OnEventNative override sees them, the vout callbacks on attach and detach, the HWDecoderUtil
 * enums and device queries, and parsing a media file and a playlist. All tests share one Activity
 * and one LibVLCLibVLC; media files are written to the temp folder and deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Views;
using Org.Videolan.Libvlc;
using Org.Videolan.Libvlc.Util;
using Xunit;

namespace Tests.Libvlc
{
    public class PlayerTests
    {
        class RecordingPlayer : MediaPlayer
        {
            /// <summary>
            /// Type and first argument of each event, in arrival order, taken before the base
            /// builds the Event.
            /// </summary>
            public readonly List<(int Type, long Arg)> Events = new List<(int, long)>();
            public RecordingPlayer(LibVLCLibVLC libVLC) : base(libVLC) { }
            protected override Event OnEventNative(int p0, long p1, float p2)
            {
                Events.Add((p0, p1));
                return base.OnEventNative(p0, p1, p2);
            }
        }

        class SurfacesCallback : Java.Lang.Object, IVLCVoutCallback
        {
            /// <summary>
            /// Records which surface callback ran and the vout it was given; the layout and error
            /// callbacks record nothing.
            /// </summary>
            public readonly List<(string, IVLCVout)> Heard = new List<(string, IVLCVout)>();
            public void OnSurfacesCreated(IVLCVout p0) => Heard.Add(("created", p0));
            public void OnSurfacesDestroyed(IVLCVout p0) => Heard.Add(("destroyed", p0));
            public void OnNewLayout(IVLCVout p0, int p1, int p2, int p3, int p4, int p5, int p6) { }
            public void OnHardwareAccelerationError(IVLCVout p0) { }
        }

        static readonly Activity context = new Activity();
        static readonly LibVLCLibVLC libVLC = new LibVLCLibVLC(context, new List<string> { "--network-caching=800" });

        [Fact]
        public void PlayingReachesTheManagedOverrideInOrderAndStoppingEndsIt()
        {
            var player = new RecordingPlayer(libVLC);
            var media = new MediaLibVLC(libVLC, Android.Net.Uri.Parse("rtsp://127.0.0.1/stream2"));
            media.AddOption(":network-caching=800");
            player.VLCVout.SetVideoView(new SurfaceView(context));
            // The video view is attached before Play and no subtitles view is set, so the expected
            // Vout event carries a count of 1.
            player.VLCVout.AttachViews();
            player.Media = media;

            player.Play();
            Assert.Equal(MediaLibVLC.State.Playing, media.GetState());
            player.Stop();

            // Play must give Opening, Playing and Vout in that order and Stop a single Stopped,
            // all recorded by the time Stop returns.
            Assert.Equal(new[] { (MediaPlayer.Event.Opening, 0L), (MediaPlayer.Event.Playing, 0L), (MediaPlayer.Event.Vout, 1L), (MediaPlayer.Event.Stopped, 0L) }, player.Events);
            Assert.Equal(MediaLibVLC.State.Stopped, media.GetState());
        }

        [Fact]
        public void AVoutCallbackHearsSurfacesCreatedOnAttachAndDestroyedOnDetach()
        {
            var vout = new MediaPlayer(libVLC).VLCVout;
            var callback = new SurfacesCallback();
            vout.AddCallback(callback);
            vout.SetVideoView(new SurfaceView(context));

            vout.AttachViews();
            vout.DetachViews();

            // Both calls must pass the very vout the callback was added to, first created, then
            // destroyed.
            Assert.Equal(new[] { ("created", vout), ("destroyed", vout) }, callback.Heard);
        }

        [Fact]
        public void DeviceQueriesAnswerAmongTheDecodersAndOutputsThereAre()
        {
            // Values must list the decoders in declaration order, compared by name.
            Assert.Equal(new[] { "UNKNOWN", "NONE", "OMX", "MEDIACODEC", "ALL" }, Array.ConvertAll(HWDecoderUtil.Decoder.Values(), d => d.ToString()));
            // Only membership is checked, so any decoder or output the device reports passes.
            Assert.Contains(HWDecoderUtil.DecoderFromDevice, HWDecoderUtil.Decoder.Values());
            Assert.Contains(HWDecoderUtil.AudioOutputFromDevice, HWDecoderUtil.AudioOutput.Values());
        }

        [Fact]
        public void ParsingAMediaGivesItsTypeAndKeepsItsState()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
            // Sixteen zero bytes under an .mp4 name are enough for the parse to report a File
            // type.
            File.WriteAllBytes(path, new byte[16]);
            try
            {
                var media = new MediaLibVLC(libVLC, path);
                Assert.False(media.IsParsed);
                Assert.Equal(MediaLibVLC.Type.Unknown, media.MediaType);

                Assert.True(media.InvokeParse());

                Assert.True(media.IsParsed);
                Assert.Equal(MediaLibVLC.Type.File, media.MediaType);
                Assert.Equal(MediaLibVLC.State.NothingSpecial, media.GetState());
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void TheMediaListOfAParsedPlaylistGivesItsItems()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".m3u");
            // The playlist holds a relative entry with a 95 second EXTINF and a title, then an
            // rtsp URL; takeoff.mp4 itself is never written.
            File.WriteAllLines(path, new[] { "#EXTM3U", "#EXTINF:95,Takeoff", "takeoff.mp4", "rtsp://127.0.0.1/stream2" });
            try
            {
                var playlist = new MediaLibVLC(libVLC, path);
                playlist.InvokeParse();
                var items = playlist.SubItems();

                Assert.Equal(MediaLibVLC.Type.Playlist, playlist.MediaType);
                Assert.Equal(2, items.Count);
                // The relative entry resolves against the playlist's folder into a file URI.
                Assert.Equal("file://" + Path.Combine(Path.GetTempPath(), "takeoff.mp4"), items.GetMediaAt(0).Uri.ToString());
                Assert.Equal("Takeoff", items.GetMediaAt(0).GetMeta(MediaLibVLC.Meta.Title));
                // 95 seconds from EXTINF come back as 95000, so Duration is in milliseconds.
                Assert.Equal(95000, items.GetMediaAt(0).Duration);
                Assert.Equal("rtsp://127.0.0.1/stream2", items.GetMediaAt(1).Uri.ToString());
            }
            finally { File.Delete(path); }
        }
    }
}
