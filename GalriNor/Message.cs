namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Message() makes a MessageClass, reached through IMessage and the
    /// events of IMessageEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("EE3BAE7F-F8DB-4462-BF8B-E8DF910104B4")]
    [CoClass(typeof(MessageClass))]
    public interface Message : IMessage, IMessageEvents_Event
    {
    }
}
