// Stand-in for libVLC's org.videolan.libvlc.IVLCVout and AWindow: the video output's views or surfaces, attached or not, and the callbacks told of them.
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace org.videolan.libvlc
{
    public interface IVLCVout { }

    public class AWindow : IVLCVout
    {
        readonly MediaPlayer player;
        readonly List<object> callbacks = new List<object>();
        object video, subtitles;
        bool attached;
        int width, height;

        internal AWindow(MediaPlayer player) { this.player = player; }

        /// <summary>
        /// Setters here take a view or surface at any time; libVLC's AWindow throws
        /// IllegalStateException when one is set while views are attached.
        /// </summary>
        public void setVideoView(SurfaceView view) => video = view;
        public void setVideoView(TextureView view) => video = view;
        public void setVideoSurface(Surface surface, ISurfaceHolder holder) => video = surface;
        public void setVideoSurface(SurfaceTexture texture) => video = texture;
        public void setSubtitlesView(SurfaceView view) => subtitles = view;
        public void setSubtitlesView(TextureView view) => subtitles = view;
        public void setSubtitlesSurface(Surface surface, ISurfaceHolder holder) => subtitles = surface;
        public void setSubtitlesSurface(SurfaceTexture texture) => subtitles = texture;
        public void setWindowSize(int width, int height) { this.width = width; this.height = height; }
        /// <summary>
        /// A callback added twice is listed twice and hears every event twice; libVLC's AWindow
        /// adds a callback only once.
        /// </summary>
        public void addCallback(object callback) { lock (callbacks) callbacks.Add(callback); }
        public void removeCallback(object callback) { lock (callbacks) callbacks.Remove(callback); }
        // Mouse events go to a video output's menus; with nothing decoded there is none to take them.
        public void sendMouseEvent(int action, int button, int x, int y) { }
        public bool areViewsAttached() => attached;

        public void attachViews()
        {
            // Only a missing video surface throws here; libVLC's AWindow also throws when views
            // are already attached, whereas this stub attaches again and tells the callbacks once
            // more.
            if (video == null) throw new System.InvalidOperationException("IllegalStateException: no video surface set");
            attached = true;
            Surfaces("onSurfacesCreated");
            player.ViewsChanged();
        }

        public void detachViews()
        {
            if (!attached) return;
            attached = false;
            player.ViewsChanged();
            Surfaces("onSurfacesDestroyed");
        }

        // Each IVLCVout.Callback hears that the surfaces were created or destroyed.
        void Surfaces(string name)
        {
            object[] all;
            lock (callbacks) all = callbacks.ToArray();
            foreach (var callback in all) JNIEnv.CallVirtual(callback, name, "(Lorg/videolan/libvlc/IVLCVout;)V", this);
        }

        internal int viewsAttached() => attached ? (subtitles == null ? 1 : 2) : 0;
    }
}
