/*
 * Receives the seven IVoteEvents callbacks and forwards each one, with its arguments unchanged, to
 * a matching delegate field, so a callback whose field is null is silently dropped. All state is
 * those public delegate fields plus an integer cookie. The internal constructor starts every field
 * at null or zero, and handlers take effect once they are assigned to the fields.
 */
using System;
using System.Runtime.InteropServices;
namespace GalriNor {
    /// <summary>
    /// FHidden marks the type as hidden in a type library, and ClassInterfaceType.None stops COM
    /// from generating a class interface, so callers reach it only through IVoteEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IVoteEvents_SinkHelper : IVoteEvents {
        
        /// <summary>
        /// Each delegate field below serves exactly one callback method, and null means that event
        /// is ignored.
        /// </summary>
        public IVoteEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        
        public IVoteEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        
        public IVoteEvents_DataDownloadEventHandler m_DataDownloadDelegate;
        
        public IVoteEvents_DataDownloadSNEventHandler m_DataDownloadSNDelegate;
        
        public IVoteEvents_KeyBallotStatusEventHandler m_KeyBallotStatusDelegate;
        
        public IVoteEvents_KeyBallotStatusSNEventHandler m_KeyBallotStatusSNDelegate;
        
        public IVoteEvents_KeyCleanRecordEventHandler m_KeyCleanRecordDelegate;
        
        /// <summary>
        /// Starts at 0, and nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Copying nothing, this passes Status, QuestionID and SN straight to the handler, and
        /// returns without effect if none is set.
        /// </summary>
        public void KeyStatus(System.String Status, int QuestionID, string SN) {
            if ((this.m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(Status, QuestionID, SN);
                return;
            }
        }
        
        public void KeyStatusSN(System.String Status, string StartSN, string EndSN, double dDateTime) {
            if ((this.m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(Status, StartSN, EndSN, dDateTime);
                return;
            }
        }
        
        public void DataDownload(int Maxnum, int cur, System.String Status) {
            if ((this.m_DataDownloadDelegate != null)) {
                this.m_DataDownloadDelegate(Maxnum, cur, Status);
                return;
            }
        }
        
        public void DataDownloadSN(System.String StartFlag, int cur, string SN) {
            if ((this.m_DataDownloadSNDelegate != null)) {
                this.m_DataDownloadSNDelegate(StartFlag, cur, SN);
                return;
            }
        }
        
        /// <summary>
        /// Each of the five arguments, including the double dDateTime, is passed on unconverted.
        /// </summary>
        public void KeyBallotStatus(System.String Status, int QuestionID, string strAnswer, string SN, double dDateTime) {
            if ((this.m_KeyBallotStatusDelegate != null)) {
                this.m_KeyBallotStatusDelegate(Status, QuestionID, strAnswer, SN, dDateTime);
                return;
            }
        }
        
        /// <summary>
        /// The parameter names are passed in the same order as the handler's arguments, so any
        /// reordering must change both.
        /// </summary>
        public void KeyBallotStatusSN(System.String staturaw, string strSN, string strAnser, string strstatu, double dDateTime) {
            if ((this.m_KeyBallotStatusSNDelegate != null)) {
                this.m_KeyBallotStatusSNDelegate(staturaw, strSN, strAnser, strstatu, dDateTime);
                return;
            }
        }
        
        public void KeyCleanRecord(int KeyID, int CleanStatus) {
            if ((this.m_KeyCleanRecordDelegate != null)) {
                this.m_KeyCleanRecordDelegate(KeyID, CleanStatus);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create the helper, and every handler
        /// starts unset until a caller assigns it.
        /// </summary>
        internal IVoteEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_DataDownloadDelegate = null;
            this.m_DataDownloadSNDelegate = null;
            this.m_KeyBallotStatusDelegate = null;
            this.m_KeyBallotStatusSNDelegate = null;
            this.m_KeyCleanRecordDelegate = null;
        }
    }
}
