// Stand-in for Android's Android.Hardware.Camera: the parameters the camera preview view reads and sets.
using System.Collections.Generic;
using Android.Graphics;
using Android.Views;

namespace Android.Hardware
{
    public class Camera : Java.Lang.Object
    {
        Parameters parameters = new Parameters();
        public Parameters GetParameters() => parameters;
        public void SetParameters(Parameters value) => parameters = value;
        /// <summary>
        /// Gives the same object on every call, so edits take effect without SetParameters; Android
        /// returns a new copy each time.
        /// </summary>
        public void SetPreviewDisplay(ISurfaceHolder holder) { }
        public void StartPreview() { }
        public void StopPreview() { }
        public void Release() { }

        public class Size : Java.Lang.Object
        {
            public Size(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class Parameters : Java.Lang.Object
        {
            public ImageFormatType PictureFormat { get; set; }
            public Size PreviewSize { get; private set; } = new Size(0, 0);
            public Size PictureSize { get; private set; } = new Size(0, 0);
            public string FocusMode { get; set; }
            public IList<string> SupportedFocusModes { get; } = new List<string>();
            public IList<Size> SupportedPictureSizes { get; } = new List<Size>();
            public void SetPictureSize(int width, int height) => PictureSize = new Size(width, height);
            public void SetPreviewSize(int width, int height) => PreviewSize = new Size(width, height);
        }
    }
}
