namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new BatchEvaluation() makes a BatchEvaluationClass, reached through IBatchEvaluation and the
    /// events of IBatchEvaluationEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("2A301236-853D-4BB2-9DB5-81A9AE4377A8")]
    [CoClass(typeof(BatchEvaluationClass))]
    public interface BatchEvaluation : IBatchEvaluation, IBatchEvaluationEvents_Event
    {
    }
}
