/*
 * Connects .NET event handlers to a COM event source through the connection-point protocol. The
 * constructor stores the source as a connection-point container. The first handler added to any
 * event calls Init, which looks up one connection point and creates the list of sink helpers.
 * Every add creates a new sink helper, advises it on that connection point, and records its cookie
 * and handler. Every remove finds the matching helper and unadvises it; when the last helper goes,
 * it releases the connection point and resets the state so a later add starts over. All add and
 * remove bodies lock on the instance, which guards the shared connection point and list.
 */
namespace GalriNor {
internal sealed partial class IExaminationEvents_EventProvider : IExaminationEvents_Event, System.IDisposable {
  /// <summary>
  /// Source object given to the constructor. Only Init reads it, and it is kept for the object's
  /// lifetime so Init can run again after a full reset.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Holds one sink helper per successful add across all events, in subscription order. It is null
  /// before the first add and again after the last remove, and is set and cleared together with
  /// m_ConnectionPoint.
  /// </summary>
  private System.Collections.ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means there is no live connection. Add bodies test this field to decide whether Init must
  /// run, while remove bodies test the list instead.
  /// </summary>
  private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
  /// <summary>
  /// Runs under the instance lock, from the add bodies only, and only while m_ConnectionPoint is
  /// null. It resolves the event interface ID built below into a connection point and starts an
  /// empty helper list.
  /// </summary>
  private void Init() {
    System.Runtime.InteropServices.ComTypes.IConnectionPoint pRetVal = null;
    System.Guid guid = new System.Guid(new byte[] { 0xfe,0x2b,0x0,0x54,0x72,0xd3,0x9,0x48,0x99,0xb3,0x49,0xf9,0xf8,0x22,0xd0,0xb4 });
    // FindConnectionPoint takes the ID by ref, so a local copy is passed. If the lookup fails,
    // standard interop raises an exception before m_ConnectionPoint is assigned, so it stays null
    // and the next add retries Init.
    m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pRetVal);
    m_ConnectionPoint = pRetVal;
    // A new list is made each time Init runs. Init only runs while m_ConnectionPoint is null,
    // which in this class happens only while the list is also null, so no live helper is dropped.
    m_aEventSinkHelpers = new System.Collections.ArrayList();
  }
  /// <summary>
  /// Handlers for ExamProgress. Every event below repeats this add and remove pattern, differing
  /// only in which delegate field of the sink helper is set and compared.
  /// </summary>
  public event GalriNor.IExaminationEvents_ExamProgressEventHandler ExamProgress {
    add {
      // Locking on the instance serializes all add and remove bodies of every event, so Init,
      // Advise, Unadvise and list changes from different threads do not interleave.
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        // Each handler gets its own sink helper and its own Advise, so the source sees one
        // connection per handler. This class sets only the ExamProgress delegate on this helper.
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        // Advise registers the helper with the source and returns a cookie for this connection. If
        // Advise throws, the helper is never added to the list, so no stale entry is left behind.
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        // The cookie is kept on the helper because the remove body needs this exact value for
        // Unadvise to end the same connection.
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_ExamProgressDelegate = value;
        // Adding the same handler twice yields two helpers and two connections, and each remove
        // takes away only one of them.
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        // A null list means nothing is subscribed. Removing a handler that was never added, or
        // removing after all were removed, does nothing.
        if (m_aEventSinkHelpers != null) {
          // count is read before RemoveAt, so count equal to one below means the list has just
          // become empty.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            // The null check skips helpers created for other events, which this class gave no
            // ExamProgress delegate. Delegate Equals matches the same target and method, so a
            // newly built but equivalent delegate also unsubscribes.
            if (iExaminationEvents_SinkHelper.m_ExamProgressDelegate != null && iExaminationEvents_SinkHelper.m_ExamProgressDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              // Unadvise with the stored cookie tells the source to stop calling this helper.
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              // Example: with helpers A and B in the list, removing A sees count 2, so the
              // connection point stays. Removing B next sees count 1, so the connection point is
              // released, both fields are nulled, and the next add calls Init again.
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Only the first matching helper is removed. Leaving the loop here also keeps index
              // from running past the end of the list, which is now one shorter than count.
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for ExamResult, using the helper's ExamResult delegate field. Subscribers of all
  /// events share one connection point and one list.
  /// </summary>
  public event GalriNor.IExaminationEvents_ExamResultEventHandler ExamResult {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_ExamResultDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_ExamResultDelegate != null && iExaminationEvents_SinkHelper.m_ExamResultDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              // The list is shared across events, so this release happens only when the removed
              // ExamResult helper was the last helper of any event.
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for ClearCounter, keyed on the helper's ClearCounter delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_ClearCounterEventHandler ClearCounter {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_ClearCounterDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            // The null check matters here because helpers added for the other events were not
            // given a ClearCounter delegate by this class.
            if (iExaminationEvents_SinkHelper.m_ClearCounterDelegate != null && iExaminationEvents_SinkHelper.m_ClearCounterDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for SubmittedAdvance, keyed on the helper's SubmittedAdvance delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_SubmittedAdvanceEventHandler SubmittedAdvance {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_SubmittedAdvanceDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_SubmittedAdvanceDelegate != null && iExaminationEvents_SinkHelper.m_SubmittedAdvanceDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              // Reaching this with count 1 means the SubmittedAdvance helper was the only
              // subscription left for any event.
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for SubmittedDataSN, keyed on the helper's SubmittedDataSN delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_SubmittedDataSNEventHandler SubmittedDataSN {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        // If this is the first add after a full reset, Init has just created a new connection
        // point, so the cookie belongs to that new connection.
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_SubmittedDataSNDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_SubmittedDataSNDelegate != null && iExaminationEvents_SinkHelper.m_SubmittedDataSNDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for OneQustionResult, keyed on the helper's OneQustionResult delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_OneQustionResultEventHandler OneQustionResult {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_OneQustionResultDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_OneQustionResultDelegate != null && iExaminationEvents_SinkHelper.m_OneQustionResultDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for DataDownload, keyed on the helper's DataDownload delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_DataDownloadEventHandler DataDownload {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_DataDownloadDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_DataDownloadDelegate != null && iExaminationEvents_SinkHelper.m_DataDownloadDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for ExamProgressSN, keyed on its own delegate field, separate from the
  /// ExamProgress field, so removing one never matches a helper of the other.
  /// </summary>
  public event GalriNor.IExaminationEvents_ExamProgressSNEventHandler ExamProgressSN {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_ExamProgressSNDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_ExamProgressSNDelegate != null && iExaminationEvents_SinkHelper.m_ExamProgressSNDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for ExamResultSN, keyed on the helper's ExamResultSN delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_ExamResultSNEventHandler ExamResultSN {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_ExamResultSNDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_ExamResultSNDelegate != null && iExaminationEvents_SinkHelper.m_ExamResultSNDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for DataDownloadSN, keyed on the helper's DataDownloadSN delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_DataDownloadSNEventHandler DataDownloadSN {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_DataDownloadSNDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_DataDownloadSNDelegate != null && iExaminationEvents_SinkHelper.m_DataDownloadSNDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Same pattern for BaseCmdStatus, keyed on the helper's BaseCmdStatus delegate field.
  /// </summary>
  public event GalriNor.IExaminationEvents_BaseCmdStatusEventHandler BaseCmdStatus {
    add {
      lock (this) {
        if (m_ConnectionPoint == null) {
          this.Init();
        }
        GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = new GalriNor.IExaminationEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(iExaminationEvents_SinkHelper, out cookie);
        iExaminationEvents_SinkHelper.m_dwCookie = cookie;
        iExaminationEvents_SinkHelper.m_BaseCmdStatusDelegate = value;
        m_aEventSinkHelpers.Add(iExaminationEvents_SinkHelper);
      }
    }
    remove {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index) {
            GalriNor.IExaminationEvents_SinkHelper iExaminationEvents_SinkHelper = (GalriNor.IExaminationEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (iExaminationEvents_SinkHelper.m_BaseCmdStatusDelegate != null && iExaminationEvents_SinkHelper.m_BaseCmdStatusDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(iExaminationEvents_SinkHelper.m_dwCookie);
              // As in every remove body, releasing and nulling both fields here returns the object
              // to the state it had before its first add.
              if (count == 1) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Takes the COM event source. The object is only stored here; no connection is made until the
  /// first handler is added.
  /// </summary>
  public IExaminationEvents_EventProvider(object container) {
    // An object that does not support the container interface fails this cast with
    // InvalidCastException. A null passes and fails only on the first add, when Init calls through
    // it.
    m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
  }
  /// <summary>
  /// Runs the class's Finalize method directly, then tells the garbage collector not to run the
  /// finalizer for this object as well.
  /// </summary>
  public void Dispose() {
    Finalize();
    // Suppressing finalization after the explicit call keeps the cleanup from running a second
    // time when the object is collected.
    System.GC.SuppressFinalize(this);
  }
}
}
