using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace GALRANIA.Common {
	/// <summary>
	/// Writes settings values to the host's stream in a fixed binary layout that Deserializer reads
	/// back. The host's stream stays open.
	/// </summary>
	public class Serializer : IDisposable {
		private readonly BinaryWriter m_Writer;

		public Serializer(Stream output)
		{
			m_Writer = new BinaryWriter(output, Encoding.UTF8, true);
		}

		public void Write(int value) => m_Writer.Write(value);
		public void Write(bool value) => m_Writer.Write(value);
		public void Write(string value) => m_Writer.Write(value ?? string.Empty);
		public void Write(float value) => m_Writer.Write(value);
		public void Write(Guid value) => m_Writer.Write(value.ToByteArray());

		public void Write(List<Point> points)
		{
			m_Writer.Write(points.Count);
			foreach (var point in points) {
				m_Writer.Write(point.X);
				m_Writer.Write(point.Y);
			}
		}

		/// <summary>Each connector's settings bytes under its Id.</summary>
		public void WriteConnectorSettings(IDictionary<Guid, byte[]> settings)
		{
			m_Writer.Write(settings?.Count ?? 0);
			if (settings == null) {
				return;
			}
			foreach (var entry in settings) {
				Write(entry.Key);
				m_Writer.Write(entry.Value.Length);
				m_Writer.Write(entry.Value);
			}
		}

		public void Dispose() => m_Writer.Flush();
	}
}
