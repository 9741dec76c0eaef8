/*
 * Links the app to the flight controller with MAVLink over UDP. Start binds the local port, runs a
 * receive loop on the thread pool and starts a 100 ms timer. Each received message updates the
 * connection state, the armed flag, the latest GPS and altitude messages, and a home fix taken
 * after arming, from which Distance is computed. Each timer tick sends the shared ManualControl
 * while connected, and every tenth tick also sends a heartbeat and, in follow mode, the phone
 * position. Each command method sends one UasCommand. Stop clears udp first, which ends the
 * receive loop and turns later sends into no-ops.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Locations;
using MavLinkNet;

namespace cc.cytezo.uav
{
    /// <summary>
    /// 飞控连接：经 UDP 向 Global.IP:Global.Port 发送 MAVLink 消息，在本地 Global.Port2 接收
    /// </summary>
    public class FlyManager
    {
        private UdpClient udp;
        private Timer timer;
        private int ticks;
        /// <summary>
        /// Packet sequence counter, incremented atomically because timer ticks and UI calls send
        /// concurrently; it is cast to a byte, so it wraps from 255 to 0.
        /// </summary>
        private int sequence;
        private DateTime lastHeartbeat;
        /// <summary>
        /// First GPS fix received while armed; it is cleared on each disarmed-to-armed change, so
        /// every flight gets a fresh home.
        /// </summary>
        private UasGpsRawIntCut home;
        private bool isFollowMe;

        /// <summary>
        /// 收到任何一条消息
        /// </summary>
        public event EventHandler<UasMessage> Received;

        /// <summary>
        /// 收到第一个心跳
        /// </summary>
        public event EventHandler Connected;

        /// <summary>
        /// 3 秒内没有心跳
        /// </summary>
        public event EventHandler DisConnected;

        /// <summary>
        /// 3 秒内收到过心跳
        /// </summary>
        public bool IsConnected { get; private set; }

        /// <summary>
        /// 最后一个心跳中的解锁标志（电机已启动）
        /// </summary>
        public bool IsMoto { get; private set; }

        /// <summary>
        /// 最后一条 GPS 消息
        /// </summary>
        public UasGpsRawIntCut GPSMessage { get; private set; }

        /// <summary>
        /// 最后一条位置（高度）消息
        /// </summary>
        public UasGlobalPositionIntCut GlobalPositionMessage { get; private set; }

        /// <summary>
        /// 摇杆与滑杆的控制量，修改时先 lock，连接时定时发送
        /// </summary>
        public UasManualControl ManualControl { get; } = new UasManualControl { Z = 500 };

        /// <summary>
        /// 手机位置（跟随模式），由 MainActivity 设置
        /// </summary>
        public LocationListener locationListener;

        /// <summary>
        /// 解锁点（起飞点）到最后 GPS 位置的距离，米
        /// </summary>
        public double Distance
        {
            get
            {
                // Copies both fields into locals because the receive thread replaces them at any
                // time.
                UasGpsRawIntCut gps = GPSMessage, from = home;
                if (gps == null || from == null)
                    return 0;
                // Flat-earth approximation: the 1E7-scaled degree differences are unscaled,
                // longitude is shrunk by the cosine of the home latitude, and the result is
                // converted to radians and multiplied by an Earth radius of 6371000 m. Example: a
                // latitude difference of 900 units is 0.00009°, and 0.00009 × π/180 × 6371000 ≈
                // 10.0 m.
                double lat = (gps.Lat - from.Lat) / 1E7;
                double lon = (gps.Lon - from.Lon) / 1E7 * Math.Cos(from.Lat / 1E7 * Math.PI / 180);
                return Math.Sqrt(lat * lat + lon * lon) * Math.PI / 180 * 6371000;
            }
        }

        /// <summary>
        /// 打开连接与定时发送（100 毫秒控制量，1 秒心跳与跟随位置）
        /// </summary>
        public void Start()
        {
            // The socket is also passed to Receive, so that loop can tell when Stop or a new Start
            // has replaced it.
            UdpClient client = udp = new UdpClient(Global.Port2);
            Task.Run(() => Receive(client));
            // Due time 0 means the first tick, and with it the first heartbeat, fires at once;
            // later ticks follow every 100 ms on pool threads.
            timer = new Timer(_ => Tick(), null, 0, 100);
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Stop()
        {
            // udp is cleared before Close, so when the pending ReceiveAsync fails the loop sees a
            // different client and exits.
            UdpClient client = udp;
            udp = null;
            timer?.Dispose();
            client?.Close();
            // Connection is dropped here without raising DisConnected.
            IsConnected = false;
        }

        public void TakeOff() => Send(MavlinkCommand.AUTO_TAKEOFF);
        public void Land() => Send(MavlinkCommand.AUTO_LAND);
        public void GoHome() => Send(MavlinkCommand.RETURN_HOME_MODE);
        public void PosMode() => Send(MavlinkCommand.POSCTL_MODE);
        public void AltMode() => Send(MavlinkCommand.ALTCTL_MODE);
        public void Ignition() => Send(MavlinkCommand.ARM_MOTO);
        public void Flameout() => Send(MavlinkCommand.DISARM_MOTO);
        public void CirClePoint1() => Send(MavlinkCommand.DO_SET_CIRCLE_POINT0);
        public void CirClePoint2() => Send(MavlinkCommand.DO_SET_CIRCLE_POINT1);
        public void ClearCirCle() => Send(MavlinkCommand.DO_CLEAR_CIRCLE_POINT);
        public void AutoCirCle() => Send(MavlinkCommand.AUTO_CIRCLE);
        public void LinePoint() => Send(MavlinkCommand.DO_SET_LINE_POINT);
        public void ClearLine() => Send(MavlinkCommand.DO_CLEAR_LINE_POINT);
        public void AutoLine() => Send(MavlinkCommand.AUTO_LINE);
        public void GyroCal() => Send(MavlinkCommand.GYRO_CAL);
        public void AccelCal() => Send(MavlinkCommand.ACCEL_CAL);
        public void MagCal() => Send(MavlinkCommand.MAG_CAL);
        public void BoardOffsetCal() => Send(MavlinkCommand.BOARD_OFFSET_CAL);

        /// <summary>
        /// 打开手机 GPS，进入跟随模式，此后每秒发送手机位置
        /// </summary>
        public void TurnOnGPS4FollowMe(Context context)
        {
            var locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
            // Updates come at most once per 1000 ms with no minimum distance, and they go to
            // whatever locationListener holds at this moment.
            locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 1000, 0, locationListener);
            isFollowMe = true;
            // FOLLOW_ME goes out at once, but Tick sends phone positions only after the listener
            // has both a latitude and a longitude.
            Send(MavlinkCommand.FOLLOW_ME);
        }

        /// <summary>
        /// 关闭手机 GPS，停止发送手机位置（未跟随时无作用）
        /// </summary>
        public void TurnOffGPS4FollowMe(Context context)
        {
            // A second call, or a call made before following, does nothing.
            if (!isFollowMe)
                return;
            isFollowMe = false;
            ((LocationManager)context.GetSystemService(Context.LocationService)).RemoveUpdates(locationListener);
        }

        private void Send(MavlinkCommand command) => Send(new UasCommand { Command = command });

        private void Send(UasMessage message)
        {
            UdpClient client = udp;
            if (client == null)
                return;
            // Interlocked.Increment minus one gives each send the values 0, 1, 2 and so on, even
            // across threads.
            byte[] frame = MavLinkPacket.GetBytes(message, (byte)(Interlocked.Increment(ref sequence) - 1), 255);
            try
            {
                // A failed send is swallowed, so that message is lost.
                client.Send(frame, frame.Length, Global.IP, Global.Port);
            }
            catch (Exception)
            {
            }
        }

        private async Task Receive(UdpClient client)
        {
            // Runs only while this client is still the current one; after Stop or a restart, the
            // next pass ends.
            while (client == udp)
            {
                UdpReceiveResult result;
                try
                {
                    result = await client.ReceiveAsync();
                }
                catch (Exception)
                {
                    // After an error the loop re-checks its condition, so a closed socket ends it
                    // while other errors just retry.
                    continue;
                }
                foreach (UasMessage message in MavLinkPacket.Parse(result.Buffer, result.Buffer.Length))
                    OnMessage(message);
            }
        }

        private void OnMessage(UasMessage message)
        {
            if (message is UasHeartbeat heartbeat)
            {
                lastHeartbeat = DateTime.Now;
                // 0x80 in base_mode is the MAVLink safety-armed flag.
                bool moto = (heartbeat.BaseMode & 0x80) != 0;
                // Only on the rising edge is home cleared, so the next GPS message becomes the new
                // home.
                if (moto && !IsMoto)
                    home = null;
                IsMoto = moto;
                // Connected fires only on the change from disconnected, not on every heartbeat.
                if (!IsConnected)
                {
                    IsConnected = true;
                    Connected?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (message is UasGpsRawIntCut gps)
            {
                GPSMessage = gps;
                if (IsMoto && home == null)
                    home = gps;
            }
            else if (message is UasGlobalPositionIntCut position)
            {
                GlobalPositionMessage = position;
            }
            // Fires for every message, heartbeats included, after the state above is updated, on
            // the receive thread.
            Received?.Invoke(this, message);
        }

        private void Tick()
        {
            // Example: if the last heartbeat came at time t, the first tick after t + 3 s raises
            // DisConnected once, and the next heartbeat raises Connected again.
            if (IsConnected && DateTime.Now - lastHeartbeat > TimeSpan.FromSeconds(3))
            {
                IsConnected = false;
                DisConnected?.Invoke(this, EventArgs.Empty);
            }
            if (IsConnected)
            {
                // Locking the same instance that UI code locks keeps the control values from
                // changing while they are being serialized.
                lock (ManualControl)
                    Send(ManualControl);
            }
            // Post-increment means ticks 0, 10, 20 and so on pass, which is once a second, the
            // very first tick included.
            if (ticks++ % 10 != 0)
                return;
            Send(new UasHeartbeat());
            if (isFollowMe && locationListener?.Latitude != null && locationListener.Longitude != null)
                Send(new UasPhonePosition { Lat = (int)(locationListener.Latitude.Value * 1E7), Lon = (int)(locationListener.Longitude.Value * 1E7) });
        }
    }
}
