/*
 * Connects .NET handlers for the KeyStatus and DataDownload events to a COM connection point. The
 * constructor keeps the source object as a connection point container. The first add call looks up
 * the connection point and creates the helper list. Each add then advises a new sink helper that
 * holds one delegate and its cookie. Each remove unadvises the first matching helper. If that
 * helper was the only one, it releases the connection point and resets the fields, so a later add
 * sets them up again. Add and remove calls lock on the instance, so they run one at a time.
 */
namespace GalriNor
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Security;
  using System.Security.Permissions;
  using System.Threading;

  internal sealed partial class IBatchScoreEvents_EventProvider : IBatchScoreEvents_Event, IDisposable
  {
      // Methods
      public void add_KeyStatus(IBatchScoreEvents_KeyStatusEventHandler handler)
      {
          IBatchScoreEvents_SinkHelper helper;
          int cookie;
          bool lockTaken = false;
          try
          {
              // Locking on the instance makes Init, Advise and the list update one unit, so two
              // threads subscribing at once cannot both look up the connection point.
              Monitor.Enter(this, ref lockTaken);
              if (this.m_ConnectionPoint == null)
              {
                  // The connection point is looked up on the first subscription, and again after
                  // the last removal has reset it to null.
                  this.Init();
              }
              helper = new IBatchScoreEvents_SinkHelper();
              cookie = 0;
              // Advise returns the cookie that the matching remove method later passes to
              // Unadvise. Keeping the helper in the list ties it to that cookie for removal.
              this.m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_KeyStatusDelegate = handler;
              this.m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              if (lockTaken)
              {
                  Monitor.Exit(this);
              }
          }
      }

      /// <summary>
      /// Follows the same steps as add_KeyStatus, but the new helper carries only a DataDownload
      /// delegate, so every subscription gets its own advised sink.
      /// </summary>
      public void add_DataDownload(IBatchScoreEvents_DataDownloadEventHandler handler)
      {
          IBatchScoreEvents_SinkHelper helper;
          int cookie;
          bool lockTaken = false;
          try
          {
              Monitor.Enter(this, ref lockTaken);
              if (this.m_ConnectionPoint == null)
              {
                  this.Init();
              }
              helper = new IBatchScoreEvents_SinkHelper();
              cookie = 0;
              this.m_ConnectionPoint.Advise(helper, out cookie);
              helper.m_dwCookie = cookie;
              helper.m_DataDownloadDelegate = handler;
              this.m_aEventSinkHelpers.Add(helper);
          }
          finally
          {
              if (lockTaken)
              {
                  Monitor.Exit(this);
              }
          }
      }

      /// <summary>
      /// Callers hold the lock and call this only while m_ConnectionPoint is null. It asks the
      /// container for the connection point of the interface whose GUID is given here, then starts
      /// an empty helper list.
      /// </summary>
      private void Init()
      {
          IConnectionPoint point = null;
          Guid guid = new Guid(new byte[] { 0xf5, 0x40, 0x4c, 0x2d, 0xe5, 0x2c, 0x11, 0x41, 0xad, 0xab, 0x53, 0x40, 0xe9, 0x98, 0xf5, 0xa6 });
          this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
          this.m_ConnectionPoint = point;
          this.m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Scans the helpers in order and removes only the first whose KeyStatus delegate equals the
      /// handler, skipping helpers whose KeyStatus delegate is null. Nothing happens when the
      /// handler is not found or no list exists.
      /// </summary>
      public void remove_KeyStatus(IBatchScoreEvents_KeyStatusEventHandler handler)
      {
          int count;
          int index;
          IBatchScoreEvents_SinkHelper helper;
          bool lockTaken = false;
          try
          {
              Monitor.Enter(this, ref lockTaken);
              if (this.m_aEventSinkHelpers != null)
              {
                  count = this.m_aEventSinkHelpers.Count;
                  index = 0;
                  if (0 < count)
                  {
                      do
                      {
                          helper = (IBatchScoreEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                          if (helper.m_KeyStatusDelegate != null && helper.m_KeyStatusDelegate.Equals(handler))
                          {
                              this.m_aEventSinkHelpers.RemoveAt(index);
                              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                              // Count was read before RemoveAt, so count <= 1 means the list is
                              // now empty. For example, with one helper count is 1, so the
                              // connection point is released and both fields go back to null.
                              if (count <= 1)
                              {
                                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                  this.m_ConnectionPoint = null;
                                  this.m_aEventSinkHelpers = null;
                              }
                              break;
                          }
                          index++;
                      }
                      while (index < count);
                  }
              }
          }
          finally
          {
              if (lockTaken)
              {
                  Monitor.Exit(this);
              }
          }
      }

      /// <summary>
      /// Mirrors remove_KeyStatus for DataDownload delegates. Equals matches delegates by target
      /// and method, so a separately built but equal delegate still detaches one subscription.
      /// </summary>
      public void remove_DataDownload(IBatchScoreEvents_DataDownloadEventHandler handler)
      {
          int count;
          int index;
          IBatchScoreEvents_SinkHelper helper;
          bool lockTaken = false;
          try
          {
              Monitor.Enter(this, ref lockTaken);
              if (this.m_aEventSinkHelpers != null)
              {
                  count = this.m_aEventSinkHelpers.Count;
                  index = 0;
                  if (0 < count)
                  {
                      do
                      {
                          helper = (IBatchScoreEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                          if (helper.m_DataDownloadDelegate != null && helper.m_DataDownloadDelegate.Equals(handler))
                          {
                              this.m_aEventSinkHelpers.RemoveAt(index);
                              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                              if (count <= 1)
                              {
                                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                  this.m_ConnectionPoint = null;
                                  this.m_aEventSinkHelpers = null;
                              }
                              break;
                          }
                          index++;
                      }
                      while (index < count);
                  }
              }
          }
          finally
          {
              if (lockTaken)
              {
                  Monitor.Exit(this);
              }
          }
      }

      // Constructors
      public IBatchScoreEvents_EventProvider(object container)
      {
          // The cast throws at construction if the source object does not expose
          // IConnectionPointContainer.
          this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
      }

      /// <summary>
      /// Runs the finalizer logic directly, then tells the runtime not to run it again during
      /// collection.
      /// </summary>
      public void Dispose()
      {
          this.Finalize();
          GC.SuppressFinalize(this);
      }


      // Fields
      private IConnectionPointContainer m_ConnectionPointContainer;
      /// <summary>
      /// Holds the advised sink helpers; it is null before the first add and after the last
      /// removal.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// Null while no subscription is active; Init sets it and the last removal releases it.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;
  }
}
