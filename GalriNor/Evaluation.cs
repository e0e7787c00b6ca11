namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Evaluation() makes a EvaluationClass, reached through IEvaluation and the
    /// events of IEvaluationEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("C671AC35-E71D-4434-8DEA-DBE3AE816C0E")]
    [CoClass(typeof(EvaluationClass))]
    public interface Evaluation : IEvaluation, IEvaluationEvents_Event
    {
    }
}
