// Stand-in for the document-scanning host program. It does the host's part and no more: it loads
// the export connector from its folder, runs its setup and stores its settings, or makes a batch
// from a folder of TIFF files and exports it through the connector with the host's calls in order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace Host {
	public static class Program {
		private const string PlugIn = "CB_FoldedFormSplitter_3.3.dll";
		private const string Usage = "Usage: Host setup SETTINGS-FILE [--serial N]" + "\n" +
			"       Host export SETTINGS-FILE BATCH-FOLDER [--duplex] [--serial N]";

		[STAThread]
		public static int Main(string[] args)
		{
			var serialAt = Array.IndexOf(args, "--serial");
			var licenseData = new HostApplication(0 <= serialAt && serialAt + 1 < args.Length ? args[serialAt + 1] : "");
			var words = args.Where((a, i) => a != "--duplex" && a != "--serial" && !(0 <= serialAt && i == serialAt + 1)).ToList();
			try {
				if (words.Count == 2 && words[0] == "setup") {
					Setup(LoadConnector(), words[1], licenseData);
				} else if (words.Count == 3 && words[0] == "export") {
					Export(LoadConnector(), words[1], new FolderBatch(words[2], args.Contains("--duplex")), licenseData);
				} else {
					Console.Error.WriteLine(Usage);
					return 2;
				}
				return 0;
			} catch (Exception ex) {
				Console.Error.WriteLine(ex.Message);
				return 1;
			}
		}

		/// <summary>Creates the export connector that the plug-in assembly in the host's folder holds.</summary>
		public static IReleaseScript2 LoadConnector()
		{
			var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PlugIn));
			var type = assembly.GetExportedTypes().First(t => typeof(IReleaseScript2).IsAssignableFrom(t));
			return (IReleaseScript2)Activator.CreateInstance(type);
		}

		/// <summary>Hands the connector its stored settings, runs its setup and stores what it keeps.</summary>
		public static void Setup(IReleaseScript2 connector, string settingsFile, IApplication licenseData)
		{
			LoadSettings(connector, settingsFile);
			connector.Setup(new List<IExporter>(), null, new Dictionary<string, string>(), licenseData);
			using (var output = File.Create(settingsFile)) {
				connector.SerializeSettings(output);
			}
		}

		/// <summary>
		/// Exports the batch with the host's calls in order. Once StartRelease or StartBatch has
		/// returned, EndBatch and EndRelease are called even when a later call throws.
		/// </summary>
		public static void Export(IReleaseScript2 connector, string settingsFile, IBatch batch, IApplication licenseData)
		{
			var exporters = new List<IExporter>();
			LoadSettings(connector, settingsFile);
			connector.CustomizeSettings(exporters, null, licenseData);
			var releaseHandle = connector.StartRelease(exporters, new IIndexField[0], new Dictionary<string, string>(), licenseData);
			var result = ReleaseResult.Abort;
			try {
				var batchHandle = connector.StartBatch(batch);
				try {
					for (var document = 1; document <= batch.DocumentCount; document++) {
						connector.Release(batch.GetDocument(document));
					}
					result = ReleaseResult.Success;
				} finally {
					connector.EndBatch(batch, batchHandle, result);
				}
			} finally {
				connector.EndRelease(releaseHandle, result);
			}
		}

		private static void LoadSettings(IReleaseScript2 connector, string settingsFile)
		{
			using (var input = File.Exists(settingsFile) ? File.OpenRead(settingsFile) : (Stream)new MemoryStream()) {
				connector.DeserializeSettings(input);
			}
		}
	}

	/// <summary>The host's licence data: registered when it has a serial number.</summary>
	public class HostApplication : IApplication {
		public string SerialNumber { get; }

		public HostApplication(string serialNumber)
		{
			SerialNumber = serialNumber ?? "";
		}
	}
}
