namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Score() makes a ScoreClass, reached through IScore and the
    /// events of IScoreEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("D333CE98-8DA9-4189-A586-31C948289DFA")]
    [CoClass(typeof(ScoreClass))]
    public interface Score : IScore, IScoreEvents_Event
    {
    }
}
