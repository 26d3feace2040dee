using System;

namespace IpcCommunication
{
    public class IpcInfo : MarshalByRefObject
    {
        /// <summary>
        /// Returning null gives the remoted object an infinite lease, so the other process can keep
        /// calling it for as long as the connection lasts instead of losing it when the default
        /// lease expires.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public class ClassFileInfoEventArg : System.EventArgs
        {
            private string comm = "";
            private string data = "";

            public string COMM
            {
                get
                {
                    return comm;
                }
                set
                {
                    comm = value;
                }
            }

            public string DATA
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            /// <summary>
            /// Null arguments are stored as given, replacing the empty-string defaults.
            /// </summary>
            public ClassFileInfoEventArg(string tmpComm, string tmpData)
            {
                comm = tmpComm;
                data = tmpData;
            }
        }

        //파일정보를 위한 Delegate 선언
        public delegate void CallEventHandler(ClassFileInfoEventArg e);
        public event CallEventHandler OnTrance;
        public void DataTrance(string tmpcomm, string tmpdata)
        {
            // With no subscriber the call is silently dropped. The handlers are taken once, so one
            // removed on another thread after the check is still called, never a null.
            CallEventHandler handler = OnTrance;
            if (handler != null)
            {
                handler(new ClassFileInfoEventArg(tmpcomm, tmpdata));
            }
        }
    }
}
