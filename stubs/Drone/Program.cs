// Stand-in for the drone itself, by hand: starts the Simulator on 127.0.0.1 and reads typed commands that change its state.
using System;
using System.Threading;

namespace Drone
{
	static class Program
	{
		const string Help = "commands: battery N | gps lost|ok | mag on|off | sd out|in | away METRES | status | quit";

		static void Main(string[] args)
		{
			int i = Array.IndexOf(args, "--port");
			using var drone = new Simulator();
			drone.Log += Console.WriteLine;
			drone.Start(i >= 0 ? int.Parse(args[i + 1]) : 8080);
			Console.WriteLine($"drone on 127.0.0.1:{drone.Port} (UDP MAVLink, HTTP camera)");
			Console.WriteLine(Help);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] w = (line.Trim() + " ").Split(' ');
				switch (w[0] + " " + w[1])
				{
					case "gps lost": drone.GpsLost = true; break;
					case "gps ok": drone.GpsLost = false; break;
					case "mag on": drone.MagInterference = true; break;
					case "mag off": drone.MagInterference = false; break;
					case "sd out": drone.SdCard = false; break;
					case "sd in": drone.SdCard = true; break;
					case "quit ": return;
					case "status ":
						Console.WriteLine($"{drone.Mode} armed={drone.Armed} alt={drone.Altitude:0.0}m home={drone.DistanceFromHome:0}m battery={drone.Battery}% sd={drone.SdCard} recording={drone.Recording} manual={drone.ManualControl}");
						break;
					default:
						if (w[0] == "battery" && int.TryParse(w[1], out int level)) drone.Battery = level;
						else if (w[0] == "away" && double.TryParse(w[1], out double metres)) drone.Away(metres);
						else Console.WriteLine(Help);
						break;
				}
			}
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
