namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// An attendance zone as the attendance zone selector lists it: its ID, its name and whether it is checked.
    /// </summary>
    public class AttendanceZoneSelectorDto
    {
        public AttendanceZoneSelectorDto(int id, string name, bool isChecked)
        {
            ID = id;
            Name = name;
            IsChecked = isChecked;
        }

        public int ID { get; }

        public string Name { get; }

        public bool IsChecked { get; }
    }
}
