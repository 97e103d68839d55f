using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common {
	public static class Utilities {
		/// <summary>True when value lies between min and max, both included.</summary>
		public static bool In(float value, float min, float max) => min <= value && value <= max;

		/// <summary>The pages of all the batch's documents.</summary>
		public static int BatchPageCount(IBatch batch)
		{
			var pages = 0;
			for (var document = 1; document <= batch.DocumentCount; document++) {
				pages += batch.GetDocument(document).PageCount;
			}
			return pages;
		}

		/// <summary>0 when the host is not registered (no serial number), else 1.</summary>
		public static int LicenseLevel(IApplication licenseData) => string.IsNullOrEmpty(licenseData?.SerialNumber) ? 0 : 1;

		/// <summary>The export connectors in the host program's folder, but the one named stringId.</summary>
		public static List<ConnectorInfo> LoadConnectorInfo(string stringId)
		{
			return HostConnectors().Where(c => c.Name != stringId).Select(c => new ConnectorInfo(c.Id, c.Name)).ToList();
		}

		/// <summary>A new instance of the connector with that Id, handed its stored settings.</summary>
		public static IReleaseScript2 DeserializeConnector(Guid guid, IDictionary<Guid, byte[]> settings)
		{
			var connector = HostConnectors().FirstOrDefault(c => c.Id == guid);
			if (connector == null) {
				throw new Exception(string.Format("The export connector {0} is not installed.", guid));
			}
			byte[] bytes = null;
			settings?.TryGetValue(guid, out bytes);
			using (var input = new MemoryStream(bytes ?? new byte[0])) {
				connector.DeserializeSettings(input);
			}
			return connector;
		}

		/// <summary>Keeps the connector's settings bytes under its Id.</summary>
		public static void SerializeConnector(IReleaseScript2 connector, ref IDictionary<Guid, byte[]> settings)
		{
			using (var output = new MemoryStream()) {
				connector.SerializeSettings(output);
				if (settings == null) {
					settings = new Dictionary<Guid, byte[]>();
				}
				settings[connector.Id] = output.ToArray();
			}
		}

		/// <summary>A dialog value (cm in metric regions, else inches) in cm, to two decimals.</summary>
		public static float LocalToCm(decimal local) => (float)Math.Round(RegionInfo.CurrentRegion.IsMetric ? local : local * 2.54m, 2);

		/// <summary>A value in cm as the dialog shows it (cm in metric regions, else inches), to two decimals.</summary>
		public static decimal CmToLocal(float cm) => Math.Round(RegionInfo.CurrentRegion.IsMetric ? (decimal)cm : (decimal)cm / 2.54m, 2);

		public static string GetAssemblyVersion(Type type) => type.Assembly.GetName().Version.ToString(2);

		/// <summary>
		/// A new instance of each public export connector class in the assemblies of the host
		/// program's folder.
		/// </summary>
		private static IEnumerable<IReleaseScript2> HostConnectors()
		{
			var folder = AppDomain.CurrentDomain.BaseDirectory;
			var files = Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe"));
			foreach (var file in files.OrderBy(f => f, StringComparer.Ordinal)) {
				Type[] types;
				try {
					types = Assembly.LoadFrom(file).GetExportedTypes();
				} catch (Exception) { // Not a .NET assembly, or one that does not load here
					continue;
				}
				foreach (var type in types.Where(t => t.IsClass && !t.IsAbstract && typeof(IReleaseScript2).IsAssignableFrom(t))) {
					yield return (IReleaseScript2)Activator.CreateInstance(type);
				}
			}
		}
	}
}
