/*
 * Draws an on-screen joystick: a background bitmap plus a knob bitmap that follows the finger,
 * clamped to a circle of radius Width/4.5 around the center. Each touch maps the knob's offset to
 * one of four directions. When the direction changes, the shared JoyData is reset and a touch
 * state is switched. A 150 ms System.Timers.Timer then raises JoyTouched: PressTime rises by 50
 * per tick while the joystick is held, and after release it counts down from 200 to zero. Timer
 * ticks run on a thread-pool thread, so JoyTouched handlers are called off the UI thread.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using System;
using System.Timers;
using cc.cytezo.uav.Events;

namespace cc.cytezo.uav.Views
{
	/// <summary>
	/// Tells the timer whether to count up, count down or stay quiet.
	/// </summary>
	enum TouchState{
		None,
		Down,
		Up,
	}

	public sealed class JoyView : View
	{
		readonly Paint _paint;
		readonly Bitmap _backBitmap;
		readonly Bitmap _foreBitmap;
		float _smallRockerCircleX;
		float _smallRockerCircleY;
		Timer _timer;
		/// <summary>
		/// One instance is changed and passed with every JoyTouched event, so a handler that keeps
		/// it will see later changes.
		/// </summary>
		JoyData _joyData;

		JoyDirection _joyDirectionOld = JoyDirection.None;
		JoyDirection _joyDirectionNew = JoyDirection.None;

		TouchState _touchState = TouchState.None;

		public JoyView (Context context) : base (context) {
			KeepScreenOn = true;
			_paint = new Paint () { AntiAlias = true };
			Focusable = true;
			FocusableInTouchMode = true;
			// 创建定时器
			_timer = new Timer (150);
			// 绑定定时器事件处理函数
			_timer.Elapsed += _timer_Elapsed;
			_timer.Start ();
			_joyData = new JoyData ();

			_backBitmap = BitmapFactory.DecodeResource (context.Resources, Resource.Drawable.joy_back);
			_foreBitmap = BitmapFactory.DecodeResource (context.Resources, Resource.Drawable.joy_fore);
		}

		/// <summary>
		/// The chained constructor first decodes the default resources, then these bitmaps replace
		/// them.
		/// </summary>
		public JoyView (Context context, Bitmap fore, Bitmap back) : this(context)
		{
			_backBitmap = back;
			_foreBitmap = fore;
		}

		public override bool OnTouchEvent (MotionEvent e) {
			if (e.Action == MotionEventActions.Down || e.Action == MotionEventActions.Move) {
				// 触点超出摇杆活动半径，需保持摇杆在背景范围之内
				if (Math.Sqrt (Math.Pow ((Width / 2 - (int)e.GetX ()), 2) + Math.Pow ((Height / 2 - (int)e.GetY ()), 2)) >= (Width / 4.5f)) {
					double rad = GetRad (Width / 2f, Height / 2f, e.GetX (), e.GetY ());
					GetXy (Width / 2f, Height / 2f, Width / 4.5f, rad);
				} else {
					_smallRockerCircleX = ((int)e.GetX ());
					_smallRockerCircleY = ((int)e.GetY ());
				}
				// 相对父控件中心点偏移量
				var movingRangeX = _smallRockerCircleX - Width / 2f;
				var movingRangeY = _smallRockerCircleY - Height / 2f;

				// When the two offsets are equal, as at the exact center or at (30, -30), neither
				// branch runs and the previous direction is kept.
				if (Math.Abs (movingRangeY) > Math.Abs (movingRangeX)) {
					if (movingRangeY < 0) {
						_joyDirectionNew = JoyDirection.Up;
					} else if (movingRangeY > 0) {
						_joyDirectionNew = JoyDirection.Down;
					}
				} 
				if (Math.Abs (movingRangeX) > Math.Abs (movingRangeY)) {
					if (movingRangeX < 0) {
						_joyDirectionNew = JoyDirection.Left;
					} else if (movingRangeX > 0) {
						_joyDirectionNew = JoyDirection.Right;
					}
				}

				// Only a change of direction resets PressTime and starts counting up. Moving
				// within the same direction does not restart the count.
				if (_joyDirectionOld != _joyDirectionNew) {
					_joyData.PressTime = 0;
					_joyData.Direction = _joyDirectionNew;
					_touchState = TouchState.Down;
				}
			} else if (e.Action == MotionEventActions.Up) {
				//小圆设置回摇杆中心
				_smallRockerCircleX = Width / 2f;
				_smallRockerCircleY = Height / 2f;

				// JoyData.Direction is left as the last direction, so the countdown events still
				// carry it. Starting from 200, the ticks report 150, 100, 50 and 0, then the state
				// returns to None.
				_joyDirectionNew = JoyDirection.None;

				if (_joyDirectionOld != _joyDirectionNew) {
					_joyData.PressTime = 200;
					_touchState = TouchState.Up;
				}
			}
			// Updated on every event, including Up, so the next press compares against None.
			_joyDirectionOld = _joyDirectionNew;
			Invalidate ();
			return true;
		}

		void _timer_Elapsed (object sender, ElapsedEventArgs e)
		{
			switch (_touchState) {
			case TouchState.None:
				break;
			case TouchState.Down:
				// For example, three ticks after a direction change PressTime is 150.
				_joyData.PressTime += 50;
				OnJoyTouched (_joyData);
				break;
			case TouchState.Up:
				_joyData.PressTime -= 50;
				OnJoyTouched (_joyData);
				if (_joyData.PressTime <= 0)
					_touchState = TouchState.None;
				break;
			}
		}
			
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom) {
			// Re-centers the knob whenever the view is laid out, because Width and Height are only
			// known at this point.
			_smallRockerCircleX = Width / 2f;
			_smallRockerCircleY = Height / 2f;
			base.OnLayout (changed, left, top, right, bottom);
		}

		protected override void OnDraw (Canvas canvas) {
			base.OnDraw (canvas);
			// The knob fills the span from 2/9 to 7/9 of the view, shifted by the knob's offset.
			// For example, with Width 900 and the knob centered, it runs from 200 to 700.
			var left = _smallRockerCircleX - Width / 2f + (Width / 9f) * 2;
			var top = _smallRockerCircleY - Height / 2f + (Height / 9f) * 2;
			var right = _smallRockerCircleX - Width / 2f + (Width / 9f) * 7;
			var bottom = _smallRockerCircleY - Height / 2f + (Height / 9f) * 7;
			canvas.DrawBitmap (_backBitmap, null, new RectF (0, 0, Width, Height), _paint);
			canvas.DrawBitmap (_foreBitmap, null, new RectF(left, top ,right, bottom), _paint);
		}

		protected override void OnDetachedFromWindow() {
			// The handler is removed and the timer stopped only if the timer is still enabled.
			if (_timer.Enabled) {
				_timer.Elapsed -= _timer_Elapsed;
				_timer.Stop ();
			}
			base.OnDetachedFromWindow ();
		}

		/// <summary>
		/// Takes the acos of the x distance over the hypotenuse, giving 0 to π, and negates it when
		/// the touch is above the center. The result follows screen coordinates where y grows
		/// downward. For example, a touch straight below the center gives +π/2, which GetXy turns
		/// into a knob below the center. OnTouchEvent only calls this beyond the radius, so the
		/// hypotenuse is not zero there.
		/// </summary>
		public double GetRad (float px1, float py1, float px2, float py2) {
			//得到两点X的距离
			float x = px2 - px1;
			//得到两点Y的距离
			float y = py1 - py2;
			//算出斜边长度
			float xie = (float)Math.Sqrt (Math.Pow (x, 2) + Math.Pow (y, 2)); 
			//得到这个角度的余弦值
			float cosAngle = x / xie;
			//通过反余弦定理获取到期角度的弧度
			float rad = (float)Math.Acos (cosAngle);

			//如果触屏的位置Y坐标 < 摇杆的Y坐标，我们要去反值 - -！
			if (py2 < py1) {
				rad = -rad;
			}

			return rad;
		}

		/**
		 * 根据弧度获取摇杆圆周上点的X , Y 的坐标值
		 * X = cosA * 长度
		 * @param centerX    遥感背景圆的中心点X
		 * @param centerY    遥感背景圆的中心点Y
		 * @param R          摇杆运动的半径
		 * @param rad        弧度
		 */
		public void GetXy (float centerX, float centerY, float R, double rad) {
			// Writes the knob position directly instead of returning it.
			_smallRockerCircleX = (float)(R * Math.Cos (rad)) + centerX;
			_smallRockerCircleY = (float)(R * Math.Sin (rad)) + centerY;
		}
		#region 事件
		public event EventHandler<JoyData> JoyTouched;
		void OnJoyTouched (JoyData e)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot cause a null call.
			var handler = JoyTouched;
			if (handler != null)
				handler (this, e);
		}
		#endregion
	}
}
