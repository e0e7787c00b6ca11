namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new BaseManage() makes a BaseManageClass, reached through IBaseManage and the
    /// events of IBaseManageEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("C77CF28B-4E48-459B-A1CC-D6C2CEFEBEC4")]
    [CoClass(typeof(BaseManageClass))]
    public interface BaseManage : IBaseManage, IBaseManageEvents_Event
    {
    }
}
