namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new BatchVote() makes a BatchVoteClass, reached through IBatchVote and the
    /// events of IBatchVoteEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("5FDF24AC-50B5-4D2E-8A0B-6FA219E7E361")]
    [CoClass(typeof(BatchVoteClass))]
    public interface BatchVote : IBatchVote, IBatchVoteEvents_Event
    {
    }
}
