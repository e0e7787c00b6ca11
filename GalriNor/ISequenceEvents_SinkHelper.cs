/*
 * Receives ISequenceEvents calls from the COM object and passes each to the delegate its provider
 * set; each subscription gets its own instance.
 */
using System;
using System.Runtime.InteropServices;
namespace GalriNor {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class ISequenceEvents_SinkHelper : ISequenceEvents {
        
        public ISequenceEvents_KeyStatusEventHandler m_KeyStatusDelegate;
        
        public ISequenceEvents_KeyStatusSNEventHandler m_KeyStatusSNDelegate;
        
        public ISequenceEvents_KeyStatusAndQuestionIDEventHandler m_KeyStatusAndQuestionIDDelegate;

        /// <summary>
        /// Cookie from Advise, which the provider hands to Unadvise when removing this sink.
        /// </summary>
        public int m_dwCookie;

        public void KeyStatus(System.String Status, int QuestionID, string SN, double dDateTime) {
            // A call for an event with no delegate set is dropped without error.
            if ((this.m_KeyStatusDelegate != null)) {
                this.m_KeyStatusDelegate(Status, QuestionID, SN, dDateTime);
                return;
            }
        }
        
        public void KeyStatusSN(System.String Status, string StartSN, string EndSN, double dDateTime) {
            if ((this.m_KeyStatusSNDelegate != null)) {
                this.m_KeyStatusSNDelegate(Status, StartSN, EndSN, dDateTime);
                return;
            }
        }
        
        public void KeyStatusAndQuestionID(System.String Status, int QuestionID, string SN, double dDateTime, int ID) {
            if ((this.m_KeyStatusAndQuestionIDDelegate != null)) {
                this.m_KeyStatusAndQuestionIDDelegate(Status, QuestionID, SN, dDateTime, ID);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; every field starts empty until the
        /// provider sets one.
        /// </summary>
        internal ISequenceEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyStatusDelegate = null;
            this.m_KeyStatusSNDelegate = null;
            this.m_KeyStatusAndQuestionIDDelegate = null;
        }
    }
}
