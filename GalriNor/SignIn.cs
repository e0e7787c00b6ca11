namespace GalriNor
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type that callers create: new SignIn() makes a SignInClass, reached through ISignIn and the
    /// events of ISignInEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("0211A3CB-EAFA-49C5-945D-CF18806BC0E8")]
    [CoClass(typeof(SignInClass))]
    public interface SignIn : ISignIn, ISignInEvents_Event
    {
    }
}
