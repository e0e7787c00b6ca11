namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Grade() makes a GradeClass, reached through IGrade and the
    /// events of IGradeEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("F082892A-1EB4-4F3B-B91F-78402AEDF65B")]
    [CoClass(typeof(GradeClass))]
    public interface Grade : IGrade, IGradeEvents_Event
    {
    }
}
