/*
 * Base for instrument links whose open, close, send and receive methods are virtual and return
 * false here, so real traffic happens only in overrides such as USB and LAN. SendQueryMsg chains
 * SendMsg and, for queries, ReceiveMsg. The overrides leave the reply in msgBuf and failure text
 * in errMsg, which callers read through MsgBuf and ErrMsg after each call.
 */
using System;

namespace Communication
{
    // 通信インターフェース用クラス(親)
    class Communication
    {	
        /// <summary>
        /// Timeouts are in milliseconds.
        /// </summary>
        public const long DEF_TIMEOUT = 1000;   //[ms]
        public const long LONG_TIMEOUT = 10000; //[ms]

        protected string msgBuf;	
        protected string errMsg; 

        public string MsgBuf { get { return msgBuf; } }
        public string ErrMsg { get { return errMsg; } }
    
        // インタフェースを開始
        public virtual bool OpenInterface(string port)
        {
            return false;
        }

        public virtual bool OpenInterface(string ipaddress, string port)
        {
            return false;
        }

        public virtual bool CloseInterface()
        {
            return false;
        }  

        // コマンドを送信
        protected virtual bool SendMsg(string strMsg)
        {
            return false;
        }

        // レスポンスを受信
        protected virtual bool ReceiveMsg(long timeout = DEF_TIMEOUT)
        {
            return false;
        }

        // 送信＆受信
        public bool SendQueryMsg(string strMsg, long timeout = DEF_TIMEOUT){
            bool ret = false;

            ret = SendMsg(strMsg);

            if (ret == true)
            {
                // A command with no '?' expects no reply, so the send result alone is returned:
                // ":SYST:HEAD:CHAN OFF" returns right after SendMsg, while "*ESR?" waits up to
                // timeout for a line.
                if (strMsg.IndexOf('?') != (-1))
                {
                    ret = ReceiveMsg(timeout);
                }
            }

            return ret;
        }       
    }
}
