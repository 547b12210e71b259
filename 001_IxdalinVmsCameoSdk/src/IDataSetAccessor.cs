using System;
using System.Collections.Generic;

namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents a mechanism providing access to a collection of datasets
	/// </summary>
	/// <typeparam name="TKey">The type of keys in key-value pairs</typeparam>
	/// <typeparam name="TValue">The type of values in key-value pairs</typeparam>
	public interface IDataSetAccessor<TKey, TValue>
	{
		/// <summary>
		/// Gets current dataset collection
		/// </summary>
		IReadOnlyCollection<DataSet<TKey, TValue>> CurrentDataSet { get; }

		/// <summary>
		/// Occurs when dataset collection changes
		/// </summary>
		event EventHandler DataSetChanged;
	}
}
