namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new RushAnswer() makes a RushAnswerClass, reached through IRushAnswer and the
    /// events of IRushAnswerEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("B8FFBAB5-18A5-4F73-A146-65F2EA71381C")]
    [CoClass(typeof(RushAnswerClass))]
    public interface RushAnswer : IRushAnswer, IRushAnswerEvents_Event
    {
    }
}
