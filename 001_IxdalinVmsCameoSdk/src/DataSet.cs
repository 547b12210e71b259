using System;
using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a dataset containing one or more item(s) stored as key-value pairs
	/// </summary>
	/// <typeparam name="TKey">The type of keys in key-value pairs</typeparam>
	/// <typeparam name="TValue">The type of values in key-value pairs</typeparam>
	public class DataSet<TKey, TValue>
	{
		/// <summary>
		/// The internal constructor keeps dataset creation inside the assembly; callers only read
		/// Data.
		/// </summary>
		internal DataSet(IReadOnlyCollection<KeyValuePair<TKey, TValue>> data)
		{
			// A null collection throws here, so Data is never null, though it may hold zero pairs
			// or repeated keys.
			if (data == null) throw new ArgumentNullException("data", "The parameter can't be null.");

			Data = data;
		}

		/// <summary>
		/// Gets collection of key-value pairs stored in the dataset
		/// </summary>
		public IReadOnlyCollection<KeyValuePair<TKey, TValue>> Data { get; private set; }
	}
}
