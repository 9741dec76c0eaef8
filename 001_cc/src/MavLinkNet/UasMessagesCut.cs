/*
 * Short custom messages with ids 150 to 155, each carrying only the fields listed and written and
 * read in the same order. Their bodies are 1, 13, 4, 4, 1 and 8 bytes long.
 */
using System.IO;

namespace MavLinkNet
{
	// 电池 (150, CRC extra 41)
	public class UasSysStatusCut : UasMessage
	{
		/// <summary>
		/// A signed byte read back with ReadSByte, so negative values survive the round trip.
		/// </summary>
		public sbyte BatteryRemaining { get; set; }

		public override byte MessageId => 150;
		public override byte CrcExtra => 41;
		public override void SerializeBody(BinaryWriter s) => s.Write(BatteryRemaining);
		public override void DeserializeBody(BinaryReader s) => BatteryRemaining = s.ReadSByte();
	}

	// GPS (151, CRC extra 97)：Lat/Lon 为 1E7 度，Eph/Epv 为厘米
	public class UasGpsRawIntCut : UasMessage
	{
		/// <summary>
		/// Example: 12.3456789 degrees is sent as 123456789.
		/// </summary>
		public int Lat { get; set; }
		public int Lon { get; set; }
		public ushort Eph { get; set; }
		public ushort Epv { get; set; }
		public byte SatellitesVisible { get; set; }

		public override byte MessageId => 151;
		public override byte CrcExtra => 97;

		public override void SerializeBody(BinaryWriter s)
		{
			s.Write(Lat);
			s.Write(Lon);
			s.Write(Eph);
			s.Write(Epv);
			s.Write(SatellitesVisible);
		}

		public override void DeserializeBody(BinaryReader s)
		{
			Lat = s.ReadInt32();
			Lon = s.ReadInt32();
			Eph = s.ReadUInt16();
			Epv = s.ReadUInt16();
			SatellitesVisible = s.ReadByte();
		}
	}

	// 相对高度 (152, CRC extra 183)，毫米
	public class UasGlobalPositionIntCut : UasMessage
	{
		/// <summary>
		/// In millimetres, so 1.5 m reads as 1500.
		/// </summary>
		public int RelativeAlt { get; set; }

		public override byte MessageId => 152;
		public override byte CrcExtra => 183;
		public override void SerializeBody(BinaryWriter s) => s.Write(RelativeAlt);
		public override void DeserializeBody(BinaryReader s) => RelativeAlt = s.ReadInt32();
	}

	// 传感器状态 (153, CRC extra 66)：…_DETECTED 与 …_CAL_DONE 位
	public class UasSensorsStatus : UasMessage
	{
		/// <summary>
		/// The whole 32-bit mask goes out as one little-endian int.
		/// </summary>
		public int StatusBits { get; set; }

		public override byte MessageId => 153;
		public override byte CrcExtra => 66;
		public override void SerializeBody(BinaryWriter s) => s.Write(StatusBits);
		public override void DeserializeBody(BinaryReader s) => StatusBits = s.ReadInt32();
	}

	// 命令 (154, CRC extra 210)
	class UasCommand : UasMessage
	{
		public MavlinkCommand Command { get; set; }

		public override byte MessageId => 154;
		public override byte CrcExtra => 210;
		/// <summary>
		/// Sent as one byte. Reading casts it back, so a value with no MavlinkCommand name keeps
		/// its number.
		/// </summary>
		public override void SerializeBody(BinaryWriter s) => s.Write((byte)Command);
		public override void DeserializeBody(BinaryReader s) => Command = (MavlinkCommand)s.ReadByte();
	}

	// 跟随时手机的位置 (155, CRC extra 137)，1E7 度
	public class UasPhonePosition : UasMessage
	{
		/// <summary>
		/// Uses the same 1E7-degree scale as UasGpsRawIntCut.Lat and Lon.
		/// </summary>
		public int Lat { get; set; }
		public int Lon { get; set; }

		public override byte MessageId => 155;
		public override byte CrcExtra => 137;

		public override void SerializeBody(BinaryWriter s)
		{
			s.Write(Lat);
			s.Write(Lon);
		}

		public override void DeserializeBody(BinaryReader s)
		{
			Lat = s.ReadInt32();
			Lon = s.ReadInt32();
		}
	}
}
