namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new SelfExercise() makes a SelfExerciseClass, reached through ISelfExercise and the
    /// events of ISelfExerciseEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("9202402A-67EA-4ADC-ABCC-9C9588F11913")]
    [CoClass(typeof(SelfExerciseClass))]
    public interface SelfExercise : ISelfExercise, ISelfExerciseEvents_Event
    {
    }
}
