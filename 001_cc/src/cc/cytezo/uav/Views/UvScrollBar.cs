/*
 * A vertical slider: a square knob (width by width) inside a frame of the given width and height,
 * movable over 0 to height minus width. Dragging moves the knob by the finger's distance from
 * where the drag began and raises Selected with GetValue on each move. On release, the knob can
 * snap back to the middle. SetValue and MoveBar place the knob from a value between the minimum
 * and maximum, with the maximum at the top.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using static Android.Widget.FrameLayout;
using System;

namespace cc.cytezo.uav.Views
{
	public sealed class UvScrollBar : FrameLayout
	{
		public UvScrollBar (Context context, int width, int height) : base(context)
		{
			this.iWidth = width;
			this.iHeight = height;
			// The middle position used for reset. For example, height 400 and width 100 give 150.
			this.OriY = (height - width) / 2;
			this.LayoutParameters = new FrameLayout.LayoutParams(width, height);
			this.foBar = new ImageView(context);
			this.foBar.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams(width, width);
			this.foBar.SetX(0.0F);
			this.foBar.SetY(((this.iHeight - this.iWidth) / 2));
			base.AddView(this.foBar);

		}

		float fMax = 100.0F;
		float fMin = 0.0F;
		bool bReset = false;
		float fDownY = 0.0F; 
		float fValue;
		ImageView foBar;
		int OriY;
		int iHeight;
		int iWidth;
		float fY0;

		public event EventHandler<int> Selected;
		void OnSelected (int value)
		{
			var handler = Selected;
			if (handler != null)
				handler (this, value);
		}


		public override bool OnTouchEvent (MotionEvent e)
		{
			if((e.Action == MotionEventActions.Down) || (e.Action == MotionEventActions.Move))
			{
				// fDownY of zero means no drag is in progress, so the first Down or Move only
				// records the anchor. A touch at exactly y 0 is treated the same way and
				// re-anchors on the next event.
				if(this.fDownY == 0.0F)
				{
					this.fDownY = e.GetY();
					this.fY0 = this.foBar.GetY();
					return true;
				}
				else {
					
					// New position = start Y plus finger movement, clamped to 0..height−width. For
					// example, a start of 150, a touch-down at 200 and a move to 260 give 210.
					float fNewY = e.GetY() - this.fDownY + this.fY0;
					if((fNewY >= 0.0F) && (fNewY <= (this.iHeight - this.iWidth)))
					{
						this.fValue = fNewY;
					}
					if(fNewY < 0.0F)
					{
						this.fValue = 0.0F;
					}
					if(fNewY > this.iHeight - this.iWidth)
					{
						this.fValue = this.iHeight - this.iWidth;
					}

					this.foBar.SetY(this.fValue);
					OnSelected(this.GetValue());

					this.Invalidate();
				}
			}
			else if(e.Action == MotionEventActions.Up )
			{
				this.fDownY = 0.0F;
				// The drag anchor is cleared first. If resetting is enabled, the knob returns to
				// the middle and the new value is reported.
				if(this.bReset)
				{
					this.foBar.SetY(OriY);
					OnSelected(this.GetValue());
				}
			}
			
			return true;
		}

		public int GetValue()
		{
			// Maps the top to 1000 and the bottom to 0, using the measured heights, and caps the
			// result at 1000. For example, Height 400, knob 100 and Y 150 give (100 − 50) × 10 =
			// 500.
			var i = (int)((100.0F - this.foBar.GetY() / (this.Height - this.foBar.Height) * 100.0F) * 10);
			return i > 1000 ? 1000 : i;
		}

		public void MoveBar(int value)
		{
			// The inverse of dragging: fMax maps to the top and fMin to the bottom, with no
			// clamping. For example, with the default 0..100 range, a value of 75 and a 300 px
			// track give Y 75.
			this.fValue = ((1.0F - (value - this.fMin) / (this.fMax - this.fMin)) * (this.iHeight - this.iWidth));
			this.foBar.SetY(this.fValue);
		}

		public void SetValue(int value)
		{
			MoveBar(value);
		}

		public void SetButtonImage(int resId)
		{
			this.foBar.SetBackgroundResource(resId);
		}

		public void SetCanReset(bool canReset)
		{
			this.bReset = canReset;
		}

		public void SetMaxValue(float max)
		{
			this.fMax = max;
		}

		public void SetMinValue(float min)
		{
			this.fMin = min;
		}
	}
}
