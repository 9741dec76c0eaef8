/*
 * Shows a live preview from a legacy Android Camera on a SurfaceView. SetCamera stores the camera
 * and registers the view as its own surface callback. The surface events then run in order:
 * SurfaceCreated attaches the preview display, SurfaceChanged sets the parameters and starts the
 * preview, and SurfaceDestroyed stops and releases the camera. The view owns the camera once it is
 * handed over, releasing it on surface destruction or on a preview-display error.
 */
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Hardware;
using System.IO;
using Android.OS;
using Android.Runtime;

namespace cc.cytezo.uav.Views
{
	public sealed class CameraView : SurfaceView, ISurfaceHolderCallback
	{
		public Context _context = null;
		public ISurfaceHolder _surfaceHolder = null;
		Camera _camera = null;

		public CameraView (Context context) : base (context)
		{
			_context = context;
		}

		public CameraView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
			_context = context;
		}

		public CameraView (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
			_context = context;
		}

		public void SetCamera (Camera camera)
		{
			_surfaceHolder = this.Holder;
			_camera = camera;

			_surfaceHolder.AddCallback (this);
			// Before Honeycomb, a camera preview surface had to be given the push-buffers type.
			if (Build.VERSION.SdkInt < BuildVersionCodes.Honeycomb) {
				_surfaceHolder.SetType (SurfaceType.PushBuffers);
			}
		}
		#region ISurfaceHolderCallback implementation
		public void SurfaceChanged (ISurfaceHolder holder, Android.Graphics.Format format, int width, int height)
		{
			if (_camera != null) {
				var parameters = _camera.GetParameters ();

				parameters.PictureFormat = Android.Graphics.ImageFormatType.Jpeg;
				parameters.SetPreviewSize (width, height);

				if (parameters.SupportedFocusModes.Contains ("auto"))
					parameters.FocusMode = "auto";
				
				// Picks the largest supported picture size by pixel area. For example, 1920x1080
				// (2,073,600 px) wins over 2048x768 (1,572,864 px).
				var pictureSizes = parameters.SupportedPictureSizes;
				if (pictureSizes.Count > 0) {
					var biggestSize = pictureSizes [0];
					foreach (var size in pictureSizes) {
						if (biggestSize.Width * biggestSize.Height < size.Width * size.Height) {
							biggestSize = size;
						}
					}
					parameters.SetPictureSize (biggestSize.Width, biggestSize.Height);
				}
				_camera.SetParameters (parameters);

				_camera.StartPreview ();
			}
		}

		public void SurfaceCreated (ISurfaceHolder holder)
		{
			try {
				// On IOException the camera is released and cleared, so SurfaceChanged skips
				// configuration and no preview starts.
				_camera.SetPreviewDisplay (holder);
			} catch (Java.IO.IOException) {
				_camera.Release ();
				_camera = null;
			}
		}

		public void SurfaceDestroyed (ISurfaceHolder holder)
		{
			// The null-conditional calls cover a camera that was never set or was already released
			// in SurfaceCreated.
			_camera?.StopPreview ();
			_camera?.Release ();
			_camera = null;
		}
		#endregion
	}
}
