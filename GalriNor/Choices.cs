namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new Choices() makes a ChoicesClass, reached through IChoices and the
    /// events of IChoicesEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("97FEAF2B-859A-4545-B330-895475F83A80")]
    [CoClass(typeof(ChoicesClass))]
    public interface Choices : IChoices, IChoicesEvents_Event
    {
    }
}
