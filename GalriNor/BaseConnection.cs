namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new BaseConnection() makes a BaseConnectionClass, reached through IBaseConnection and the
    /// events of IBaseConnectionEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("37B01BBE-FC30-477B-9C4F-812A9D1B3C40")]
    [CoClass(typeof(BaseConnectionClass))]
    public interface BaseConnection : IBaseConnection, IBaseConnectionEvents_Event
    {
    }
}
