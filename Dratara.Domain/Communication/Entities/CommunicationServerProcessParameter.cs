namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// One parameter of a communication server process: its name and its value as text.
    /// </summary>
    public class CommunicationServerProcessParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
