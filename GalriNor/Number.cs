namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Number() makes a NumberClass, reached through INumber and the
    /// events of INumberEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("8CE89285-24FC-4AC8-9ADA-4ABDF427D471")]
    [CoClass(typeof(NumberClass))]
    public interface Number : INumber, INumberEvents_Event
    {
    }
}
