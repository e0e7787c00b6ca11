/*
 * Handler signature for ExamProgress, matching DispId 201 of IExaminationEvents: a BSTR tag
 * followed by five ints.
 */
namespace GalriNor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IExaminationEvents_ExamProgressEventHandler([In, MarshalAs(UnmanagedType.BStr)] string BaseTag, [In] int KeyID, [In] int QuestionNumber, [In] int Done, [In] int ChangeTimes, [In] int Seconds);
}
