using System;
using System.Collections.Generic;
using System.IO;
using ActivationServer;

namespace GALRANIA.Common {
	/// <summary>
	/// The activation state and the user's options of one product, kept in a small settings file of
	/// that product in the user's application-data folder.
	/// </summary>
	public class ExportConnectorSettings {
		private readonly string m_StringId;
		private readonly string m_FileName;
		private DateTime? m_TrialEnd;

		public static ExportConnectorSettings Instance { get; private set; }
		/// <summary>Raised when the activation server accepts the activation code.</summary>
		public static event EventHandler Activated;
		/// <summary>Raised when a trial is found past its end date.</summary>
		public static event EventHandler Expired;

		public string ActivationCode { get; set; } = string.Empty;
		/// <summary>Blank segments are found by file size instead of content level.</summary>
		public bool DeleteBySize { get; set; }
		/// <summary>The host's serial number when the host is registered, else empty.</summary>
		public string ExpressId { get; }
		public bool ExpressActivated => !string.IsNullOrEmpty(ExpressId);
		public bool IsActivated { get; private set; }
		public bool IsExpiring => m_TrialEnd.HasValue;
		public bool IsExpired => m_TrialEnd.HasValue && m_TrialEnd.Value < DateTime.Now;

		private ExportConnectorSettings(string stringId, string serialNumber, int licenseLevel)
		{
			m_StringId = stringId;
			ExpressId = 0 < licenseLevel ? serialNumber ?? string.Empty : string.Empty;
			m_FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GALRANIA", stringId, "Settings.txt");
			if (File.Exists(m_FileName)) {
				foreach (var line in File.ReadAllLines(m_FileName)) {
					var pair = line.Split(new[] { '=' }, 2);
					if (pair.Length == 2 && pair[0] == nameof(ActivationCode)) {
						ActivationCode = pair[1];
					} else if (pair.Length == 2 && pair[0] == nameof(DeleteBySize)) {
						DeleteBySize = bool.TryParse(pair[1], out var deleteBySize) && deleteBySize;
					}
				}
			}
		}

		public static void CreateInstance(string stringId, string serialNumber, int licenseLevel)
		{
			Instance = new ExportConnectorSettings(stringId, serialNumber, licenseLevel);
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(m_FileName));
			File.WriteAllLines(m_FileName, new List<string> { nameof(ActivationCode) + "=" + ActivationCode, nameof(DeleteBySize) + "=" + DeleteBySize });
		}

		/// <summary>Asks the activation server to confirm the activation code for this product and host.</summary>
		public bool CheckActivated()
		{
			var answer = ActivationService.Confirm(m_StringId, ExpressId, ActivationCode);
			m_TrialEnd = answer.TrialEnd;
			IsActivated = answer.Accepted && !IsExpired;
			if (IsExpired) {
				Expired?.Invoke(this, EventArgs.Empty);
			} else if (IsActivated) {
				Activated?.Invoke(this, EventArgs.Empty);
			}
			return IsActivated;
		}
	}
}
