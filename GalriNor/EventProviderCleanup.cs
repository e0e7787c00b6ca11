namespace GalriNor
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The cleanup that each event provider's Finalize, or its Dispose where it has no Finalize,
    /// runs under the provider's lock.
    /// </summary>
    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Unadvises every sink helper still listed, each by the cookie that cookieOf reads from
        /// it, then releases the connection point. A null connection point means the provider
        /// never connected, or already let go, and there is nothing to do. It is a finalizer's
        /// cleanup, so no exception leaves it.
        /// </summary>
        internal static void Disconnect(IConnectionPoint connectionPoint, ArrayList sinkHelpers, Func<object, int> cookieOf)
        {
            if (connectionPoint == null)
            {
                return;
            }
            try
            {
                foreach (object sinkHelper in sinkHelpers)
                {
                    connectionPoint.Unadvise(cookieOf(sinkHelper));
                }
                Marshal.ReleaseComObject(connectionPoint);
            }
            catch (Exception)
            {
            }
        }
    }
}
