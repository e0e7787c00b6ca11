namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Cloze() makes a ClozeClass, reached through ICloze and the
    /// events of IClozeEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("4DF99EB4-97EA-4734-BCBD-A74A2FC4D0C9")]
    [CoClass(typeof(ClozeClass))]
    public interface Cloze : ICloze, IClozeEvents_Event
    {
    }
}
