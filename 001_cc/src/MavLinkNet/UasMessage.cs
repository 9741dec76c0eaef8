/*
 * Contract for message types: id, checksum extra, and body write and read.
 */
using System.IO;

namespace MavLinkNet
{
	public abstract class UasMessage
	{
		public abstract byte MessageId { get; }

		public abstract byte CrcExtra { get; }

		public abstract void SerializeBody(BinaryWriter s);

		public abstract void DeserializeBody(BinaryReader s);
	}
}
