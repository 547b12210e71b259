namespace Dratara.Infrastructure.Device.OCRReader
{
    /// <summary>
    /// The holder's data read from an identity document.
    /// </summary>
    public class OcrPersonData
    {
        public string DocumentNumber { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string SecondName { get; set; }

        public string Nationality { get; set; }

        public string Sex { get; set; }
    }
}
