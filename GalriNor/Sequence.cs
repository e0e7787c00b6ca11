namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Sequence() makes a SequenceClass, reached through ISequence and the
    /// events of ISequenceEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("03E907E9-AB2B-40E6-BD04-A1743D87FA43")]
    [CoClass(typeof(SequenceClass))]
    public interface Sequence : ISequence, ISequenceEvents_Event
    {
    }
}
