namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Homework() makes a HomeworkClass, reached through IHomework and the
    /// events of IHomeworkEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("B89912A6-D66E-4D76-8839-DEA83F4E9184")]
    [CoClass(typeof(HomeworkClass))]
    public interface Homework : IHomework, IHomeworkEvents_Event
    {
    }
}
