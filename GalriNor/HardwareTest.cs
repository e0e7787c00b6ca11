namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new HardwareTest() makes a HardwareTestClass, reached through IHardwareTest and the
    /// events of IHardwareTestEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("4DAAB428-DC94-4EDA-9E38-F4D590F97E2D")]
    [CoClass(typeof(HardwareTestClass))]
    public interface HardwareTest : IHardwareTest, IHardwareTestEvents_Event
    {
    }
}
