namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Vote() makes a VoteClass, reached through IVote and the
    /// events of IVoteEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("B0E02437-3CCA-49D8-A35A-36D1E2A12D7F")]
    [CoClass(typeof(VoteClass))]
    public interface Vote : IVote, IVoteEvents_Event
    {
    }
}
