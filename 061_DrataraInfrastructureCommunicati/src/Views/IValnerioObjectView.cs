/*
 * Describes one object on a device as a set of text properties plus its class, index and position.
 * GenericObjectView is the settable carrier that RsValnerioDeviceView.Update creates and fills,
 * one per object read.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Views
{
    /// <summary>
    /// Class of an object. RsValnerioDeviceView gives itself Device, and gives other objects a
    /// class derived from their name by ObjectClass.Parse.
    /// </summary>
    public enum ObjectClassCode
    {
        General = 0,
        Device = 1,
        Input = 2,
        Output = 3,
        Display = 4,
        Credential = 5,
        Keyboard = 6
    }

    public interface IValnerioObjectView
    {
        ObjectClassCode ClassCode { get; }
        int Index { get; }
        string Name { get; }
        string Description { get; }
        string DefaultFunction { get; }
        string ObjectType { get; }
        string Comment { get; }
        string StatVal { get; }
        string Reporting { get; }
        int Position { get; }
    }

    /// <summary>
    /// ClassCode and Index are fixed at construction. The other properties are public setters,
    /// filled through an object initializer after an object's replies have been read.
    /// </summary>
    public class GenericObjectView : IValnerioObjectView
    {
        public GenericObjectView(ObjectClassCode classCode, int index)
        {
            ClassCode = classCode;
            Index = index;
        }

        public ObjectClassCode ClassCode { get; private set; }
        public int Index { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DefaultFunction { get; set; }
        public string ObjectType { get; set; }
        public string Comment { get; set; }
        public string StatVal { get; set; }
        public string Reporting { get; set; }
        public int Position { get; set; }
    }
}
