/*
 * Frames and unframes MAVLink v1 messages for the types in the Messages table. GetBytes writes the
 * body, the six-byte header and a checksum from Crc. Parse scans a buffer for start bytes, checks
 * length, id and checksum, then decodes. Crc mixes in each type's CrcExtra after the frame bytes,
 * so both ends must agree on it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MavLinkNet
{
	// MAVLink v1 frame: 0xFE, len, seq, sys, comp, msgid, payload, CRC-16/MCRF4XX (bytes 1..end + CRC extra).
	public static class MavLinkPacket
	{
		/// <summary>
		/// Keyed by the MessageId of a throwaway instance of each type; Parse skips any id that is
		/// missing here.
		/// </summary>
		static readonly Dictionary<byte, Func<UasMessage>> Messages = new Func<UasMessage>[]
		{
			() => new UasHeartbeat(),
			() => new UasManualControl(),
			() => new UasStatustext(),
			() => new UasSysStatusCut(),
			() => new UasGpsRawIntCut(),
			() => new UasGlobalPositionIntCut(),
			() => new UasSensorsStatus(),
			() => new UasCommand(),
			() => new UasPhonePosition(),
		}.ToDictionary(create => create().MessageId);

		public static byte[] GetBytes(UasMessage message, byte sequence, byte systemId)
		{
			var body = new MemoryStream();
			message.SerializeBody(new BinaryWriter(body));
			byte[] payload = body.ToArray();
			// Six header bytes plus two checksum bytes: a 4-byte body makes a 12-byte frame.
			var frame = new byte[payload.Length + 8];
			frame[0] = 0xFE;
			frame[1] = (byte)payload.Length;
			frame[2] = sequence;
			frame[3] = systemId;
			frame[4] = 1;
			frame[5] = message.MessageId;
			payload.CopyTo(frame, 6);
			ushort crc = Crc(frame, 1, payload.Length + 5, message.CrcExtra);
			frame[payload.Length + 6] = (byte)crc;
			frame[payload.Length + 7] = (byte)(crc >> 8);
			return frame;
		}

		// 找出收到的字节中的消息；CRC 错误或不完整的帧被丢弃
		public static List<UasMessage> Parse(byte[] data, int count)
		{
			var found = new List<UasMessage>();
			for (int i = 0; i + 8 <= count; i++)
			{
				int len = data[i + 1];
				Func<UasMessage> create;
				if (data[i] != 0xFE || i + len + 8 > count || !Messages.TryGetValue(data[i + 5], out create))
					continue;
				UasMessage message = create();
				ushort crc = Crc(data, i + 1, len + 5, message.CrcExtra);
				if (data[i + len + 6] != (byte)crc || data[i + len + 7] != (byte)(crc >> 8))
					continue;
				try
				{
					message.DeserializeBody(new BinaryReader(new MemoryStream(data, i + 6, len)));
				}
				catch (EndOfStreamException)
				{
					continue;
				}
				found.Add(message);
				// Together with the loop's i++ this moves past the whole frame, len + 8 bytes,
				// while a rejected candidate advances only one byte.
				i += len + 7;
			}
			return found;
		}

		static ushort Crc(byte[] data, int start, int length, byte crcExtra)
		{
			ushort crc = 0xFFFF;
			// Runs one pass more than length, and the last pass feeds CrcExtra instead of a data
			// byte.
			for (int i = start; i <= start + length; i++)
			{
				byte b = i < start + length ? data[i] : crcExtra;
				b ^= (byte)crc;
				b ^= (byte)(b << 4);
				crc = (ushort)((crc >> 8) ^ (b << 8) ^ (b << 3) ^ (b >> 4));
			}
			return crc;
		}
	}
}
