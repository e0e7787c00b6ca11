namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new TrueFalse() makes a TrueFalseClass, reached through ITrueFalse and the
    /// events of ITrueFalseEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("03431E28-5A6E-4D7C-931F-24C7FB32E50B")]
    [CoClass(typeof(TrueFalseClass))]
    public interface TrueFalse : ITrueFalse, ITrueFalseEvents_Event
    {
    }
}
