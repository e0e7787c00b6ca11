namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new HardwareMonitor() makes a HardwareMonitorClass, reached through IHardwareMonitor and the
    /// events of IHardwareMonitorEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("7E19CA9F-AD29-4352-8718-1299C598295F")]
    [CoClass(typeof(HardwareMonitorClass))]
    public interface HardwareMonitor : IHardwareMonitor, IHardwareMonitorEvents_Event
    {
    }
}
