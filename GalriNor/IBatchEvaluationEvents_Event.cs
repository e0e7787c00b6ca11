namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The events of IBatchEvaluationEvents as .NET events. The runtime hands a subscription on a COM
    /// object to IBatchEvaluationEvents_EventProvider, which advises a sink helper on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(IBatchEvaluationEvents), typeof(IBatchEvaluationEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBatchEvaluationEvents_Event
    {
        event IBatchEvaluationEvents_KeyStatusEventHandler KeyStatus;
        
        event IBatchEvaluationEvents_DataDownloadEventHandler DataDownload;
        
        event IBatchEvaluationEvents_KeyStatusSNEventHandler KeyStatusSN;
        
        event IBatchEvaluationEvents_DataDownloadSNEventHandler DataDownloadSN;
    }
    
    /// <summary>
    /// Implements the events of IBatchEvaluationEvents_Event through the add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IBatchEvaluationEvents_EventProvider
    {
        event IBatchEvaluationEvents_KeyStatusEventHandler IBatchEvaluationEvents_Event.KeyStatus
        {
            add { add_KeyStatus(value); }
            remove { remove_KeyStatus(value); }
        }
        
        event IBatchEvaluationEvents_DataDownloadEventHandler IBatchEvaluationEvents_Event.DataDownload
        {
            add { add_DataDownload(value); }
            remove { remove_DataDownload(value); }
        }
        
        event IBatchEvaluationEvents_KeyStatusSNEventHandler IBatchEvaluationEvents_Event.KeyStatusSN
        {
            add { add_KeyStatusSN(value); }
            remove { remove_KeyStatusSN(value); }
        }
        
        event IBatchEvaluationEvents_DataDownloadSNEventHandler IBatchEvaluationEvents_Event.DataDownloadSN
        {
            add { add_DataDownloadSN(value); }
            remove { remove_DataDownloadSN(value); }
        }
    }
}
