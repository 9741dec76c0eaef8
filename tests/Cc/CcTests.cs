extern alias app;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;
using app::cc.cytezo.uav;
using Xunit;

namespace Tests.Cc
{
    /// <summary>
    /// The tests share static state (Global's address and ports, Launcher.Current, Phone), so this
    /// collection keeps them from running in parallel.
    /// </summary>
    [CollectionDefinition("cc", DisableParallelization = true)]
    public class CcCollection { }

    // 无人机 App 的各个页面：Android 替身上运行，无人机替身在 127.0.0.1
    [Collection("cc")]
    public class CcTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new CcTests for each test, so every test gets its own simulator, stopped
        /// again in Dispose.
        /// </summary>
        readonly Drone.Simulator drone = new Drone.Simulator();
        App app;

        /// <summary>
        /// With droneUp false no simulator runs and Global.Port gets a free port nobody answers on;
        /// Port2 is always a fresh free port, and all three Globals are set before Launcher.Start.
        /// </summary>
        void Launch(bool droneUp = true)
        {
            if (droneUp) drone.Start(0);
            Global.IP = "127.0.0.1";
            Global.Port = droneUp ? drone.Port : FreePort();
            Global.Port2 = FreePort();
            app = (App)Launcher.Start(typeof(App).Assembly);
        }

        MainActivity OpenMain()
        {
            Launch();
            // Waits for the link and for the first GPS and global position messages, so the main
            // screen opens with telemetry already there.
            Wait(() => app.FlyManager.IsConnected && app.FlyManager.GPSMessage != null && app.FlyManager.GlobalPositionMessage != null);
            // Choosing Chinese on the language screen opens MainActivity, which the Chinese label
            // checks in later tests rely on.
            Click(Launcher.Current.FindViewById(Resource.Id.btnChinese));
            return Assert.IsType<MainActivity>(Launcher.Current);
        }

        void Arm(MainActivity main)
        {
            Click(F<View>(main, "btnLock"));
            Wait(() => app.FlyManager.IsMoto);
        }

        /// <summary>
        /// Port 0 lets the OS pick an unused UDP port; the socket is closed on return, so the port
        /// is free but not held for the caller.
        /// </summary>
        static int FreePort() { using var u = new UdpClient(0); return ((IPEndPoint)u.Client.LocalEndPoint).Port; }
        /// <summary>
        /// A misspelt field name makes GetField return null, and GetValue then throws
        /// NullReferenceException.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static string Text(object o, string name) => Launcher.RunOnUi(() => F<TextView>(o, name).Text);
        static string Bg(object o, string name) => Launcher.RunOnUi(() => F<View>(o, name).BackgroundName);
        static void Click(View v) => Launcher.RunOnUi(() => v.PerformClick());
        /// <summary>
        /// fx and fy are fractions of the view's size: 0.5 and 0.1 on a 200 by 400 view touch x
        /// 100, y 40.
        /// </summary>
        static void Touch(View v, MotionEventActions a, float fx, float fy) =>
            Launcher.RunOnUi(() => v.DispatchTouchEvent(MotionEvent.Obtain(0, 0, a, v.Width * fx, v.Height * fy, 0)));
        static void Wait(Func<bool> condition) => Assert.True(Launcher.WaitUntil(condition));
        static string Message => (Phone.Dialog as AlertDialog)?.Message;

        /// <summary>
        /// xUnit runs this after every test, failed ones too: the app quits first, then the
        /// simulator stops and Phone is reset.
        /// </summary>
        public void Dispose()
        {
            Launcher.Quit();
            drone.Stop();
            Phone.Reset();
        }

        [Fact]
        public void LanguageChoiceOpensMainScreenWhenDroneAnswers()
        {
            Launch();
            Wait(() => app.FlyManager.IsConnected);
            Click(Launcher.Current.FindViewById(Resource.Id.btnEnglish));
            var main = Assert.IsType<MainActivity>(Launcher.Current);
            Assert.Equal("Unlock", Text(main, "labelLock"));
        }

        [Fact]
        public void LanguageChoiceShowsDialogWhenDroneIsSilent()
        {
            Launch(droneUp: false);
            Click(Launcher.Current.FindViewById(Resource.Id.btnChinese));
            // With no simulator, choosing a language shows this dialog instead of opening the main
            // screen.
            Assert.Equal("无法连接到无人机，请检查WiFi连接，或者重启设备", Message);
            Click(((AlertDialog)Phone.Dialog).Buttons.Single(b => b.Text == "确定"));
            Assert.Null(Launcher.Current);
            // Binding Port2 again throws SocketException, failing the test, if the app still held
            // that port.
            new UdpClient(Global.Port2).Dispose(); // 连接已关闭
        }

        [Fact]
        public void LanguageChoiceWithoutWifiOffersWifiSettings()
        {
            Phone.WifiConnected = false;
            Launch();
            Click(Launcher.Current.FindViewById(Resource.Id.btnChinese));
            Click(((AlertDialog)Phone.Dialog).Buttons.Single(b => b.Text == "确定"));
            // Confirming asks only for the WiFi settings screen and leaves no activity open.
            Assert.Equal(new[] { "android.settings.WIFI_SETTINGS" }, Phone.Intents);
            Assert.Null(Launcher.Current);
        }

        [Fact]
        public void TelemetryReachesLabelsAndModeChangeItsButtonSoundAndLabel()
        {
            var main = OpenMain();
            // Until the simulator's values change, the labels show 100% battery and 12 satellites,
            // each followed by " |".
            Wait(() => Text(main, "labelBattery") == "100% |" && Text(main, "labelGPS") == "12 |");
            drone.Battery = 35;
            Wait(() => Text(main, "labelBattery") == "35% |" && Phone.Sounds.Contains("18.mp3"));
            Click(F<View>(main, "btnFixedPoint"));
            // Fixed-point mode must show the button's "1" background, the mode label and 12.mp3 as
            // the latest sound, while the fixed-height button keeps its plain background.
            Wait(() => Bg(main, "btnFixedPoint") == "_001定点1" && Text(main, "labelMode") == "定点模式" && Phone.Sounds.Last() == "12.mp3");
            Assert.Equal("_001定高", Bg(main, "btnFixedHigh"));
        }

        [Fact]
        public void LostLinkShowsUnconnected()
        {
            var main = OpenMain();
            drone.Stop();
            // This wait is given 6000 ms for both the label and the toast to show the lost link.
            Assert.True(Launcher.WaitUntil(() => Text(main, "labelConnectionStatus") == "未连接" && Phone.Toasts.Contains("未连接"), 6000));
        }

        [Fact]
        public void EachFlightButtonSendsItsCommand()
        {
            var main = OpenMain();
            Arm(main);
            // ARM_MOTO came from Arm, so these 14 clicks match, in order, the 14 commands after
            // it, with btnLock now sending DISARM_MOTO.
            foreach (var b in new[] { "btnLock", "btnTakeOff", "btnFixedPoint", "btnFixedHigh", "btnSurround", "btnCenterCir", "btnRadius", "btnSurroundBegin",
                "btnTrajectory", "btnPn", "btnTrajectoryBegin", "btnHome", "btnOneDown", "btnFollow" })
                Click(F<View>(main, b));
            // A phone position given after FOLLOW_ME must reach the simulator as at least one
            // follow position.
            Phone.SetLocation(22.5, 113.9);
            Wait(() => drone.Commands.SequenceEqual(new[] { "ARM_MOTO", "DISARM_MOTO", "AUTO_TAKEOFF", "POSCTL_MODE", "ALTCTL_MODE",
                "DO_CLEAR_CIRCLE_POINT", "DO_SET_CIRCLE_POINT0", "DO_SET_CIRCLE_POINT1", "AUTO_CIRCLE",
                "DO_CLEAR_LINE_POINT", "DO_SET_LINE_POINT", "AUTO_LINE", "RETURN_HOME_MODE", "AUTO_LAND", "FOLLOW_ME" }) && drone.FollowPositions.Length > 0);
        }

        [Fact]
        public void UnlockingIsRefusedWithoutGpsFix()
        {
            var main = OpenMain();
            drone.GpsLost = true;
            // Lost GPS must show as an Eph of 500 or more and the weak-signal mode label before
            // the unlock is tried.
            Wait(() => app.FlyManager.GPSMessage.Eph >= 500 && Text(main, "labelMode") == "GPS信号弱");
            Click(F<View>(main, "btnLock"));
            Assert.Equal("GPS未定位，解锁失败", Message);
            // Return home still works without a fix; waiting for its command first gives any
            // earlier command time to arrive before ARM_MOTO is ruled out.
            Click(F<View>(main, "btnHome"));
            Wait(() => drone.Commands.Contains("RETURN_HOME_MODE"));
            Assert.DoesNotContain("ARM_MOTO", drone.Commands);
        }

        [Fact]
        public void FlyingBeyond500MetresSendsItHome()
        {
            var main = OpenMain();
            Arm(main);
            var gps = app.FlyManager.GPSMessage;
            Wait(() => app.FlyManager.GPSMessage != gps); // 解锁后的第一个 GPS 为起飞点
            // Moving the simulated drone 600 m away, past 500 m, must send it home and change the
            // distance label from 0m.
            drone.Away(600);
            Wait(() => drone.Commands.Contains("RETURN_HOME_MODE") && Text(main, "labelDistance") != "0m |");
        }

        [Fact]
        public void JoysticksAndSeekBarReachManualControl()
        {
            var main = OpenMain();
            Arm(main);
            // Touches near the top of the left stick and near the right edge of the right stick;
            // the simulator must then see Z above 500 and a positive Y.
            Touch(F<View>(main, "joyViewLeft"), MotionEventActions.Down, 0.5f, 0.1f);
            Touch(F<View>(main, "joyViewRight"), MotionEventActions.Down, 0.9f, 0.5f);
            Wait(() => drone.ManualControl.Z > 500 && drone.ManualControl.Y > 0);
            var bar = F<View>(main, "seekbar");
            // Pressing mid-bar and dragging to the top drives Aux1 to -1000.
            Touch(bar, MotionEventActions.Down, 0.5f, 0.5f);
            Touch(bar, MotionEventActions.Move, 0.5f, 0f);
            Wait(() => drone.ManualControl.Aux1 == -1000);
            Touch(bar, MotionEventActions.Up, 0.5f, 0f);
            Touch(bar, MotionEventActions.Down, 0.5f, 0.5f); // 再次按下只记起点，滑杆不跳
            Assert.Equal(-1000, app.FlyManager.ManualControl.Aux1);
            // The stick view is taken before Back, because leaving the main screen must stop its
            // timer.
            var joy = F<View>(main, "joyViewLeft");
            Launcher.Back();
            Assert.False(F<System.Timers.Timer>(joy, "_timer").Enabled);
        }

        [Fact]
        public void LeftStickClimbsBeforeAnyPositionArrives()
        {
            Launch(droneUp: false);
            using var udp = new UdpClient();
            // A lone heartbeat to Port2, with MAVLink's armed flag 0x80 set in BaseMode, is enough
            // for IsMoto while no simulator runs.
            var heartbeat = app::MavLinkNet.MavLinkPacket.GetBytes(new app::MavLinkNet.UasHeartbeat { BaseMode = 0x81 }, 0, 1);
            udp.Send(heartbeat, heartbeat.Length, "127.0.0.1", Global.Port2);
            Wait(() => app.FlyManager.IsMoto);
            Click(Launcher.Current.FindViewById(Resource.Id.btnChinese));
            Touch(F<View>(Assert.IsType<MainActivity>(Launcher.Current), "joyViewLeft"), MotionEventActions.Down, 0.5f, 0.1f);
            // The climb must reach ManualControl even though no position message has come.
            Wait(() => app.FlyManager.ManualControl.Z > 500);
        }

        [Fact]
        public void PhotoRecordAndNoSdCard()
        {
            OpenMain();
            Launcher.Back();
            Click(Launcher.Current.FindViewById(Resource.Id.btnChinese)); // 关闭的主界面不再应答
            var main = Assert.IsType<MainActivity>(Launcher.Current);
            Click(F<View>(main, "btnCapture"));
            Wait(() => Phone.Vibrations.Contains(300));
            Click(F<View>(main, "btnRecord"));
            Wait(() => Bg(main, "btnRecord") == "_001录制1");
            Click(F<View>(main, "btnRecord"));
            Wait(() => Bg(main, "btnRecord") == "_001录制");
            drone.SdCard = false;
            Click(F<View>(main, "btnCapture"));
            // With the SD card gone, capturing shows this message.
            Wait(() => Message == "没有SD卡");
            Launcher.Drain();
            Assert.Equal(new long[] { 300, 500 }, Phone.Vibrations);
            Assert.Equal(new[] { "/photo", "/record/start", "/record/stop", "/photo" }, drone.CameraRequests);
        }

        /// <summary>
        /// Gives the media's URI only while it is in the Playing state with views attached;
        /// otherwise, and when no player exists, null.
        /// </summary>
        static string Video(MainActivity main) => Launcher.RunOnUi(() =>
        {
            var player = F<Org.Videolan.Libvlc.MediaPlayer>(main, "mMediaPlayer");
            return player?.Media.GetState() == Org.Videolan.Libvlc.MediaLibVLC.State.Playing && player.VLCVout.AreViewsAttached() ? player.Media.Uri.ToString() : null;
        });

        [Fact]
        public void LiveVideoPlaysOnTheMainScreenAndAgainAfterTheSettings()
        {
            var main = OpenMain();
            Wait(() => Video(main) == "rtsp://127.0.0.1/stream2");
            var player = F<Org.Videolan.Libvlc.MediaPlayer>(main, "mMediaPlayer");
            var media = Launcher.RunOnUi(() => player.Media);
            // Opening the settings must release the player and its media at once.
            Click(F<View>(main, "btnConfig"));
            Assert.Null(Video(main));
            Assert.True(player.IsReleased && media.IsReleased);
            System.Threading.Thread.Sleep(2500); // 暂停时不再重开视频
            Assert.Null(F<object>(main, "mMediaPlayer"));
            Click(Launcher.Current.FindViewById(Resource.Id.btnBack));
            // Coming back must build a new player and play the same stream again.
            Wait(() => F<object>(main, "mMediaPlayer") != player && Video(main) == "rtsp://127.0.0.1/stream2");
        }

        [Fact]
        public void CalibrationButtonsSendCommandsAndShowProgress()
        {
            var main = OpenMain();
            Click(F<View>(main, "btnConfig"));
            Click(Launcher.Current.FindViewById(Resource.Id.btnCalibration));
            var cal = Assert.IsType<TestSlefActivity>(Launcher.Current);
            // Waits for the first button's off background; then each button in turn must reach its
            // success text, 100% progress and its on background.
            Wait(() => Bg(cal, "btnGyroscopeCalibration") == "gyroscope_off");
            foreach (var (button, done, on) in new[] { ("btnGyroscopeCalibration", "陀螺仪校准成功", "gyroscope_on"),
                ("btnAccelerationCalibration", "加速度校准成功", "acceleration_on"), ("btnFieldCalibration", "磁场校准成功", "field_on"),
                ("btnHorizontalAlignment", "水平校准成功", "baro_on") })
            {
                Click(F<View>(cal, button));
                Wait(() => Text(cal, "labelTip1") == done && Text(cal, "labelTip2") == "当前进度 100%" && Bg(cal, button) == on);
            }
            // Only the four calibration commands reach the simulator, in button order.
            Assert.Equal(new[] { "GYRO_CAL", "ACCEL_CAL", "MAG_CAL", "BOARD_OFFSET_CAL" }, drone.Commands);
            Launcher.Back();
            Click(Launcher.Current.FindViewById(Resource.Id.btnBack));
            // Back from calibration, then btnBack on the settings screen, must return to the very
            // same MainActivity.
            Assert.Same(main, Launcher.Current);
        }
    }
}
