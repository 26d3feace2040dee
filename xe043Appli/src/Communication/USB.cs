/*
 * Carries text commands over a serial port at 9600 baud, with the other SerialPort settings left
 * at their defaults. SendMsg discards unread input and writes the command followed by CR LF.
 * ReceiveMsg polls for characters until an LF arrives or the timeout passes, building the reply in
 * msgBuf and leaving failure text in errMsg.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;

namespace Communication
{    
    // USB用通信クラス
    class USB : Communication
    {
        SerialPort serialPort;      // シリアルポート

        public USB()
        {
            // 初期化
            msgBuf = "";
            errMsg = "";
        }

        //　[override]インタフェースを開始
        public override bool OpenInterface(string port)
        {
            bool ret = false;

            String baudrate = "9600";

            try
	        {
                // A new SerialPort is made on each open. A missing or busy port name throws on
                // Open, and the message goes to errMsg.
                serialPort = new SerialPort();
                serialPort.PortName = port;
		        serialPort.BaudRate = Convert.ToInt32(baudrate);
		        serialPort.Open();

		        ret = true;
	        }

            catch (Exception e)
	        {
		        errMsg = e.Message;
	        }
	

	        return ret;
        }

        //　[override]インタフェースを終了
        public override bool CloseInterface()
        {
            bool ret = false;

            try
	        {
                // Close is skipped for a port that is not open, but the object is disposed either
                // way.
                if (serialPort.IsOpen == true)
		        {
                    serialPort.Close();
		        }

                serialPort.Dispose();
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

            try
	        {
		        // Dropping leftover characters keeps an old reply from being taken as the answer
		        // to this command.
		        clearBuffer();

                strMsg += "\r\n";

		        serialPort.Write(strMsg);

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
            int val;

	        Stopwatch stopwatch1 = new Stopwatch();

	        try
	        {
		        msgBuf = "";

		        // ストップウォッチ
                stopwatch1.Start();

		        do
		        {
                    if (serialPort.BytesToRead > 0)
			        {
                        // ReadChar decodes one character using the port's encoding. CR is dropped
                        // and LF ends the reply, so "OK\r\n" gives "OK".
                        val = serialPort.ReadChar();

                        switch (val)
				        {
					        case '\n':
						        received = true;
						        break;
					
					        case '\r':
						        break;

					        default:
						        msgBuf += Convert.ToChar(val).ToString();
						        break;
				        }

                        // The break inside the switch only leaves the switch, so this second check
                        // is what ends the polling loop once LF is seen.
                        if (received == true)
                        {
                            break;
                        }
			        }
		        }
                while (stopwatch1.ElapsedMilliseconds <= timeout);

		        // With no LF within timeout milliseconds, the partial reply is discarded and
		        // errMsg becomes "Timeout".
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
	        while (serialPort.BytesToRead > 0)
	        {
                serialPort.ReadChar();
	        }
        }

    }
}
