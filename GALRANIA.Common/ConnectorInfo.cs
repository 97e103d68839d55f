using System;

namespace GALRANIA.Common {
	/// <summary>An export connector that can be chosen as sub-connector, shown by its Name.</summary>
	public class ConnectorInfo {
		public Guid Guid { get; }
		public string Name { get; }

		public ConnectorInfo(Guid guid, string name)
		{
			Guid = guid;
			Name = name;
		}

		public override string ToString() => Name;
	}
}
