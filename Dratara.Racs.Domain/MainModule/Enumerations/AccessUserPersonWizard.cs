namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The person's online management wizards, by which the persons' list picks each wizard's picture of the person object.
    /// </summary>
    public enum AccessUserPersonWizard : short
    {
        AddPerson = 1,
        EditPerson = 2,
        DeletePerson = 3
    }
}
