namespace Dratara.Racs.Domain.MainModule.Entities
{
    public static class SystemObjectName
    {
        public static AccessUserPerson AccessUserPerson { get; set; }

        public static object AccessUserPersonGroup { get; set; }
    }
}
