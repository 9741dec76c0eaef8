/*
 * Checks MAVLink v1 framing both ways, and that Parse drops a frame with a bad checksum or one cut
 * short, then reads on to the next.
 */
using System.Linq;
using MavLinkNet;
using Xunit;

namespace Tests.MavLink
{
	public class FramingTests
	{
		static readonly UasGpsRawIntCut Gps = new UasGpsRawIntCut { Lat = 225431000, Lon = -1139589000, Eph = 80, Epv = 120, SatellitesVisible = 12 };

		static byte[] Frame(UasMessage m) => MavLinkPacket.GetBytes(m, 7, 1);

		static void AssertOnlyGps(byte[] data)
		{
			var found = MavLinkPacket.Parse(data, data.Length);
			var gps = Assert.IsType<UasGpsRawIntCut>(Assert.Single(found));
			Assert.Equal((Gps.Lat, Gps.Lon, Gps.Eph, Gps.Epv, Gps.SatellitesVisible), (gps.Lat, gps.Lon, gps.Eph, gps.Epv, gps.SatellitesVisible));
		}

		[Fact]
		public void MessageGoesThroughFramingAndBack()
		{
			byte[] frame = Frame(Gps);
			// Header: 0xFE start byte, payload length 13, sequence 7 from Frame, two ids of 1,
			// then message id 151.
			Assert.Equal(new byte[] { 0xFE, 13, 7, 1, 1, 151 }, frame.Take(6));
			AssertOnlyGps(frame);
		}

		[Fact]
		public void StandardHeartbeatFrameIsRead()
		{
			byte[] sample = { 0xFE, 9, 0x4E, 1, 1, 0, 0, 0, 0, 0, 2, 3, 0x51, 4, 3, 0x1C, 0x7F };
			var heartbeat = Assert.IsType<UasHeartbeat>(Assert.Single(MavLinkPacket.Parse(sample, sample.Length)));
			Assert.Equal(0x51, heartbeat.BaseMode);
		}

		[Fact]
		public void FrameWithBadCrcIsDroppedAndTheNextFound()
		{
			byte[] bad = Frame(new UasHeartbeat { CustomMode = 3 << 16 });
			// Byte 6 is the first payload byte after the six-byte header; flipping one bit there
			// breaks the checksum.
			bad[6] ^= 0x01;
			AssertOnlyGps(bad.Concat(Frame(Gps)).ToArray());
		}

		[Fact]
		public void FrameCutShortIsDroppedAndTheNextFound()
		{
			// Twenty bytes keep the header but lose the rest of the status text and its checksum.
			byte[] cut = Frame(new UasStatustext { Text = "[cal] progress 50".ToCharArray() }).Take(20).ToArray();
			AssertOnlyGps(cut.Concat(Frame(Gps)).ToArray());
		}
	}
}
