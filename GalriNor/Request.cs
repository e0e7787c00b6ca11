namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Request() makes a RequestClass, reached through IRequest and the
    /// events of IRequestEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("F772A1B3-3FC4-4D56-A21A-79A4639D1B98")]
    [CoClass(typeof(RequestClass))]
    public interface Request : IRequest, IRequestEvents_Event
    {
    }
}
