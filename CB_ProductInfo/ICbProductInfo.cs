using System.Collections.Generic;

namespace CB_ProductInfo {
	/// <summary>
	/// Implemented by each of the maker's products so that a product-information consumer can read
	/// its identity, names, version and targets.
	/// </summary>
	public interface ICbProductInfo {
		/// <summary>Entries keyed by information name, each an ordered array of values.</summary>
		IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters);
	}
}
