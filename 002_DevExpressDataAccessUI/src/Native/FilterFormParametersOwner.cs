using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Filtering;

namespace DevExpress.DataAccess.UI.Native {
	/// <summary>
	/// The parameters a filter may refer to: those of the list handed in, to which a parameter
	/// added in the filter editor is appended after the creator makes it.
	/// </summary>
	public class FilterFormParametersOwner : IFilterParametersOwner {
		readonly IParameterCreator parameterCreator;
		readonly IList<IParameter> parameters;

		public FilterFormParametersOwner(IParameterCreator parameterCreator, IList<IParameter> parameters) {
			this.parameterCreator = parameterCreator;
			this.parameters = parameters;
		}
		public IList<IFilterParameter> Parameters {
			get { return parameters.Select(p => (IFilterParameter)new FilterParameter(p)).ToList(); }
		}
		/// <summary>
		/// Parameters can be added only where a creator was given.
		/// </summary>
		public bool CanAddParameters {
			get { return parameterCreator != null; }
		}
		public void AddParameter(string name, Type type) {
			parameters.Add(parameterCreator.CreateParameter(name, type));
		}

		class FilterParameter : IFilterParameter {
			readonly IParameter parameter;
			public FilterParameter(IParameter parameter) {
				this.parameter = parameter;
			}
			public string Name { get { return parameter.Name; } }
			public Type Type { get { return parameter.Type; } }
		}
	}
}
