/*
 * Shows a landscape screen with four calibration buttons and two text labels, starts a calibration
 * on the app's FlyManager when a button is tapped, and reports the vehicle's replies on screen.
 * OnCreate first fills a string table for the current language, then builds the views in InitUI,
 * and only then subscribes to FlyManager.Received; OnDestroy removes that subscription. Sensor
 * status messages set four done flags, and UpdateUI then swaps each button's on or off image.
 * Status text messages that start with "[cal]" are matched by substring to pick label text from
 * the table. Every view change from the handler is posted through RunOnUiThread.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace cc.cytezo.uav {
	[Activity (Label = "TestSlefActivity",Theme="@style/Theme.TestSelf", NoHistory = true,ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]			
	public class TestSlefActivity : Activity
	{
		/// <summary>
		/// Bit masks tested against a sensor status word. The top bit needs an unchecked cast
		/// because 0x80000000 is larger than int.MaxValue and becomes a negative int.
		/// </summary>
		private const int MAG_DETECTED = unchecked((int)0x80000000);
		private const int ACC_DETECTED = 0x40000000;
		private const int GYRO_DETECTED = 0x20000000;
		private const int BARO_DETECTED = 0x10000000;
		/// <summary>
		/// Calibration-done bits read in FlyManager_Received. BARO_CAL_DONE drives the horizontal
		/// alignment button, not a barometer button.
		/// </summary>
		private const int MAG_CAL_DONE = 0x8000;
		private const int ACC_CAL_DONE = 0x4000;
		private const int GYRO_CAL_DONE = 0x2000;
		private const int BARO_CAL_DONE = 0x1000;
		/// <summary>
		/// These start true to match the "_on" images that InitUI sets, so every button shows as
		/// done until the first status message arrives.
		/// </summary>
		private bool isGyroscopeCalibration = true;
		private bool isAccelerationCalibration = true;
		private bool isFieldCalibration = true;
		private bool isHorizontalAlignment = true;
		private Button btnGyroscopeCalibration;
		private Button btnAccelerationCalibration;
		private Button btnFieldCalibration;
		private Button btnHorizontalAlignment;
		private TextView labelTip1;
		private TextView labelTip2;

		/// <summary>
		/// Filled in OnCreate for English or Chinese only. Lookups in FlyManager_Received assume
		/// one of those two languages matched; with any other language the table stays empty and
		/// indexing throws KeyNotFoundException.
		/// </summary>
		private Dictionary<string, string> _useStrings = new Dictionary<string, string> ();

		protected override void OnCreate (Bundle bundle)
		{ 			
			base.OnCreate (bundle);

			// The layout must be set before FindViewById can return the two bottom text views.
			SetContentView (Resource.Layout.TestSelf);
			switch (Global.LocalLanguage) {
			case Global.Language.English:
				FindViewById<TextView> (Resource.Id.clibrationButtomLeft).Text = "1.When the “Magnetic Field Calibration ”key light turns green , please touch the “BACK”key at the right hand corner back the second screen .";
				FindViewById<TextView> (Resource.Id.clibrationButtomRight).Text = "2.When the “Magnetic Field Calibration ”key shows in red , please calibrate the magnetic field again , (Please see our video . ) until the light turns green .Then touch the “BACK”key at the right hand corner back the second screen . ";
				_useStrings ["CurrentProgress"] = "Current progress";
				_useStrings ["GStart"] = "Gyro calibration starts";
				_useStrings ["HStart"] = "Horizontal calibration starts";
				_useStrings ["AStart"] = "Acceleration calibration starts";
				_useStrings ["MStart"] = "Magnetic field calibration starts";
				_useStrings ["GSuccess"] = "Gyro calibration is successful";
				_useStrings ["HSuccess"] = "Horizontal calibration is successful";
				_useStrings ["ASuccess"] = "Acceleration calibration is successful";
				_useStrings ["MSuccess"] = "Magnetic field calibration is successful";
				_useStrings ["Gfailed"] = "Gyro calibration failed";
				_useStrings ["Hfailed"] = "Horizontal calibration failed";
				_useStrings ["Afailed"] = "Acceleration calibration failed";
				_useStrings ["Mfailed"] = "Magnetic field calibration failed";
				_useStrings ["failed"] = "calibration failed";
				_useStrings ["1"] = "rotate vehicle around the detected";
				_useStrings ["2"] = "rotate to a different side";
				_useStrings ["3"] = "detected rest position, hold still";
				_useStrings ["4"] = "ERROR: invalid orientation";
				break;
			case Global.Language.Chinese:
				FindViewById<TextView> (Resource.Id.clibrationButtomLeft).Text = "1.当磁场校准按键显示绿色时，请直接点击右上角的<返回>按键，返回主操作页面。";
				FindViewById<TextView> (Resource.Id.clibrationButtomRight).Text = "2.当磁场校准按键显示红色时，请校准飞机磁场（请看我们提供的视频），直到磁场校准图标显示绿色，请直接点击右上角的<返回>按键，返回主操作页面。";
				_useStrings ["CurrentProgress"] = "当前进度";
				_useStrings ["GStart"] = "陀螺仪校准开始";
				_useStrings ["HStart"] = "水平校准开始";
				_useStrings ["AStart"] = "加速度校准开始";
				_useStrings ["MStart"] = "磁场校准开始";
				_useStrings ["GSuccess"] = "陀螺仪校准成功";
				_useStrings ["HSuccess"] = "水平校准成功";
				_useStrings ["ASuccess"] = "加速度校准成功";
				_useStrings ["MSuccess"] = "磁场校准成功";
				_useStrings ["Gfailed"] = "陀螺仪校准失败";
				_useStrings ["Hfailed"] = "水平校准失败";
				_useStrings ["Afailed"] = "加速度校准失败";
				_useStrings ["Mfailed"] = "磁场校准失败";
				_useStrings ["failed"] = "校准失败";
				_useStrings ["1"] = "开始旋转，连续7秒";
				_useStrings ["2"] = "该面校准成功，请旋转到不同的一面";
				_useStrings ["3"] = "检测到静止状态，请保持...";
				_useStrings ["4"] = "方向不正确，请旋转到不同的一面";
				break;
			}
			// The views are built before subscribing because the handler writes to the buttons and
			// labels. A message arriving before InitUI would reach null fields.
			InitUI ();
			// FlyManager lives on the application object, which outlives this activity. OnDestroy
			// therefore has to undo this subscription.
			GetApp ().FlyManager.Received += FlyManager_Received;
			// Each tap only sends a command. Progress and results come back later as messages
			// through FlyManager_Received.
			btnAccelerationCalibration.Click += (s, e) => GetApp ().FlyManager.AccelCal ();
			btnFieldCalibration.Click += (s, e) => GetApp ().FlyManager.MagCal ();
			btnGyroscopeCalibration.Click += (s, e) => GetApp ().FlyManager.GyroCal ();
			btnHorizontalAlignment.Click += (s, e) => GetApp ().FlyManager.BoardOffsetCal ();
		}

		protected override void OnDestroy ()
		{
			// Without this, FlyManager would keep calling into a destroyed activity and keep it
			// from being collected.
			GetApp ().FlyManager.Received -= FlyManager_Received;

			base.OnDestroy ();
		}

		/// <summary>
		/// Received may fire off the UI thread, so every view update below goes through
		/// RunOnUiThread.
		/// </summary>
		void FlyManager_Received (object sender, MavLinkNet.UasMessage m)
		{
			if (m is MavLinkNet.UasSensorsStatus) {
				var s = m as MavLinkNet.UasSensorsStatus;
				// Each flag comes from its own done bit. For example, StatusBits 0x6000 sets the
				// acceleration and gyro flags to true and the field and horizontal flags to false.
				isFieldCalibration = (s.StatusBits & MAG_CAL_DONE) != 0;
				isAccelerationCalibration = (s.StatusBits & ACC_CAL_DONE) != 0;
				isGyroscopeCalibration = (s.StatusBits & GYRO_CAL_DONE) != 0;
				isHorizontalAlignment = (s.StatusBits & BARO_CAL_DONE) != 0;
				RunOnUiThread (() => UpdateUI ());
			} else if (m is MavLinkNet.UasStatustext) {
				var s = m as MavLinkNet.UasStatustext;
				// Builds a string from the message's Text characters. Trailing padding is kept,
				// but StartsWith and Contains still work on it.
				var text = new string (s.Text);
				if (text.StartsWith ("[cal]")) {
					if (text.Contains ("progress")) {
						// Finds the first number in the text: either an integer or decimal
						// starting with 1-9, or a 0.x value with a nonzero digit. For "[cal]
						// progress <45>", Groups[0] is "45". A bare 0 does not match, so a zero
						// progress report leaves the label unchanged.
						Regex rx = new Regex (@"([1-9]\d*\.?\d*)|(0\.\d*[1-9])");
						Match match = rx.Match (text);
						if (match.Success) {
							RunOnUiThread (() => labelTip2.Text = string.Format ("{0} ", _useStrings ["CurrentProgress"]) + match.Groups [0] + "%");
						}
					}

					// These checks are separate ifs rather than an else chain, so one message can
					// update both labels. Within each group the first sensor name found wins,
					// tested in the order gyro, level, accel, mag.
					if (text.Contains ("calibration started")) {
						RunOnUiThread (() => labelTip2.Text = string.Format ("{0} 0%", _useStrings ["CurrentProgress"]));
						if (text.Contains ("gyro")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["GStart"]);
						} else if (text.Contains ("level")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["HStart"]);
						} else if (text.Contains ("accel")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["AStart"]);
						} else if (text.Contains ("mag")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["MStart"]);
						}
					}
					// A done message sets the progress label to 100%, regardless of the last
					// reported progress.
					if (text.Contains ("calibration done")) {
						RunOnUiThread (() => labelTip2.Text = string.Format ("{0} 100%", _useStrings ["CurrentProgress"]));
						if (text.Contains ("gyro")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["GSuccess"]);
						} else if (text.Contains ("level")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["HSuccess"]);
						} else if (text.Contains ("accel")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["ASuccess"]);
						} else if (text.Contains ("mag")) {
							RunOnUiThread (() => labelTip1.Text =_useStrings ["MSuccess"]);
						}
					}
					// A failure message leaves the progress label as it was. Text that names no
					// known sensor falls back to the generic failure string.
					if (text.Contains ("calibration failed")) {
						if (text.Contains ("gyro")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["Gfailed"]);
						} else if (text.Contains ("level")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["Hfailed"]);
						} else if (text.Contains ("accel")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["Afailed"]);
						} else if (text.Contains ("mag")) {
							RunOnUiThread (() => labelTip1.Text = _useStrings ["Mfailed"]);
						} else {
							RunOnUiThread (() => labelTip1.Text =_useStrings ["failed"]);
						}
					}
					// These matches are case-sensitive (note the capital R here). Because they are
					// posted after the ones above, they overwrite labelTip1 if both match.
					if (text.Contains ("Rotate vehicle around the detected")) {
						RunOnUiThread (() => labelTip1.Text = _useStrings ["1"]);
					}
					if (text.Contains ("rotate to a different side")) {
						RunOnUiThread (() => labelTip1.Text = _useStrings ["2"]);
					}
					if (text.Contains ("detected rest position, hold still")) {
						RunOnUiThread (() => labelTip1.Text = _useStrings ["3"]);
					}
					if (text.Contains ("ERROR: invalid orientation")) {
						RunOnUiThread (() => labelTip1.Text = _useStrings ["4"]);
					}
				}
			}
		}

		/// <summary>
		/// The buttons and labels are created in code and placed in the frame by absolute position.
		/// Later AddView calls draw on top, so the labels sit above the buttons.
		/// </summary>
		void InitUI ()
		{
			var bg = FindViewById<FrameLayout> (Resource.Id.uv_testself_frame);

			// 陀螺仪
			btnGyroscopeCalibration = new Button (this);
			btnGyroscopeCalibration.SetBackgroundResource (Resource.Drawable.gyroscope_on);
			// Y positions and sizes are also scaled by RateX, so the whole layout scales with one
			// factor. For example, with RateX 0.5 each button is 75 px square at (142.5, 145).
			btnGyroscopeCalibration.SetX (285 * Global.RateX);
			btnGyroscopeCalibration.SetY (290 * Global.RateX);
			bg.AddView (btnGyroscopeCalibration, (int)(150 * Global.RateX ), (int)(150 * Global.RateX ));

			// 加速度计
			btnAccelerationCalibration = new Button (this);
			btnAccelerationCalibration.SetBackgroundResource (Resource.Drawable.acceleration_on);
			btnAccelerationCalibration.SetX (480 * Global.RateX);
			btnAccelerationCalibration.SetY (290 * Global.RateX);
			bg.AddView (btnAccelerationCalibration, (int)(150 * Global.RateX ), (int)(150 * Global.RateX ));

			// 磁力计
			btnFieldCalibration = new Button (this);
			btnFieldCalibration.SetBackgroundResource (Resource.Drawable.field_on);
			btnFieldCalibration.SetX (670 * Global.RateX);
			btnFieldCalibration.SetY (290 * Global.RateX);
			bg.AddView (btnFieldCalibration, (int)(150 * Global.RateX ), (int)(150 * Global.RateX ));

			// 水平校验
			btnHorizontalAlignment = new Button (this);
			btnHorizontalAlignment.SetBackgroundResource (Resource.Drawable.baro_on);
			btnHorizontalAlignment.SetX (865 * Global.RateX);
			btnHorizontalAlignment.SetY (290 * Global.RateX);
			bg.AddView (btnHorizontalAlignment, (int)(150 * Global.RateX), (int)(150 * Global.RateX));

			// The return button's image depends on the language. Any language other than Chinese
			// or English leaves it without a background.
			var btnReturn = new Button (this);
			switch (Global.LocalLanguage) {
			case Global.Language.Chinese:
				btnReturn.SetBackgroundResource (Resource.Drawable.reburn_white);
				break;
			case Global.Language.English:
				btnReturn.SetBackgroundResource (Resource.Drawable.reburn_black);
				break;
			}
			btnReturn.SetX (1106 * Global.RateX);
			btnReturn.SetY (40 * Global.RateX);
			bg.AddView (btnReturn, (int)(150 * Global.RateX), (int)(150 * Global.RateX));
			btnReturn.Click += ReturnButton_Click;
			// 进度
			labelTip1 = new TextView (this);
			// Both labels span the full width and are centered. They are placed at scaled Y 140
			// and 180 and start empty until calibration text arrives.
			labelTip1.Text = "";
			labelTip1.SetY (140 * Global.RateX);
			labelTip1.Gravity = Android.Views.GravityFlags.Center;
			labelTip1.LayoutParameters = new Android.Views.ViewGroup.LayoutParams (Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent);
			bg.AddView (labelTip1);

			labelTip2 = new TextView (this);
			labelTip2.Text = "";
			labelTip2.SetY (180 * Global.RateX);
			labelTip2.Gravity = Android.Views.GravityFlags.Center;
			labelTip2.LayoutParameters = new Android.Views.ViewGroup.LayoutParams (Android.Views.ViewGroup.LayoutParams.MatchParent,  Android.Views.ViewGroup.LayoutParams.WrapContent);
			bg.AddView (labelTip2);
		}

		/// <summary>
		/// Finish closes this screen. Because the activity is declared with NoHistory, it is also
		/// dropped when the user leaves it by other means.
		/// </summary>
		void ReturnButton_Click (object s, EventArgs e)
		{
			Finish ();
		}

		/// <summary>
		/// Touches views, so it must run on the UI thread; FlyManager_Received posts it through
		/// RunOnUiThread.
		/// </summary>
		public void UpdateUI ()
		{
			if (isGyroscopeCalibration)
				btnGyroscopeCalibration.SetBackgroundResource (Resource.Drawable.gyroscope_on);
			else
				btnGyroscopeCalibration.SetBackgroundResource (Resource.Drawable.gyroscope_off);
			if (isAccelerationCalibration)
				btnAccelerationCalibration.SetBackgroundResource (Resource.Drawable.acceleration_on);
			else
				btnAccelerationCalibration.SetBackgroundResource (Resource.Drawable.acceleration_off);
			if (isFieldCalibration)
				btnFieldCalibration.SetBackgroundResource (Resource.Drawable.field_on);
			else
				btnFieldCalibration.SetBackgroundResource (Resource.Drawable.field_off);
			if (isHorizontalAlignment)
				btnHorizontalAlignment.SetBackgroundResource (Resource.Drawable.baro_on);
			else
				btnHorizontalAlignment.SetBackgroundResource (Resource.Drawable.baro_off);			
		}

		/// <summary>
		/// The cast throws InvalidCastException if the application class is not App.
		/// </summary>
		public App GetApp ()
		{
			return (App)this.ApplicationContext;
		}
	}
}
