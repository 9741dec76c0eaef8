/*
 * Drives the landscape flight-control screen. It builds every control in code, turns joystick,
 * slider and button input into calls and field writes on the App's FlyManager and CameraManager,
 * and shows the telemetry those managers push back through their events. The managers are attached
 * in OnCreate only after the views exist, and detached in OnDestroy. Incoming messages, connection
 * changes and camera events are posted to the UI thread before any view is touched. Heartbeats
 * feed UpdateMode, which repaints the mode buttons and plays a sound only when the mode changes. A
 * LibVLC player shows the RTSP video on a SurfaceView: it opens in OnResume, closes in OnPause and
 * reopens itself after a stop or a zero Vout event.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Locations;

using cc.cytezo.uav.Events;
using cc.cytezo.uav.Views;
using MavLinkNet;
using Org.Videolan.Libvlc;
using MediaPlayer = Org.Videolan.Libvlc.MediaPlayer;
using static Android.Graphics.Bitmap;
using Android.Media;
using Android.Graphics.Drawables;
using Java.IO;


namespace cc.cytezo.uav
{
    /// <summary>
    /// Activity locked to landscape. Its controls are added at runtime by InitUI onto the root
    /// FrameLayout of the main layout, at positions scaled by Global.RateX.
    /// </summary>
    [Activity(Label = "极客桥无人机", Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Both managers are taken from the App object in OnCreate, so they belong to the
        /// application rather than to this activity. Flight commands, ManualControl and telemetry
        /// events go through FlyManager; camera actions and their events go through CameraManager.
        /// </summary>
        private FlyManager FlyManager { get; set; }
        private CameraManager CameraManager { get; set; }
        /// <summary>
        /// mLibVLC and mMediaPlayer are created together in OpenCamera and set back to null
        /// together in CloseCamera. A non-null mLibVLC is the only test used to decide whether a
        /// stream is open.
        /// </summary>
        private LibVLCLibVLC mLibVLC = null;
        private MediaExPlayer mMediaPlayer = null;
        private TextView labelGPS;
        /// <summary>
        /// The top-bar labels hold placeholder text until FlyManager_Received or the connection
        /// handlers overwrite it. All writes to them happen on the UI thread.
        /// </summary>
        private TextView labelBattery;
        private TextView labelHeightInfo;
        private TextView labelConnectionStatus;
        private TextView labelDistance;
        private TextView labelMode;
        private Button btnSurround;
        private Button btnTrajectory;
        private Button btnFixedPoint;
        private Button btnFixedHigh;
        private Button btnFollow;
        private Button btnOneDown;
        private Button btnConfig;
        private Button btnCapture;
        private Button btnRecord;
        private Vibrator vibrator;
        private Button btnTakeOff;
        private Button btnLock;
        private TextView labelLock;
        private Button btnHome;
        private JoyView joyViewLeft;
        private JoyView joyViewRight;
        private UvScrollBar seekbar;
        /// <summary>
        /// Orbit setup panel. It starts invisible and is shown by btnSurround; while it is shown,
        /// both panel-opening buttons stay disabled.
        /// </summary>
        private FrameLayout dialogSurround;
        private Button btnCenterCir;
        private Button btnRadius;
        private Button btnSurroundCancel;
        private Button btnSurroundBegin;
        private FrameLayout dialogTrajectory;
        private Button btnPn;
        private Button btnTrajectoryCancel;
        private Button btnTrajectoryBegin;
        /// <summary>
        /// Display strings keyed by name, filled once in OnCreate for the current language. Every
        /// later lookup indexes the dictionary directly, so a key absent here throws
        /// KeyNotFoundException at its first use.
        /// </summary>
        private Dictionary<string, string> _useStrings = new Dictionary<string, string>();
        private SurfaceView mSurfaceView;
        private ISurfaceHolder mSurfaceHolder;

        /// <summary>
        /// Debug labels that InitUI adds hidden. They are public, and nothing in this class writes
        /// to them after setup.
        /// </summary>
        public TextView labelTest1;
        public TextView labelTest2;

        /// <summary>
        /// Battery percentage from the previous status message. Because it starts at 0, the first
        /// message can never cross a threshold, so no warning plays at connect even if the battery
        /// is already low.
        /// </summary>
        private sbyte old_battery = 0;
        /// <summary>
        /// True while the last heartbeat reported one of the two ALTCTL warning modes. UpdateMode
        /// uses it so that vibration happens only on entering those modes.
        /// </summary>
        private bool isAltctl = false;

        

        /// <summary>
        /// Order matters here. The string table is filled before InitUI reads it, InitUI runs
        /// before InitUIEvent wires handlers to the views it created, and the manager events are
        /// attached last, so no incoming message can reach a label that does not exist yet.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // GetApp works before base.OnCreate because it only needs the application context.
            FlyManager = GetApp().FlyManager;
            CameraManager = GetApp().CameraManager;
            base.OnCreate(bundle);
            // The theme is set before SetContentView so the full-screen style applies to the
            // inflated layout.
            SetTheme(Android.Resource.Style.ThemeHoloNoActionBarFullscreen);
            SetContentView(Resource.Layout.main);

            // OpenCamera attaches the video output to this SurfaceView. Its holder keeps the
            // screen on while the surface is shown.
            mSurfaceView = FindViewById<SurfaceView>(Resource.Id.surface);
            mSurfaceHolder = mSurfaceView.Holder;
            mSurfaceHolder.SetKeepScreenOn(true);

            // The vibrator stays null if the service is unavailable, and Vibrate checks for that
            // case.
            vibrator = (Vibrator)GetSystemService(Context.VibratorService);

            // The listener is created with this activity and handed to FlyManager. The follow
            // button only calls TurnOnGPS4FollowMe and TurnOffGPS4FollowMe afterwards, passing
            // this activity again.
            FlyManager.locationListener = new LocationListener(this);

            // The sound table must be ready before any handler calls SoundPlayUtils.Play,
            // including the heartbeat-driven calls in UpdateMode.
            SoundPlayUtils.Init(this);

            // Only these two language values fill the table. Any other value leaves it empty, and
            // InitUI then fails on its first lookup of ModeAltitude.
            switch(Global.LocalLanguage)
            {
                case Global.Language.Chinese:
                    _useStrings["TakeOff"] = GetString(Resource.String.TakeOff);
                    _useStrings["Locked"] = GetString(Resource.String.Locked);
                    _useStrings["Unlock"] = GetString(Resource.String.Unlock);
                    _useStrings["Return"] = GetString(Resource.String.Return);
                    _useStrings["Connected"] = GetString(Resource.String.Connected);
                    _useStrings["Unconnected"] = GetString(Resource.String.Unconnected);
                    _useStrings["ModeFollowing"] = GetString(Resource.String.ModeFollowing);
                    _useStrings["ModeAltitude"] = GetString(Resource.String.ModeAltitude);
                    _useStrings["ModePosition"] = GetString(Resource.String.ModePosition);
                    _useStrings["ModeSurrounding"] = GetString(Resource.String.ModeSurrounding);
                    _useStrings["ModeOrbit"] = GetString(Resource.String.ModeOrbit);
                    _useStrings["BatteryLow"] = GetString(Resource.String.BatteryLow);
                    _useStrings["GPSLow"] = GetString(Resource.String.GPSLow);
                    _useStrings["MagneticInterference"] = GetString(Resource.String.MagneticInterference);
                    // The last seven keys are literal text rather than resources. The English
                    // branch sets the same key set, and the two branches must stay aligned or one
                    // language throws on lookup.
                    _useStrings["Info"] = "提示";
                    _useStrings["NoSDCard"] = "没有SD卡";
                    _useStrings["OK"] = "确定";
                    _useStrings["Cancle"] = "取消";
                    _useStrings["FollowInfo"] = "进入跟随模式，必须打开手机GPS，且在空旷的地域\r\nGPS定位可能需要1到2分钟";
                    _useStrings["LockInfo"] = "确认是否上锁？无人机在高空上锁有坠落风险";
                    _useStrings["GPSInfo"] = "GPS未定位，解锁失败";
                    break;
                case Global.Language.English:
                    _useStrings["TakeOff"] = GetString(Resource.String.E_TakeOff);
                    _useStrings["Locked"] = GetString(Resource.String.E_Locked);
                    _useStrings["Unlock"] = GetString(Resource.String.E_Unlock);
                    _useStrings["Return"] = GetString(Resource.String.E_Return);
                    _useStrings["Connected"] = GetString(Resource.String.E_Connected);
                    _useStrings["Unconnected"] = GetString(Resource.String.E_Unconnected);
                    _useStrings["ModeFollowing"] = GetString(Resource.String.E_ModeFollowing);
                    _useStrings["ModeAltitude"] = GetString(Resource.String.E_ModeAltitude);
                    _useStrings["ModePosition"] = GetString(Resource.String.E_ModePosition);
                    _useStrings["ModeSurrounding"] = GetString(Resource.String.E_ModeSurrounding);
                    _useStrings["ModeOrbit"] = GetString(Resource.String.E_ModeOrbit);
                    _useStrings["BatteryLow"] = GetString(Resource.String.E_BatteryLow);
                    _useStrings["GPSLow"] = GetString(Resource.String.E_GPSLow);
                    _useStrings["MagneticInterference"] = GetString(Resource.String.E_MagneticInterference);
                    _useStrings["Info"] = "Tips";
                    _useStrings["NoSDCard"] = "No SD card";
                    _useStrings["OK"] = "OK";
                    _useStrings["Cancle"] = "Cancel";
                    _useStrings["FollowInfo"] = "To enter the following mode, you must turn on the phone GPS, and in the open area \r\n GPS positioning may take 1 to 2 minutes";
                    _useStrings["LockInfo"] = "Are you sure you are locked? The UAV has a risk of falling at high altitude";
                    _useStrings["GPSInfo"] = "GPS is not positioned, unlock failed";
                    break;
            }


            //配置UI
            InitUI();
            InitUIEvent();

            // Each handler attached here has a matching removal in OnDestroy.
            FlyManager.Received += FlyManager_Received;
            FlyManager.Connected += FlyManager_Connected;
            FlyManager.DisConnected += FlyManager_DisConnected;

            CameraManager.NoSDCarded += CameraManager_NoSDCarded;
            CameraManager.Captured += CameraManager_Captured;
            CameraManager.StartRecorded += CameraManager_StartRecorded;
            CameraManager.StopRecorded += CameraManager_StopRecorded;
        }

        #region 控件设置

        /// <summary>
        /// Raised by CameraManager when no SD card is found. The dialog is built inside
        /// RunOnUiThread because Android dialogs must be created on the UI thread.
        /// SetCancelable(false) means only OK closes it, and OK does nothing else.
        /// </summary>
        void CameraManager_NoSDCarded(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                Vibrate(500);
                new AlertDialog.Builder(this)
                .SetTitle(_useStrings["Info"])
                .SetMessage(_useStrings["NoSDCard"])
                .SetPositiveButton(_useStrings["OK"], (sx, ex) =>
                {
                })
                .SetCancelable(false)
                .Show();
            });
        }

        /// <summary>
        /// Vibrates for ms milliseconds, or does nothing when no vibrator was obtained. The call is
        /// posted with RunOnUiThread, so any thread may call this method.
        /// </summary>
        private void Vibrate(long ms)
        {
            if (vibrator != null)
            {
                RunOnUiThread(() =>
                {
                    vibrator.Vibrate(ms);
                });
            }
        }

        /// <summary>
        /// Video runs only while the activity is in the foreground. This OpenCamera call is paired
        /// with the CloseCamera call in OnPause.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            OpenCamera();
        }

        /// <summary>
        /// The player is released before the base call, so the stream stops as soon as the activity
        /// leaves the foreground.
        /// </summary>
        protected override void OnPause()
        {
            CloseCamera();
            base.OnPause();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }


        /// <summary>
        /// The managers outlive this activity because they are held by the App. Without these
        /// removals, a destroyed activity would keep receiving events and posting work to views
        /// that are gone. The video player is not touched here because OnPause, which runs first,
        /// has already closed it.
        /// </summary>
        protected override void OnDestroy()
        {
            FlyManager.DisConnected -= FlyManager_DisConnected;
            FlyManager.Connected -= FlyManager_Connected;
            FlyManager.Received -= FlyManager_Received;

            CameraManager.NoSDCarded -= CameraManager_NoSDCarded;
            CameraManager.Captured -= CameraManager_Captured;
            CameraManager.StartRecorded -= CameraManager_StartRecorded;
            CameraManager.StopRecorded -= CameraManager_StopRecorded;

            base.OnDestroy();
        }

        DateTime? lastBackKeyDownTime;
        /// <summary>
        /// Passes every key to the base implementation, so the back key behaves as default.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Every position and size is a design value multiplied by Global.RateX, for Y as well as
        /// X, so the whole layout scales by one factor. For example, with RateX 1.5, btnSurround's
        /// design x of 163 becomes 244.5 pixels, and its 111-unit size becomes 166 after the int
        /// cast.
        /// </summary>
        private void InitUI()
        {
            var root = FindViewById<FrameLayout>(Resource.Id.root);

            var imageGPS = new ImageView(this);
            imageGPS.SetX(10 * Global.RateX);
            imageGPS.SetImageResource(Resource.Drawable.卫星2);
            // The top bar is a row of icon-and-label pairs, each 45 units high, with each label
            // placed to the right of its icon.
            root.AddView(imageGPS, (int)(45 * Global.RateX), (int)(45 * Global.RateX));

            labelGPS = new TextView(this);
            labelGPS.Text = "0 |";
            labelGPS.SetX(50 * Global.RateX);
            labelGPS.Gravity = GravityFlags.Center;
            // Placeholder until the first GPS raw message, after which FlyManager_Received writes
            // the satellite count in the same "n |" format.
            root.AddView(labelGPS, (int)(70 * Global.RateX), (int)(45 * Global.RateX));



            var imageBattery = new ImageView(this);
            imageBattery.SetX(125 * Global.RateX);
            imageBattery.SetImageResource(Resource.Drawable.电池);
            root.AddView(imageBattery, (int)(45 * Global.RateX), (int)(45 * Global.RateX));

            labelBattery = new TextView(this);
            // Rewritten from each system status message as the remaining percentage.
            labelBattery.Text = "0% |";
            labelBattery.SetX(180 * Global.RateX);
            labelBattery.Gravity = GravityFlags.Center;
            root.AddView(labelBattery, (int)(90 * Global.RateX), (int)(45 * Global.RateX));


            var imageHeightInfo = new ImageView(this);
            imageHeightInfo.SetX(270 * Global.RateX);
            imageHeightInfo.SetImageResource(Resource.Drawable.高度);
            root.AddView(imageHeightInfo, (int)(45 * Global.RateX), (int)(45 * Global.RateX));

            labelHeightInfo = new TextView(this);
            labelHeightInfo.Text = "0m";
            labelHeightInfo.SetX(320 * Global.RateX);
            labelHeightInfo.Gravity = GravityFlags.Center;
            root.AddView(labelHeightInfo, (int)(90 * Global.RateX), (int)(45 * Global.RateX));

            var imagemode = new ImageView(this);
            imagemode.SetX(410 * Global.RateX);
            imagemode.SetImageResource(Resource.Drawable.气压计2);
            // The mode image and labelMode share the same x and size. labelMode is added
            // afterwards, so its centred text draws on top of the image.
            root.AddView(imagemode, (int)(490 * Global.RateX), (int)(45 * Global.RateX));

            labelMode = new TextView(this);
            labelMode.Text = this._useStrings["ModeAltitude"];
            labelMode.SetTextColor(Color.LightBlue);
            labelMode.SetX(410 * Global.RateX);
            labelMode.Gravity = GravityFlags.Center;
            root.AddView(labelMode, (int)(490 * Global.RateX), (int)(45 * Global.RateX));

            var imagelabelDistance = new ImageView(this);
            imagelabelDistance.SetX(900 * Global.RateX);
            imagelabelDistance.SetImageResource(Resource.Drawable.距离2);
            root.AddView(imagelabelDistance, (int)(45 * Global.RateX), (int)(45 * Global.RateX));

            labelDistance = new TextView(this);
            labelDistance.Text = "0m |";
            labelDistance.SetX(940 * Global.RateX);
            labelDistance.Gravity = GravityFlags.Center;
            root.AddView(labelDistance, (int)(120 * Global.RateX), (int)(45 * Global.RateX));





            var imageLabelConnectionStatus = new ImageView(this);
            imageLabelConnectionStatus.SetX(1050 * Global.RateX);
            imageLabelConnectionStatus.SetImageResource(Resource.Drawable.wifi_status);
            root.AddView(imageLabelConnectionStatus, (int)(45 * Global.RateX), (int)(45 * Global.RateX));

            labelConnectionStatus = new TextView(this);
            // Starts as the connected text. Only the Connected and DisConnected events change it
            // later.
            labelConnectionStatus.Text = this._useStrings["Connected"];
            labelConnectionStatus.SetX(1070 * Global.RateX);
            labelConnectionStatus.Gravity = GravityFlags.Center;
            root.AddView(labelConnectionStatus, (int)(254 * Global.RateX), (int)(45 * Global.RateX));


            // The seven top-row buttons sit at y 97, spaced 120 units apart starting at x 163.
            // UpdateMode resets the first six to exactly these images on every heartbeat, so a
            // changed image here must also be changed there.
            btnSurround = new Button(this);
            btnSurround.SetBackgroundResource(Resource.Drawable._001环绕);
            btnSurround.SetX(163 * Global.RateX);
            btnSurround.SetY(97 * Global.RateX);
            root.AddView(btnSurround, (int)(111 * Global.RateX), (int)(111 * Global.RateX));


            btnTrajectory = new Button(this);
            btnTrajectory.SetBackgroundResource(Resource.Drawable._001轨迹);
            btnTrajectory.SetX(283 * Global.RateX);
            btnTrajectory.SetY(97 * Global.RateX);
            root.AddView(btnTrajectory, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            btnFixedPoint = new Button(this);
            btnFixedPoint.SetBackgroundResource(Resource.Drawable._001定点);
            btnFixedPoint.SetX(403 * Global.RateX);
            btnFixedPoint.SetY(97 * Global.RateX);
            root.AddView(btnFixedPoint, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            btnFixedHigh = new Button(this);
            btnFixedHigh.SetBackgroundResource(Resource.Drawable._001定高);
            btnFixedHigh.SetX(523 * Global.RateX);
            btnFixedHigh.SetY(97 * Global.RateX);
            root.AddView(btnFixedHigh, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            btnFollow = new Button(this);
            btnFollow.SetBackgroundResource(Resource.Drawable._001跟随);
            btnFollow.SetX(643 * Global.RateX);
            btnFollow.SetY(97 * Global.RateX);
            root.AddView(btnFollow, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            btnOneDown = new Button(this);
            btnOneDown.SetBackgroundResource(Resource.Drawable._001一键降落);
            btnOneDown.SetX(763 * Global.RateX);
            btnOneDown.SetY(97 * Global.RateX);
            root.AddView(btnOneDown, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            btnConfig = new Button(this);
            btnConfig.SetBackgroundResource(Resource.Drawable._001设置);
            btnConfig.SetX(883 * Global.RateX);
            btnConfig.SetY(97 * Global.RateX);
            root.AddView(btnConfig, (int)(111 * Global.RateX), (int)(111 * Global.RateX));

            // Capture and record share a right-hand column. The record image is swapped by the
            // StartRecorded and StopRecorded handlers.
            btnCapture = new Button(this);
            btnCapture.SetBackgroundResource(Resource.Drawable._001拍照);
            btnCapture.SetX(1173 * Global.RateX);
            btnCapture.SetY(72 * Global.RateX);
            root.AddView(btnCapture, (int)(90 * Global.RateX), (int)(90 * Global.RateX));

            btnRecord = new Button(this);
            btnRecord.SetBackgroundResource(Resource.Drawable._001录制);
            btnRecord.SetX(1173 * Global.RateX);
            btnRecord.SetY(187 * Global.RateX);
            root.AddView(btnRecord, (int)(90 * Global.RateX), (int)(90 * Global.RateX));

            // Take-off, lock and home form a bottom row at y 560, with caption labels at y 683.
            // Only labelLock is kept in a field, because UpdateMode rewrites it with the motor
            // state.
            btnTakeOff = new Button(this);
            btnTakeOff.SetBackgroundResource(Resource.Drawable._001一键起飞);
            btnTakeOff.SetX(435 * Global.RateX);
            btnTakeOff.SetY(560 * Global.RateX);
            root.AddView(btnTakeOff, (int)(111 * Global.RateX), (int)(111 * Global.RateX));
            var labelTakeOff = new TextView(this);
            labelTakeOff.Text = this._useStrings["TakeOff"];
            labelTakeOff.SetX(420 * Global.RateX);
            labelTakeOff.SetY(683 * Global.RateX);
            labelTakeOff.Gravity = GravityFlags.Center;
            root.AddView(labelTakeOff, (int)(141 * Global.RateX), (int)(45 * Global.RateX));

            btnLock = new Button(this);
            btnLock.SetBackgroundResource(Resource.Drawable._001解锁);
            btnLock.SetX(594 * Global.RateX);
            btnLock.SetY(560 * Global.RateX);
            root.AddView(btnLock, (int)(111 * Global.RateX), (int)(111 * Global.RateX));
            labelLock = new TextView(this);
            labelLock.Text = this._useStrings["Unlock"];
            labelLock.SetX(594 * Global.RateX);
            labelLock.SetY(683 * Global.RateX);
            labelLock.Gravity = GravityFlags.Center;
            root.AddView(labelLock, (int)(111 * Global.RateX), (int)(45 * Global.RateX));

            btnHome = new Button(this);
            btnHome.SetBackgroundResource(Resource.Drawable._001返航);
            btnHome.SetX(753 * Global.RateX);
            btnHome.SetY(560 * Global.RateX);
            root.AddView(btnHome, (int)(111 * Global.RateX), (int)(111 * Global.RateX));
            var labelReturn = new TextView(this);
            labelReturn.Text = this._useStrings["Return"];
            labelReturn.SetX(738 * Global.RateX);
            labelReturn.SetY(683 * Global.RateX);
            labelReturn.Gravity = GravityFlags.Center;
            root.AddView(labelReturn, (int)(141 * Global.RateX), (int)(45 * Global.RateX));


            // Each stick is built from a knob bitmap and a background bitmap; both use the same
            // large background. The left stick drives throttle Z and R, and the right stick drives
            // X and Y, through JoyTouched in InitUIEvent.
            joyViewLeft = new JoyView(this, BitmapFactory.DecodeResource(Resources, Resource.Drawable.老虎头), BitmapFactory.DecodeResource(Resources, Resource.Drawable.摇杆背景大));
            joyViewLeft.SetX(62 * Global.RateX);
            joyViewLeft.SetY(356 * Global.RateX);
            root.AddView(joyViewLeft, (int)(321 * Global.RateX), (int)(321 * Global.RateX));

            joyViewRight = new JoyView(this, BitmapFactory.DecodeResource(Resources, Resource.Drawable.摇杆), BitmapFactory.DecodeResource(Resources, Resource.Drawable.摇杆背景大));
            joyViewRight.SetX(916 * Global.RateX);
            joyViewRight.SetY(356 * Global.RateX);
            root.AddView(joyViewRight, (int)(321 * Global.RateX), (int)(321 * Global.RateX));

            // The slider's own range is set to -100..100. Its Selected value is turned into
            // ManualControl.Aux1 by the formula in InitUIEvent.
            seekbar = new UvScrollBar(this, (int)(67 * Global.RateX), (int)(256 * Global.RateX));
            seekbar.SetCanReset(false);
            seekbar.SetBackgroundResource(Resource.Drawable._0006遥杆背景);
            seekbar.SetButtonImage(Resource.Drawable.GPS5扩展);
            seekbar.SetX(77 * Global.RateX);
            seekbar.SetY(72 * Global.RateX);
            seekbar.SetMinValue(-100);
            seekbar.SetMaxValue(100);
            root.AddView(seekbar);

            // The orbit panel holds the centre and radius buttons on top, with confirm at x 0 and
            // cancel at x 208 on the bottom row.
            dialogSurround = new FrameLayout(this);
            dialogSurround.SetBackgroundResource(Resource.Drawable._0002圆心与半径底);
            dialogSurround.SetX(425 * Global.RateX);
            dialogSurround.SetY(217 * Global.RateX);
            root.AddView(dialogSurround, (int)(450 * Global.RateX), (int)(231 * Global.RateX));

            btnCenterCir = new Button(this);
            btnCenterCir.SetBackgroundResource(Resource.Drawable._0001拿圆心);
            btnCenterCir.SetX(65 * Global.RateX);
            btnCenterCir.SetY(27 * Global.RateX);
            dialogSurround.AddView(btnCenterCir, (int)(123 * Global.RateX), (int)(123 * Global.RateX));

            btnRadius = new Button(this);
            btnRadius.SetBackgroundResource(Resource.Drawable._001拿半径);
            btnRadius.SetX(262 * Global.RateX);
            btnRadius.SetY(27 * Global.RateX);
            dialogSurround.AddView(btnRadius, (int)(123 * Global.RateX), (int)(123 * Global.RateX));

            btnSurroundCancel = new Button(this);
            // Cancel and confirm buttons use language-specific images. For a language outside
            // these two cases, no background is set.
            switch (Global.LocalLanguage)
            {
                case Global.Language.Chinese:
                    btnSurroundCancel.SetBackgroundResource(Resource.Drawable.BTN_Cancel);
                    break;
                case Global.Language.English:
                    btnSurroundCancel.SetBackgroundResource(Resource.Drawable.E_BTN_Cancel);
                    break;
            }
            btnSurroundCancel.SetX(208 * Global.RateX);
            btnSurroundCancel.SetY(138 * Global.RateX);
            dialogSurround.AddView(btnSurroundCancel, (int)(241 * Global.RateX), (int)(93 * Global.RateX));
            btnSurroundBegin = new Button(this);
            switch (Global.LocalLanguage)
            {
                case Global.Language.Chinese:
                    btnSurroundBegin.SetBackgroundResource(Resource.Drawable.BTN_Confirm);
                    break;
                case Global.Language.English:
                    btnSurroundBegin.SetBackgroundResource(Resource.Drawable.E_BTN_Confirm);
                    break;
            }
            btnSurroundBegin.SetX(0 * Global.RateX);
            btnSurroundBegin.SetY(138 * Global.RateX);
            dialogSurround.AddView(btnSurroundBegin, (int)(241 * Global.RateX), (int)(93 * Global.RateX));

            // The trajectory panel uses the same background and position as the orbit panel. The
            // two never show together, because opening either one disables both opening buttons.
            dialogTrajectory = new FrameLayout(this);
            dialogTrajectory.SetBackgroundResource(Resource.Drawable._0002圆心与半径底);
            dialogTrajectory.SetX(425 * Global.RateX);
            dialogTrajectory.SetY(217 * Global.RateX);
            root.AddView(dialogTrajectory, (int)(450 * Global.RateX), (int)(231 * Global.RateX));

            btnPn = new Button(this);
            btnPn.SetBackgroundResource(Resource.Drawable._004多点获取);
            // The text names the next waypoint. It is reset to P1 each time the trajectory panel
            // opens.
            btnPn.Text = "P1";
            btnPn.SetX(163 * Global.RateX);
            btnPn.SetY(27 * Global.RateX);
            dialogTrajectory.AddView(btnPn, (int)(123 * Global.RateX), (int)(123 * Global.RateX));

            btnTrajectoryCancel = new Button(this);
            switch (Global.LocalLanguage)
            {
                case Global.Language.Chinese:
                    btnTrajectoryCancel.SetBackgroundResource(Resource.Drawable.BTN_Cancel);
                    break;
                case Global.Language.English:
                    btnTrajectoryCancel.SetBackgroundResource(Resource.Drawable.E_BTN_Cancel);
                    break;
            }
            btnTrajectoryCancel.SetX(208 * Global.RateX);
            btnTrajectoryCancel.SetY(138 * Global.RateX);
            dialogTrajectory.AddView(btnTrajectoryCancel, (int)(241 * Global.RateX), (int)(93 * Global.RateX));
            btnTrajectoryBegin = new Button(this);
            switch (Global.LocalLanguage)
            {
                case Global.Language.Chinese:
                    btnTrajectoryBegin.SetBackgroundResource(Resource.Drawable.BTN_Confirm);
                    break;
                case Global.Language.English:
                    btnTrajectoryBegin.SetBackgroundResource(Resource.Drawable.E_BTN_Confirm);
                    break;
            }
            btnTrajectoryBegin.SetX(0 * Global.RateX);
            btnTrajectoryBegin.SetY(138 * Global.RateX);
            dialogTrajectory.AddView(btnTrajectoryBegin, (int)(241 * Global.RateX), (int)(93 * Global.RateX));

            // Both panels start hidden and are shown only by their opening buttons.
            dialogSurround.Visibility = ViewStates.Invisible;
            dialogTrajectory.Visibility = ViewStates.Invisible;

            // Two red debug labels stacked 30 units apart. Both are hidden at the end of setup.
            labelTest1 = new TextView(this);
            labelTest1.Text = "GPS1";
            labelTest1.SetTextColor(Color.Red);
            labelTest1.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);
            labelTest1.SetX(750 * Global.RateX);
            labelTest1.SetY(100 * Global.RateX);
            labelTest1.Gravity = GravityFlags.Left;
            root.AddView(labelTest1);
            labelTest2 = new TextView(this);
            labelTest2.Text = "GPS2";
            labelTest2.SetTextColor(Color.Red);
            labelTest2.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);
            labelTest2.SetX(750 * Global.RateX);
            labelTest2.SetY(130 * Global.RateX);
            labelTest2.Gravity = GravityFlags.Left;
            root.AddView(labelTest2);

            labelTest1.Visibility = ViewStates.Invisible;//只用于调试观察
            labelTest2.Visibility = ViewStates.Invisible;//只用于调试观察
        }

        /// <summary>
        /// Wires every control. Each top-row and bottom-row flight button except btnFollow and
        /// btnConfig first calls TurnOffGPS4FollowMe, so starting another action leaves
        /// phone-following off.
        /// </summary>
        private void InitUIEvent()
        {
            // Waypoint counter captured by both the trajectory-open lambda and the btnPn lambda,
            // so the two share one value.
            var pointCount = 0;
            // Opening the orbit panel disables both panel openers until Cancel or Begin re-enables
            // them. It also calls ClearCirCle, so a new orbit starts from no recorded points.
            btnSurround.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                dialogSurround.Visibility = ViewStates.Visible;
                btnSurround.Enabled = false;
                btnTrajectory.Enabled = false;
                this.FlyManager.ClearCirCle();
            };
            // Restarts waypoint numbering at 1 and calls ClearLine before the panel is shown.
            btnTrajectory.Click += (s, e) =>
            {
                pointCount = 1;
                btnPn.Text = "P1";
                FlyManager.TurnOffGPS4FollowMe(this);
                dialogTrajectory.Visibility = ViewStates.Visible;
                btnSurround.Enabled = false;
                btnTrajectory.Enabled = false;
                this.FlyManager.ClearLine();
            };
            btnFixedPoint.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                this.FlyManager.PosMode();
            };
            btnFixedHigh.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                FlyManager.AltMode();
            };
            // Follow mode needs the phone's GPS provider. If the provider is off, the user is sent
            // to the location settings screen and follow-me is not started. Otherwise an info
            // dialog is shown and follow-me starts at once, without waiting for OK.
            btnFollow.Click += (s, e) =>
            {
                LocationManager locationManager = (LocationManager)GetSystemService(Context.LocationService);

                if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider))
                {
                    Toast.MakeText(this, "请打开GPS导航", ToastLength.Short).Show();
                    // This class does not override OnActivityResult, so returning from the
                    // settings screen starts nothing. The user must press Follow again.
                    var intent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                    StartActivityForResult(intent, 0);
                }
                else
                {
                    new AlertDialog.Builder(this)
                    .SetTitle(_useStrings["Info"])
                    .SetMessage(_useStrings["FollowInfo"])
                    .SetPositiveButton(_useStrings["OK"], (sx, ex) =>
                    {
                    })
                    .SetCancelable(false)
                    .Show();

                    FlyManager.TurnOnGPS4FollowMe(this);
                }
            };
            btnOneDown.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                FlyManager.Land();
            };
            // Each press records one orbit point through FlyManager. These buttons change no panel
            // state.
            btnCenterCir.Click += (s, e) => FlyManager.CirClePoint1();
            btnRadius.Click += (s, e) => FlyManager.CirClePoint2();
            // Cancel hides the panel and re-enables the openers but sends nothing to FlyManager.
            // The next time the panel opens, ClearCirCle is called.
            btnSurroundCancel.Click += (s, e) =>
            {
                dialogSurround.Visibility = ViewStates.Invisible;
                btnSurround.Enabled = true;
                btnTrajectory.Enabled = true;
            };
            // Begin hides the panel and starts the orbit from whatever centre and radius
            // FlyManager recorded.
            btnSurroundBegin.Click += (s, e) =>
            {
                dialogSurround.Visibility = ViewStates.Invisible;
                btnSurround.Enabled = true;
                btnTrajectory.Enabled = true;
                this.FlyManager.AutoCirCle();
            };
            // pointCount is 1 when the panel opens, so the first press shows P2 while LinePoint
            // records a point. After the seventh press the label stays at P8, but every further
            // press still calls LinePoint.
            btnPn.Click += (s, e) =>
            {
                pointCount++;
                btnPn.Text = "P" + (pointCount >= 8 ? 8 : pointCount);
                this.FlyManager.LinePoint();
            };
            btnTrajectoryCancel.Click += (s, e) =>
            {
                dialogTrajectory.Visibility = ViewStates.Invisible;
                btnSurround.Enabled = true;
                btnTrajectory.Enabled = true;
            };
            // Begin hides the panel and starts the line flight from the recorded points.
            btnTrajectoryBegin.Click += (s, e) =>
            {
                dialogTrajectory.Visibility = ViewStates.Invisible;
                btnSurround.Enabled = true;
                btnTrajectory.Enabled = true;
                this.FlyManager.AutoLine();
            };

            btnConfig.Click += (s, e) =>
            {
                StartActivity(typeof(ConfigActivity));
            };

            // Follow-me is switched off before TakeOff is sent.
            btnTakeOff.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                this.FlyManager.TakeOff();
            };

            // With motors running (IsMoto), the button locks. Below the altitude limit it cuts the
            // motors at once; otherwise it asks for confirmation first. With motors stopped, it
            // unlocks only when the GPS error values are small enough; otherwise it plays a
            // warning and shows a dialog.
            btnLock.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                if (this.FlyManager.IsMoto)
                {
                    // A null GlobalPositionMessage falls through to the confirmation dialog.
                    // RelativeAlt 250 passes the check (250 / 100 is below 3); 300 or more asks
                    // first.
                    if (this.FlyManager.GlobalPositionMessage != null && this.FlyManager.GlobalPositionMessage.RelativeAlt / 100 < 3)
                    {
                        FlyManager.Flameout();
                    }
                    else
                    {
                        new AlertDialog.Builder(this)
                        .SetTitle(_useStrings["Info"])
                        .SetMessage(_useStrings["LockInfo"])
                        .SetPositiveButton(_useStrings["OK"], (sx, ex) =>
                        {
                            FlyManager.Flameout();
                        })
                        .SetNegativeButton(_useStrings["Cancle"], (sx, ex) =>
                        {
                        })
                        .SetCancelable(false)
                        .Show();
                    }
                }
                else
                {
                    // Unlock requires Eph under 500 and Epv under 1000. A null GPSMessage counts
                    // as not positioned, so unlock is refused until FlyManager holds one.
                    if (this.FlyManager.GPSMessage != null && this.FlyManager.GPSMessage.Eph < 500 && this.FlyManager.GPSMessage.Epv < 1000)
                    {
                        FlyManager.Ignition();
                    }
                    else
                    {
                        // These sound indices match the ones UpdateMode plays for the ALTCTL_GPS
                        // mode.
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(9);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(5);
                                break;
                        }
                        new AlertDialog.Builder(this)
                       .SetTitle(_useStrings["Info"])
                       .SetMessage(_useStrings["GPSInfo"])
                       .SetPositiveButton(_useStrings["OK"], (sx, ex) =>
                       {
                       })
                       .SetCancelable(false)
                       .Show();
                    }
                }
            };

            btnHome.Click += (s, e) =>
            {
                FlyManager.TurnOffGPS4FollowMe(this);
                // Follow-me is switched off before GoHome is sent.
                FlyManager.GoHome();
            };

            // Every touch event rebuilds throttle Z and R from neutral (Z 500, R 0) inside a lock
            // on ManualControl. Other code that takes the same lock therefore never sees a
            // half-written pair. With motors stopped, both values stay neutral whatever the stick
            // does. PressTime is capped at 1000 in every branch.
            joyViewLeft.JoyTouched += (s, e) =>
            {
                lock (FlyManager.ManualControl)
                {
                    this.FlyManager.ManualControl.R = 0;
                    this.FlyManager.ManualControl.Z = 500;
                    if (this.FlyManager.IsMoto)
                    {
                        this.FlyManager.ManualControl.Z = 500;
                        switch (e.Direction)
                        {
                            case JoyDirection.Up:
                                {
                                    // Climbing is blocked when RelativeAlt / 1000 exceeds 120;
                                    // that is the same scale the height label shows in metres. If
                                    // GlobalPositionMessage is null, the lifted comparison is
                                    // false, so climbing is allowed.
                                    if (this.FlyManager.GlobalPositionMessage?.RelativeAlt / 1000 > 120)
                                    {
                                        //禁止上升
                                    }
                                    else
                                    {
                                        // PressTime 600 gives Z = 500 + 300 = 800, and PressTime
                                        // 1000 or more gives the top value 1000.
                                        this.FlyManager.ManualControl.Z = (short)(500 + (e.PressTime > 1000 ? 1000 : e.PressTime) / 2);
                                    }
                                    //throttle 0 ~ 1000, with 500 as neutral   
                                    break;
                                }
                            case JoyDirection.Down:
                                {
                                    // PressTime 600 gives Z = 500 - 300 = 200. The cap on
                                    // PressTime keeps the floor at 0.
                                    this.FlyManager.ManualControl.Z = (short)(500 + -(e.PressTime > 1000 ? 1000 : e.PressTime) / 2);
                                    break;
                                }
                            case JoyDirection.Left:
                                {
                                    // R runs from -1000 at full left to 1000 at full right, in
                                    // proportion to the capped PressTime.
                                    this.FlyManager.ManualControl.R = (short)-(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                            case JoyDirection.Right:
                                {
                                    this.FlyManager.ManualControl.R = (short)(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                        }
                    }
                }
            };

            // Same pattern for the right stick. X and Y are reset to 0, then up/down set X and
            // left/right set Y in -1000..1000, only while the motors run.
            joyViewRight.JoyTouched += (s, e) =>
            {
                lock (FlyManager.ManualControl)
                {
                    this.FlyManager.ManualControl.X = 0;
                    this.FlyManager.ManualControl.Y = 0;
                    if (this.FlyManager.IsMoto)
                    {
                        switch (e.Direction)
                        {
                            case JoyDirection.Up:
                                {
                                    //pitch -1000 ~ +1000
                                    this.FlyManager.ManualControl.X = (short)(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                            case JoyDirection.Down:
                                {
                                    this.FlyManager.ManualControl.X = (short)-(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                            case JoyDirection.Left:
                                {
                                    this.FlyManager.ManualControl.Y = (short)-(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                            case JoyDirection.Right:
                                {
                                    this.FlyManager.ManualControl.Y = (short)(e.PressTime > 1000 ? 1000 : e.PressTime);
                                    break;
                                }
                        }
                    }
                }
            };

            // Maps the slider value to Aux1 with a dead zone. v = (value - 500) * -2, so 500 is
            // the centre and larger values give negative v. When |v| < 200 (value strictly between
            // 400 and 600), Aux1 is 0. Beyond that, the remaining 800 of travel scales to 0..1000.
            // For example, value 100 gives v = 800 and Aux1 = 600 / 800 * 1000 = 750, and value
            // 900 gives -750.
            seekbar.Selected += (s, e) =>
            {
                lock (FlyManager.ManualControl)
                {
                    short v = (short)((e - 500) * -2);
                    if (Math.Abs(v) < 200)
                    {
                        this.FlyManager.ManualControl.Aux1 = 0;
                    }
                    else if (v >= 200)
                    {
                        // At v = 1000 this yields exactly 1000. Convert.ToInt16 rounds the float
                        // to the nearest value instead of truncating it.
                        this.FlyManager.ManualControl.Aux1 = Convert.ToInt16((v - 200f) / 800f * 1000);
                    }
                    else if (v <= -200)
                    {
                        this.FlyManager.ManualControl.Aux1 = Convert.ToInt16((v + 200f) / 800f * 1000);
                    }
                }
            };

            // Both actions go straight to CameraManager. Their visible feedback arrives later
            // through the Captured, StartRecorded and StopRecorded events.
            btnCapture.Click += (s, e) => this.CameraManager.Capture();
            btnRecord.Click += (s, e) => this.CameraManager.ToggleRecord();
        }

        #endregion

        #region FlyManager  和 CameraManager 事件
        /// <summary>
        /// On connect, the camera channel is opened and the status label and toast are updated, all
        /// on the UI thread.
        /// </summary>
        private void FlyManager_Connected(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                CameraManager.Open();
                labelConnectionStatus.Text = this._useStrings["Connected"];
                Toast.MakeText(this.ApplicationContext, _useStrings["Connected"], ToastLength.Short).Show();
            });
        }

        /// <summary>
        /// On disconnect, the camera channel is closed before the label changes. Any exception from
        /// either step is caught and dropped, so if Close throws, the label keeps its old text.
        /// </summary>
        private void FlyManager_DisConnected(object sender, EventArgs e)
        {
            RunOnUiThread(() =>
            {
                try
                {
                    CameraManager.Close();
                    labelConnectionStatus.Text = this._useStrings["Unconnected"];
                    Toast.MakeText(this.ApplicationContext, _useStrings["Unconnected"], ToastLength.Short).Show();
                }
                catch (Exception ex)
                {

                }
            });
        }

        /// <summary>
        /// Dispatches telemetry by message type on the UI thread; a null message is dropped before
        /// anything is posted. System status updates the battery, global position the height, GPS
        /// raw the satellites and distance, and heartbeat the mode. Any other type is ignored.
        /// </summary>
        private void FlyManager_Received(object sender, UasMessage e)
        {
            if (e == null)
            {
                return;
            }

            RunOnUiThread(() =>
            {
                if (e is UasSysStatusCut)
                {
                    UasSysStatusCut m = e as UasSysStatusCut;
                    labelBattery.Text = string.Format("{0}% |", m.BatteryRemaining);

                    // Each warning plays on a downward crossing of 40, 30 or 20 percent, compared
                    // with the previous reading. A drop from 45 to 15 fires all three Play calls
                    // in one message, and a rise back above a threshold re-arms that warning.
                    if (old_battery >= 40 && m.BatteryRemaining < 40)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(18);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(17);
                                break;
                        }
                    }
                    if (old_battery >= 30 && m.BatteryRemaining < 30)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(20);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(19);
                                break;
                        }
                    }
                    if (old_battery >= 20 && m.BatteryRemaining < 20)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(22);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(21);
                                break;
                        }
                    }
                    old_battery = m.BatteryRemaining;
                }
                else if (e is UasGlobalPositionIntCut)
                {
                    UasGlobalPositionIntCut m = e as UasGlobalPositionIntCut;
                    // RelativeAlt divided by 1000 is shown with an m suffix. The same divisor is
                    // used by the left stick's 120 climb limit.
                    labelHeightInfo.Text = string.Format("{0}m", m.RelativeAlt / 1000);

                }
                else if (e is UasGpsRawIntCut)
                {
                    UasGpsRawIntCut m = e as UasGpsRawIntCut;
                    labelGPS.Text = string.Format("{0} |", m.SatellitesVisible);
                    // Distance comes from FlyManager, not from this message. It is only refreshed
                    // on screen when a GPS raw message arrives.
                    labelDistance.Text = string.Format("{0}m |", Convert.ToInt32(FlyManager.Distance));
                    // Beyond 500, follow-me is switched off and GoHome is sent. This repeats on
                    // every GPS raw message while the distance stays above 500.
                    if (FlyManager.Distance > 500)
                    {
                        FlyManager.TurnOffGPS4FollowMe(this);
                        FlyManager.GoHome();
                    }
                }
                else if (e is UasHeartbeat)
                {
                    UasHeartbeat m = e as UasHeartbeat;
                    // The main mode is read from byte index 2 of CustomMode. BitConverter follows
                    // the device byte order, so on a little-endian device this is bits 16 to 23;
                    // CustomMode 0x00030000 yields 3. The length check accepts only a 4-byte
                    // value.
                    byte[] bytes = BitConverter.GetBytes(m.CustomMode);
                    if (bytes != null && bytes.Length == 4)
                    {
                        UpdateMode((MavlinkMainMode)bytes[2]);
                    }
                }
            });
        }

        /// <summary>
        /// Holds the previous heartbeat's mode. It starts as the enum's default value, so a first
        /// heartbeat already in that mode plays no sound.
        /// </summary>
        private MavlinkMainMode _oldMode;
        /// <summary>
        /// Runs on the UI thread for each heartbeat. It resets all six mode buttons and the label
        /// colour, then highlights the one matching the reported mode. Sounds play only when the
        /// mode differs from _oldMode, so repeated heartbeats stay quiet. Modes with empty cases
        /// leave labelMode's previous text in place but still clear any highlight.
        /// </summary>
        private void UpdateMode(MavlinkMainMode mode)
        {
            btnSurround.SetBackgroundResource(Resource.Drawable._001环绕);
            btnTrajectory.SetBackgroundResource(Resource.Drawable._001轨迹);
            btnFixedPoint.SetBackgroundResource(Resource.Drawable._001定点);
            btnFixedHigh.SetBackgroundResource(Resource.Drawable._001定高);
            btnFollow.SetBackgroundResource(Resource.Drawable._001跟随);
            btnOneDown.SetBackgroundResource(Resource.Drawable._001一键降落);
            labelMode.SetTextColor(Color.LightBlue);
            switch (mode)
            {
                case MavlinkMainMode.CUSTOM_MAIN_MODE_MANUAL:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_ALTCTL:
                    btnFixedHigh.SetBackgroundResource(Resource.Drawable._001定高1);
                    labelMode.Text = this._useStrings["ModeAltitude"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(13);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(2);
                                break;
                        }
                    }
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_POSCTL:
                    btnFixedPoint.SetBackgroundResource(Resource.Drawable._001定点1);
                    labelMode.Text = this._useStrings["ModePosition"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(12);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(3);
                                break;
                        }
                    }
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_AUTO:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_ACRO:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_OFFBOARD:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_STABILIZED:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_TAKEOFF:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_LAND:
                    btnOneDown.SetBackgroundResource(Resource.Drawable._001一键降落1);
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_LOITER:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_RTL:
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_CIRCLE:
                    btnSurround.SetBackgroundResource(Resource.Drawable._001环绕1);
                    labelMode.Text = this._useStrings["ModeSurrounding"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(16);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(8);
                                break;
                        }
                    }

                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_LINE:
                    btnTrajectory.SetBackgroundResource(Resource.Drawable._001轨迹1);
                    labelMode.Text = this._useStrings["ModeOrbit"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(15);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(7);
                                break;
                        }
                    }
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_FOLLOW:
                    btnFollow.SetBackgroundResource(Resource.Drawable._001跟随1);
                    labelMode.Text = this._useStrings["ModeFollowing"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(14);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(4);
                                break;
                        }
                    }
                    break;
                // Both warning variants keep the altitude-hold highlight but show warning text in
                // pink. Vibration happens only if isAltctl was false, so moving directly between
                // the two warnings does not vibrate again.
                case MavlinkMainMode.CUSTOM_MAIN_MODE_ALTCTL_GPS:
                    labelMode.SetTextColor(Color.LightPink);
                    btnFixedHigh.SetBackgroundResource(Resource.Drawable._001定高1);
                    labelMode.Text = this._useStrings["GPSLow"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(9);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(5);
                                break;
                        }
                    }

                    if (!isAltctl)
                    {
                        Vibrate(500);
                    }
                    break;
                case MavlinkMainMode.CUSTOM_MAIN_MODE_ALTCTL_MAG:
                    labelMode.SetTextColor(Color.LightPink);
                    btnFixedHigh.SetBackgroundResource(Resource.Drawable._001定高1);
                    labelMode.Text = this._useStrings["MagneticInterference"];
                    if (_oldMode != mode)
                    {
                        switch (Global.LocalLanguage)
                        {
                            case Global.Language.Chinese:
                                SoundPlayUtils.Play(10);
                                break;
                            case Global.Language.English:
                                SoundPlayUtils.Play(6);
                                break;
                        }
                    }
                    if (!isAltctl)
                    {
                        Vibrate(500);
                    }
                    break;
            }
            // Stored here for the next call, after the vibration checks above have read the old
            // value.
            if (mode == MavlinkMainMode.CUSTOM_MAIN_MODE_ALTCTL_GPS || mode == MavlinkMainMode.CUSTOM_MAIN_MODE_ALTCTL_MAG)
            {
                isAltctl = true;
            }
            else
            {
                isAltctl = false;
            }

            // The lock button follows FlyManager.IsMoto on each heartbeat, whatever the mode. Its
            // image and text therefore update only when a heartbeat arrives.
            if (this.FlyManager.IsMoto)
            {
                btnLock.SetBackgroundResource(Resource.Drawable._001上锁);
                labelLock.Text = this._useStrings["Locked"];
            }
            else
            {
                btnLock.SetBackgroundResource(Resource.Drawable._001解锁);
                labelLock.Text = this._useStrings["Unlock"];
            }

            // Saved last so that every comparison above uses the previous heartbeat's mode.
            _oldMode = mode;
        }

        /// <summary>
        /// Vibrate posts itself to the UI thread, so this handler needs no RunOnUiThread of its
        /// own.
        /// </summary>
        private void CameraManager_Captured(object sender, EventArgs e)
        {
            Vibrate(300);
        }

        /// <summary>
        /// Both record handlers swap btnRecord's image on the UI thread. The image alone shows
        /// whether recording is on.
        /// </summary>
        private void CameraManager_StartRecorded(object sender, EventArgs e)
        {
            RunOnUiThread(() => btnRecord.SetBackgroundResource(Resource.Drawable._001录制1));
        }

        private void CameraManager_StopRecorded(object sender, EventArgs e)
        {
            RunOnUiThread(() => btnRecord.SetBackgroundResource(Resource.Drawable._001录制));
        }
        #endregion

        /// <summary>
        /// Casts the application context to App. This requires the app's application class to be
        /// App; otherwise every call throws InvalidCastException.
        /// </summary>
        public App GetApp()
        {
            return (App)this.ApplicationContext;
        }




        #region VLC

        /// <summary>
        /// Rebuilds the player on each call. An open stream is closed first; then a new LibVLC
        /// instance, player and RTSP media for Global.IP are created, video output is attached to
        /// mSurfaceView, and playback starts. The lock on this serialises open and close. Any
        /// exception is swallowed, leaving the fields as far as they were set.
        /// </summary>
        private void OpenCamera()
        {
            lock (this)
            {
                try
                {
                    if (mLibVLC != null)
                        CloseCamera();

                    mLibVLC = new LibVLCLibVLC(this);
                    mMediaPlayer = new MediaExPlayer(mLibVLC);
                    var media = new Org.Videolan.Libvlc.MediaLibVLC(mLibVLC, Android.Net.Uri.Parse("rtsp://" + Global.IP + "/stream2"));
                    // network-caching is LibVLC's input buffer in milliseconds. A larger value
                    // adds delay to the live picture.
                    media.AddOption(":network-caching=800");
                    var vout = mMediaPlayer.VLCVout;
                    vout.SetVideoView(mSurfaceView);
                    vout.AttachViews();
                    mMediaPlayer.Media = media;
                    // The player holds its own reference once Media is assigned, so the local
                    // handle is released at once.
                    media.Release();
                    // The handler is attached before Play so that events from the start of
                    // playback reach it.
                    mMediaPlayer.VlcEvent += _mediaPlayer_VlcEvent;
                    mMediaPlayer.Play();
                }
                catch (Exception ex)
                {
                }
            }

        }
        /// <summary>
        /// Unsubscribes first, so events produced during teardown never reach the handler and
        /// schedule a reopen. It then pauses the player, detaches the views and releases both
        /// native objects, and nulls both fields so the next OpenCamera starts fresh. Exceptions
        /// are swallowed.
        /// </summary>
        private void CloseCamera()
        {
            lock (this)
            {
                try
                {
                    if (mLibVLC != null)
                    {
                        mMediaPlayer.VlcEvent -= _mediaPlayer_VlcEvent;
                        mMediaPlayer.Pause();
                        mMediaPlayer.VLCVout.DetachViews();
                        mMediaPlayer.Release();
                        mLibVLC.Release();
                        mLibVLC = null;
                        mMediaPlayer = null;
                    }
                }
                catch (Exception ex)
                {
                }

            }
        }


        /// <summary>
        /// Posts each player event to the UI thread. Only two cases act: Stopped reopens the stream
        /// after one second, and a Vout event whose second value is 0 reopens it after two seconds.
        /// Every other case does nothing.
        /// </summary>
        private void _mediaPlayer_VlcEvent(object sender, Tuple<int, long, float> e)
        {
            RunOnUiThread(() =>
            {
                switch (e.Item1)
                {
                    case MediaPlayer.Event.Opening:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Playing:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Paused:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Stopped:
                        {
                            // The wait runs on the thread pool, so the UI thread is not blocked.
                            // OpenCamera closes the old player first, which also detaches this
                            // handler from it, so each retry starts from a new player.
                            Task.Run(() =>
                            {
                                System.Threading.Thread.Sleep(1000);
                                RunOnUiThread(OpenCamera);
                            });

                            break;
                        }
                    case MediaPlayer.Event.Vout:
                        {
                            // Writes the three event values to the console before the zero check.
                            System.Console.Out.WriteLine(string.Format(" Vout {0},{1},{2}", e.Item1, e.Item2, e.Item3));
                            if (e.Item2 == 0)
                            {
                                // Same delayed reopen as for Stopped, but with a two-second wait.
                                Task.Run(() =>
                                {
                                    System.Threading.Thread.Sleep(2000);
                                    RunOnUiThread(OpenCamera);
                                });
                            }
                            break;
                        }
                    case MediaPlayer.Event.TimeChanged:
                        {
                            break;
                        }
                    case MediaPlayer.Event.PositionChanged:
                        {
                            break;
                        }
                    case MediaPlayer.Event.ESAdded:
                        {
                            break;
                        }
                    case MediaPlayer.Event.ESDeleted:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Buffering:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Forward:
                        {
                            break;
                        }
                    case MediaPlayer.Event.Backward:
                        {
                            break;
                        }
                    case MediaPlayer.Event.EndReached:
                        {
                            break;
                        }
                    case MediaPlayer.Event.EncounteredError:
                        {
                            break;
                        }
                    case MediaPlayer.Event.ScrambledChanged:
                        {
                            break;
                        }
                }
            });
        }
        #endregion

    }




}
