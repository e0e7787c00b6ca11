namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Election() makes a ElectionClass, reached through IElection and the
    /// events of IElectionEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("E9A1252E-297C-441A-AB37-BFEE67CAC5D1")]
    [CoClass(typeof(ElectionClass))]
    public interface Election : IElection, IElectionEvents_Event
    {
    }
}
