namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Opens a master-details view: all objects, those of the object Id, or all with the object Id
    /// focused (ParametersType tells which), under the given caption, with a row to focus first.
    /// </summary>
    public class MasterDetailsViewParameters
    {
        public MasterDetailsViewParametersType ParametersType { get; set; }

        public int Id { get; set; }

        public string Caption { get; set; }

        public int? ListViewObjectToSelectID { get; set; }
    }
}
