using System;
using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Provides data for data change event
	/// </summary>
	/// <typeparam name="TKey">The type of keys in key-value pairs</typeparam>
	/// <typeparam name="TValue">The type of values in key-value pairs</typeparam>
	public class DataEventArgs<TKey, TValue> : EventArgs
	{
		/// <summary>
		/// Only code inside this assembly can build these arguments, so subscribers never construct
		/// them.
		/// </summary>
		internal DataEventArgs(IReadOnlyCollection<DataSet<TKey, TValue>> data)
		{
			// Null is rejected so DataSet is never null; an empty collection is still accepted and
			// means no datasets.
			if (data == null) throw new ArgumentNullException("data", "The parameter can't be null.");

			this.DataSet = data;
		}

		/// <summary>
		/// Gets collection of datasets
		/// </summary>
		public IReadOnlyCollection<DataSet<TKey, TValue>> DataSet { get; private set; }
	}
}
