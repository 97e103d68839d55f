// Stand-in for the maker's activation service, which confirms a product's activation code for a
// host serial number and may grant a trial up to an end date. This stand-in refuses every code and
// grants no trial.
using System;

namespace ActivationServer {
	/// <summary>The service's answer to one confirmation request.</summary>
	public sealed class ActivationAnswer {
		public bool Accepted { get; }
		/// <summary>The end of a granted trial; null when none is granted.</summary>
		public DateTime? TrialEnd { get; }

		public ActivationAnswer(bool accepted, DateTime? trialEnd)
		{
			Accepted = accepted;
			TrialEnd = trialEnd;
		}
	}

	public static class ActivationService {
		public static ActivationAnswer Confirm(string productId, string serialNumber, string activationCode)
		{
			return new ActivationAnswer(false, null);
		}
	}
}
