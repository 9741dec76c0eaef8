// Stand-in for the drone's flight controller and camera: MAVLink over UDP and the camera's HTTP on 127.0.0.1:<port>.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MavLinkNet;
using static MavLinkNet.MavlinkCommand;
using static MavLinkNet.MavlinkMainMode;

namespace Drone
{
	public class Simulator : IDisposable
	{
		const double HomeLat = 22.5431, HomeLon = 113.9589, MetresPerDegree = 111320, Speed = 10, Dt = 0.2;
		UdpClient udp;
		HttpListener http;
		Timer timer;
		IPEndPoint peer;
		bool stopped;
		byte sequence;
		int ticks, sensors = unchecked((int)0xF0000000), calBit, calProgress;
		string cal;
		double n, e, homeN, homeE, angle;
		MavlinkMainMode mode = CUSTOM_MAIN_MODE_ALTCTL, manualMode = CUSTOM_MAIN_MODE_ALTCTL;
		(double N, double E)? circle0, circle1, phone;
		readonly List<(double N, double E)> line = new List<(double N, double E)>();
		int lineIndex;
		readonly List<string> commands = new List<string>(), cameraRequests = new List<string>();
		readonly List<(double Lat, double Lon)> followPositions = new List<(double Lat, double Lon)>();

		/// <summary>Commands, camera requests and state changes, as text.</summary>
		public event Action<string> Log;
		public int Port { get; private set; }
		public bool Armed { get; private set; }
		public double Altitude { get; private set; }
		public string Mode => Shown.ToString();
		public int Battery { get; set; } = 100;
		public bool GpsLost { get; set; }
		public bool MagInterference { get; set; }
		public bool SdCard { get; set; } = true;
		public bool Recording { get; private set; }
		public (short X, short Y, short Z, short R, short Aux1) ManualControl { get; private set; } = (0, 0, 500, 0, 0);
		public string[] Commands { get { lock (this) return commands.ToArray(); } }
		public string[] CameraRequests { get { lock (this) return cameraRequests.ToArray(); } }
		public (double Lat, double Lon)[] FollowPositions { get { lock (this) return followPositions.ToArray(); } }
		public double DistanceFromHome { get { lock (this) return Math.Sqrt((n - homeN) * (n - homeN) + (e - homeE) * (e - homeE)); } }

		MavlinkMainMode Shown => GpsLost ? CUSTOM_MAIN_MODE_ALTCTL_GPS : MagInterference ? CUSTOM_MAIN_MODE_ALTCTL_MAG : mode;

		/// <summary>UDP and HTTP on 127.0.0.1:port (0 = a free port, see Port).</summary>
		public void Start(int port)
		{
			udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
			Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
			http = new HttpListener();
			http.Prefixes.Add($"http://127.0.0.1:{Port}/");
			http.Start();
			Task.Run(ReceiveLoop);
			Task.Run(HttpLoop);
			timer = new Timer(_ => Tick(), null, 200, 200);
		}

		public void Stop()
		{
			lock (this)
			{
				if (stopped || udp == null) return;
				stopped = true;
				timer.Dispose();
				udp.Close();
				http.Close();
			}
		}

		public void Dispose() => Stop();

		/// <summary>Puts the drone the given metres north of its home point.</summary>
		public void Away(double metres)
		{
			lock (this)
			{
				n = homeN + metres;
				e = homeE;
			}
		}

		async Task ReceiveLoop()
		{
			while (!stopped)
			{
				UdpReceiveResult r;
				try { r = await udp.ReceiveAsync(); }
				catch (Exception) { continue; }
				lock (this)
				{
					bool first = !r.RemoteEndPoint.Equals(peer);
					peer = r.RemoteEndPoint;
					foreach (UasMessage m in MavLinkPacket.Parse(r.Buffer, r.Buffer.Length))
					{
						if (m is UasManualControl c)
							ManualControl = (c.X, c.Y, c.Z, c.R, c.Aux1);
						else if (m is UasPhonePosition p)
						{
							followPositions.Add((p.Lat / 1e7, p.Lon / 1e7));
							phone = ((p.Lat / 1e7 - HomeLat) * MetresPerDegree, (p.Lon / 1e7 - HomeLon) * MetresPerDegree * Math.Cos(HomeLat * Math.PI / 180));
						}
						else if (m is UasCommand k)
							Obey(k.Command);
					}
					if (first)
						SendTelemetry();
				}
			}
		}

		void Obey(MavlinkCommand c)
		{
			commands.Add(c.ToString());
			Log?.Invoke("command " + c);
			switch (c)
			{
				case ARM_MOTO: Armed = true; homeN = n; homeE = e; break;
				case DISARM_MOTO: Armed = false; break;
				case ALTCTL_MODE: mode = manualMode = CUSTOM_MAIN_MODE_ALTCTL; break;
				case POSCTL_MODE: mode = manualMode = CUSTOM_MAIN_MODE_POSCTL; break;
				case AUTO_TAKEOFF: if (Armed) mode = CUSTOM_MAIN_MODE_TAKEOFF; break;
				case AUTO_LAND: if (Armed) mode = CUSTOM_MAIN_MODE_LAND; break;
				case RETURN_HOME_MODE: if (Armed) mode = CUSTOM_MAIN_MODE_RTL; break;
				case DO_SET_CIRCLE_POINT0: circle0 = (n, e); break;
				case DO_SET_CIRCLE_POINT1: circle1 = (n, e); break;
				case DO_CLEAR_CIRCLE_POINT: circle0 = circle1 = null; break;
				case AUTO_CIRCLE:
					if (circle0 == null || circle1 == null) break;
					mode = CUSTOM_MAIN_MODE_CIRCLE;
					angle = Math.Atan2(e - circle0.Value.E, n - circle0.Value.N);
					break;
				case DO_SET_LINE_POINT: line.Add((n, e)); break;
				case DO_CLEAR_LINE_POINT: line.Clear(); break;
				case AUTO_LINE: if (line.Count > 0) { mode = CUSTOM_MAIN_MODE_LINE; lineIndex = 0; } break;
				case FOLLOW_ME: mode = CUSTOM_MAIN_MODE_FOLLOW; break;
				case GYRO_CAL: Calibrate("gyro", 0x2000); break;
				case ACCEL_CAL: Calibrate("accel", 0x4000); break;
				case MAG_CAL: Calibrate("mag", 0x8000); break;
				case BOARD_OFFSET_CAL: Calibrate("level", 0x1000); break;
			}
		}

		void Calibrate(string name, int bit)
		{
			cal = name;
			calBit = bit;
			calProgress = 0;
			sensors &= ~bit;
			Send(new UasStatustext { Text = ("[cal] calibration started: 2 " + name).ToCharArray() });
		}

		void Tick()
		{
			lock (this)
			{
				if (stopped) return;
				if (Armed) Fly();
				if (cal != null)
				{
					calProgress += 25;
					Send(new UasStatustext { Text = ("[cal] progress " + calProgress).ToCharArray() });
					if (calProgress == 100)
					{
						Send(new UasStatustext { Text = ("[cal] calibration done: " + cal).ToCharArray() });
						sensors |= calBit;
						cal = null;
						Send(new UasSensorsStatus { StatusBits = sensors });
					}
				}
				if (++ticks % 5 == 0) SendTelemetry();
			}
		}

		void Fly()
		{
			switch (mode)
			{
				case CUSTOM_MAIN_MODE_TAKEOFF:
					Altitude = Math.Min(5, Altitude + 2 * Dt);
					if (Altitude == 5) mode = manualMode;
					break;
				case CUSTOM_MAIN_MODE_LAND:
					Altitude = Math.Max(0, Altitude - 2 * Dt);
					if (Altitude == 0) { Armed = false; mode = manualMode; }
					break;
				case CUSTOM_MAIN_MODE_RTL:
					if (MoveTo((homeN, homeE))) mode = CUSTOM_MAIN_MODE_LAND;
					break;
				case CUSTOM_MAIN_MODE_CIRCLE:
					var (cn, ce) = circle0.Value;
					double r = Math.Max(1, Math.Sqrt(Math.Pow(circle1.Value.N - cn, 2) + Math.Pow(circle1.Value.E - ce, 2)));
					angle += Speed * Dt / r;
					n = cn + r * Math.Cos(angle);
					e = ce + r * Math.Sin(angle);
					break;
				case CUSTOM_MAIN_MODE_LINE:
					if (lineIndex >= line.Count) mode = manualMode;
					else if (MoveTo(line[lineIndex])) lineIndex++;
					break;
				case CUSTOM_MAIN_MODE_FOLLOW:
					if (phone != null) MoveTo(phone.Value);
					break;
				default:
					n += ManualControl.X / 1000.0 * Speed * Dt;
					e += ManualControl.Y / 1000.0 * Speed * Dt;
					Altitude = Math.Max(0, Altitude + (ManualControl.Z - 500) / 500.0 * 2 * Dt);
					break;
			}
		}

		bool MoveTo((double N, double E) to)
		{
			double dn = to.N - n, de = to.E - e, d = Math.Sqrt(dn * dn + de * de), step = Speed * Dt;
			if (d <= step) { n = to.N; e = to.E; return true; }
			n += dn / d * step;
			e += de / d * step;
			return false;
		}

		void SendTelemetry()
		{
			Send(new UasHeartbeat { CustomMode = (uint)Shown << 16, BaseMode = (byte)(Armed ? 0x81 : 0x01) });
			Send(new UasSysStatusCut { BatteryRemaining = (sbyte)Battery });
			Send(new UasGpsRawIntCut
			{
				Lat = (int)((HomeLat + n / MetresPerDegree) * 1e7),
				Lon = (int)((HomeLon + e / (MetresPerDegree * Math.Cos(HomeLat * Math.PI / 180))) * 1e7),
				Eph = (ushort)(GpsLost ? 9999 : 80),
				Epv = (ushort)(GpsLost ? 9999 : 120),
				SatellitesVisible = (byte)(GpsLost ? 3 : 12),
			});
			Send(new UasGlobalPositionIntCut { RelativeAlt = (int)(Altitude * 1000) });
			Send(new UasSensorsStatus { StatusBits = sensors });
		}

		void Send(UasMessage m)
		{
			if (peer == null || stopped) return;
			byte[] frame = MavLinkPacket.GetBytes(m, sequence++, 1);
			udp.Send(frame, frame.Length, peer);
		}

		async Task HttpLoop()
		{
			while (!stopped)
			{
				HttpListenerContext context;
				try { context = await http.GetContextAsync(); }
				catch (Exception) { return; }
				string path = context.Request.Url.AbsolutePath, answer = null;
				lock (this)
				{
					cameraRequests.Add(path);
					Log?.Invoke("camera " + path);
					if (path == "/record/stop")
						Recording = false;
					else if ((path == "/photo" || path == "/record/start") && !SdCard)
						answer = "NOSD";
					else if (path == "/record/start")
						Recording = true;
					else if (path != "/photo")
						answer = "";
				}
				context.Response.StatusCode = answer == "" ? 404 : 200;
				byte[] body = Encoding.ASCII.GetBytes(answer ?? "OK");
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}
	}
}
