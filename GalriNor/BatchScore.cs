namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new BatchScore() makes a BatchScoreClass, reached through IBatchScore and the
    /// events of IBatchScoreEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("F9F6AF5D-1F8F-4267-A4A9-FBC5DEC3FBAD")]
    [CoClass(typeof(BatchScoreClass))]
    public interface BatchScore : IBatchScore, IBatchScoreEvents_Event
    {
    }
}
