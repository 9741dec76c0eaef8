/*
 * Standard messages whose bodies are written and read field by field, little-endian. Fields this
 * program leaves unused are written as fixed values and skipped when read.
 */
using System;
using System.IO;
using System.Text;

namespace MavLinkNet
{
	// MAVLink HEARTBEAT (0, CRC extra 50)
	public class UasHeartbeat : UasMessage
	{
		public uint CustomMode { get; set; }

		// MAV_MODE_FLAG：0x80 = 已解锁
		public byte BaseMode { get; set; }

		public override byte MessageId => 0;
		public override byte CrcExtra => 50;

		public override void SerializeBody(BinaryWriter s)
		{
			// The body is 9 bytes: mode, a zero word, base mode, then fixed bytes 0 and 3.
			s.Write(CustomMode);
			s.Write((ushort)0);
			s.Write(BaseMode);
			s.Write((byte)0);
			s.Write((byte)3);
		}

		public override void DeserializeBody(BinaryReader s)
		{
			CustomMode = s.ReadUInt32();
			s.ReadUInt16();
			BaseMode = s.ReadByte();
			// One 16-bit read consumes both trailing bytes.
			s.ReadUInt16();
		}
	}

	// MAVLink STATUSTEXT (253, CRC extra 83)
	public class UasStatustext : UasMessage
	{
		public char[] Text { get; set; } = new char[0];

		public override byte MessageId => 253;
		public override byte CrcExtra => 83;

		public override void SerializeBody(BinaryWriter s)
		{
			// Zero-padded to 50 bytes; longer text is cut at 50 characters.
			var text = new byte[50];
			Encoding.ASCII.GetBytes(Text, 0, Math.Min(Text.Length, 50), text, 0);
			s.Write((byte)6);
			s.Write(text);
		}

		public override void DeserializeBody(BinaryReader s)
		{
			s.ReadByte();
			byte[] text = s.ReadBytes(50);
			// Text ends at the first zero byte, or after all 50 bytes if there is none.
			int end = Array.IndexOf(text, (byte)0);
			Text = Encoding.ASCII.GetChars(text, 0, end < 0 ? text.Length : end);
		}
	}

	// MAVLink MANUAL_CONTROL (69, CRC extra 243)，其后接 Aux1
	public class UasManualControl : UasMessage
	{
		public short X { get; set; }
		public short Y { get; set; }
		public short Z { get; set; }
		public short R { get; set; }
		public short Aux1 { get; set; }

		public override byte MessageId => 69;
		public override byte CrcExtra => 243;

		public override void SerializeBody(BinaryWriter s)
		{
			s.Write(X);
			s.Write(Y);
			s.Write(Z);
			s.Write(R);
			// A zero word and a fixed byte 1 come before Aux1, making a 13-byte body.
			s.Write((ushort)0);
			s.Write((byte)1);
			s.Write(Aux1);
		}

		public override void DeserializeBody(BinaryReader s)
		{
			X = s.ReadInt16();
			Y = s.ReadInt16();
			Z = s.ReadInt16();
			R = s.ReadInt16();
			s.ReadUInt16();
			s.ReadByte();
			Aux1 = s.ReadInt16();
		}
	}
}
