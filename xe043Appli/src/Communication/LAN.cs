/*
 * Carries text commands over a TCP connection. OpenInterface connects to a parsed IP address and
 * port, and SendMsg first drains unread bytes, then writes the command followed by CR LF.
 * ReceiveMsg polls the stream until an LF arrives or the timeout passes, building the reply in
 * msgBuf, and failures leave their text in errMsg.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

namespace Communication
{   
    // LAN用通信クラス
    class LAN : Communication
    {
        TcpClient LanSocket;    // TCPクライアント

        public LAN()
        {
            // 初期化
            msgBuf = "";
            errMsg = "";
        }

        //　[override]インタフェースを開始
        public override bool OpenInterface(string ipaddress, string port)
        {
            bool ret = false;

            // TryParse overwrites this start value. A string that is not an IP address returns
            // false without setting errMsg, while a non-numeric port or a refused connection
            // throws and is caught.
            IPAddress address = new IPAddress(0);

            try 
            {
	            if (IPAddress.TryParse(ipaddress,out address) == true)
                {
                    LanSocket = new TcpClient();

                    LanSocket.Connect(address, Convert.ToInt32(port));
                    ret = true;
                }
            }
	        catch (Exception e) 
            {
		        errMsg = e.Message;
		        // The socket of a failed attempt is released.
		        if (LanSocket != null) LanSocket.Close();
            }

            return ret;
        }

        //　[override]インタフェースを終了
        public override bool CloseInterface()
        {
            bool ret = false;

	        try 
            {
		        LanSocket.Close();
		        ret = true;
	        }
	        catch (Exception e) 
            {
		        errMsg = e.Message;
	        }

	        return ret;
        }

        //　[override] コマンドを送信
        protected override bool SendMsg(string strMsg)
        {
            bool ret = false;
            
            Byte[] val = new Byte[1024];

            try
	        {
		        // Discarding leftover bytes keeps an old reply from being read as the answer to
		        // this command.
		        clearBuffer();

                strMsg += "\r\n";

		        // Encoding.Default is the platform's default encoding, so how characters outside
		        // ASCII are sent depends on the machine.
		        val = System.Text.Encoding.Default.GetBytes(strMsg);

                LanSocket.GetStream().Write(val, 0, val.Length);

		        ret = true;
	        }
            catch (Exception e)
	        {
		        errMsg = e.Message;
	        }

	        return ret;
        }

        //　[override] レスポンスを受信
        protected override bool ReceiveMsg(long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
            bool received = false;

            Byte[] val = new Byte[1024];

	        Stopwatch stopwatch1 = new Stopwatch();

	        try
	        {
		        msgBuf = "";

                stopwatch1.Start();

		        do
		        {
                    // Reads one byte per pass: LF ends the reply, CR is dropped and every other
                    // byte is added as one char, so "1.23\r\n" becomes "1.23". Bytes after the LF
                    // stay unread until the next clearBuffer.
                    if (LanSocket.GetStream().DataAvailable == true)
			        {                       
                        LanSocket.GetStream().Read(val,0,1);

                        if (Convert.ToChar(val[0]) == '\n')
				        {
                            received = true;
					        break;
				        }
				        else if (Convert.ToChar(val[0]) == '\r')
				        {
				        }
				        else
				        {
					        msgBuf += Convert.ToChar(val[0]).ToString();
				        }
			        }
		        }
                while (stopwatch1.ElapsedMilliseconds <= timeout);

		        // The loop runs while elapsed time is at most timeout milliseconds. With no LF by
		        // then, the partial reply is dropped.
		        if (received == false)
		        {
			        msgBuf = "";
			        errMsg = "Timeout";
			        return ret;
		        }

		        stopwatch1.Stop();

		        ret = true;
	        }
	        catch (Exception e)
	        {
		        msgBuf = "";
		        errMsg = e.Message;
	        }

	        return ret;
        }

        void clearBuffer()
        {
            // Only the first byte of this buffer is used; bytes are read one at a time until none
            // are available.
            Byte[] val = new Byte[1024];

            while (LanSocket.GetStream().DataAvailable == true)
	        {
                LanSocket.GetStream().Read(val, 0, 1);
	        }
        }

    }
}
