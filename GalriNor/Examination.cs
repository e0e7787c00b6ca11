namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Examination() makes a ExaminationClass, reached through IExamination and the
    /// events of IExaminationEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("DEE64DC4-4567-4141-B44D-FAFFB79D9DAB")]
    [CoClass(typeof(ExaminationClass))]
    public interface Examination : IExamination, IExaminationEvents_Event
    {
    }
}
