/*
 * Each Read consumes the next value in the order Serializer wrote it, so callers must read in
 * exactly that order. Lists and the settings dictionary start with an Int32 count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace GALRANIA.Common {
	/// <summary>
	/// Reads back what Serializer wrote. Reading past the end of the stream throws. The host's stream
	/// stays open.
	/// </summary>
	public class Deserializer : IDisposable {
		private readonly BinaryReader m_Reader;

		public Deserializer(Stream input)
		{
			// The last argument leaves the host's stream open, which is why Dispose has nothing to
			// release.
			m_Reader = new BinaryReader(input, Encoding.UTF8, true);
		}

		public int ReadInt32() => m_Reader.ReadInt32();
		public bool ReadBoolean() => m_Reader.ReadBoolean();
		public string ReadString() => m_Reader.ReadString();
		public float ReadSingle() => m_Reader.ReadSingle();
		/// <summary>
		/// Sixteen bytes in the order Guid.ToByteArray writes them.
		/// </summary>
		public Guid ReadGuid() => new Guid(ReadBytes(16));

		public List<Point> ReadListPoint()
		{
			var points = new List<Point>();
			// A count of zero or less gives an empty list.
			for (int count = ReadInt32(); 0 < count; count--) {
				points.Add(new Point(ReadInt32(), ReadInt32()));
			}
			return points;
		}

		public IDictionary<Guid, byte[]> ReadConnectorSettings()
		{
			var settings = new Dictionary<Guid, byte[]>();
			for (int count = ReadInt32(); 0 < count; count--) {
				var id = ReadGuid();
				// A repeated Id keeps the last bytes read for it.
				settings[id] = ReadBytes(ReadInt32());
			}
			return settings;
		}

		private byte[] ReadBytes(int count)
		{
			var bytes = m_Reader.ReadBytes(count);
			// BinaryReader.ReadBytes returns fewer bytes at the end of the stream instead of
			// throwing, so the length is checked here.
			if (bytes.Length != count) {
				throw new EndOfStreamException();
			}
			return bytes;
		}

		public void Dispose()
		{
		}
	}
}
