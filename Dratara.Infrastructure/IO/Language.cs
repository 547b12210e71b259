namespace Dratara.Infrastructure.IO
{
    /// <summary>
    /// A language the program can show: its culture name (such as "pl-PL") and the text shown for it.
    /// </summary>
    public class Language
    {
        public Language(string cultureName, string description)
        {
            CultureName = cultureName;
            Description = description;
        }

        public string CultureName { get; private set; }

        public string Description { get; private set; }
    }
}
