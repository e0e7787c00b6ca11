namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new KeypadManage() makes a KeypadManageClass, reached through IKeypadManage and the
    /// events of IKeypadManageEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("3FB50FFA-D32B-4831-AFEE-4254283AC72F")]
    [CoClass(typeof(KeypadManageClass))]
    public interface KeypadManage : IKeypadManage, IKeypadManageEvents_Event
    {
    }
}
