/*
 * Wraps one measuring device reached over a serial port or a TCP connection. The caller picks the
 * link with SelectInterface, may change the port or address with SetUSB or SetLAN, and then calls
 * OpenInterface, which creates the matching interface object and initialises the device. Queries
 * go through SendQueryMsg, which locks the interface object and keeps the reply in ReceiveBuf;
 * unless told not to, it also reads the standard event status register, so an execution or command
 * error makes the result false and sets ErrorMsg. Initialisation stores the device's channel
 * header setting in the shared application settings, switches the header off, and reads the
 * identity reply into model, serial and version.
 */
using System;
using static Communication.Communication;

namespace Communication
{
    // 通信コマンド用デバイスクラス
    class Device
    {
        /// <summary>
        /// Connection settings read by OpenInterface. The constructor gives them placeholder values
        /// until SetUSB or SetLAN replaces them.
        /// </summary>
        string usbPort;		
        string ipAddress;		
        string ipPort;

        // 通信インタフェース
        Communication intf;		

        // デバイス情報
        MODEL modelName;	    
        /// <summary>
        /// Filled by Getmodel from the "*IDN?" reply: modelID gets the whole reply, and serial and
        /// version get its third and fourth comma-separated fields.
        /// </summary>
        string modelID;		
        string modelSerial;	
        string modelVersion;
	    /// <summary>
	    /// Set only by SelectInterface. OpenInterface returns false when it is neither USB nor LAN.
	    /// </summary>
	    protected COMMTYPE selectedCommtype;

	    /// <summary>
	    /// receiveBuf holds the last reply handed to callers and errorMsg the last failure text.
	    /// errorMsg is not cleared on success, so it may describe an earlier call.
	    /// </summary>
	    private string receiveBuf;
	    private string errorMsg;
        
        // getter
        public string ModelID { get { return modelID; } }
        public MODEL  ModelName { get { return modelName; } }
        public string ModelSerial { get { return modelSerial; } }
        public string ModelVersion { get { return modelVersion; } }
        public COMMTYPE SelectedCommtype{get { return selectedCommtype; }}

        // コンストラクタ
        public Device()
        {
            // ダミー初期化
            usbPort = "COM1";	
            ipAddress = "192.168.0.1";
            ipPort = "3500";
        }

        // 受信したデータを格納する変数
        public string ReceiveBuf{get{ return receiveBuf; }}
        public string ErrorMsg{get{ return errorMsg; }}

	    // インタフェースアクセス用
        // インタフェースを開始
        public bool OpenInterface()
        {
            // Each call builds a new interface object from the current settings, so
            // SelectInterface and SetUSB or SetLAN must come first. The device is initialised only
            // after the link has opened.
            bool ret = false;

            switch (selectedCommtype)
            {
                case COMMTYPE.USB:
                    intf = new USB();

                    ret = intf.OpenInterface(usbPort);
                    break;

                case COMMTYPE.LAN:
                    intf = new LAN();
                    ret = intf.OpenInterface(ipAddress, ipPort);
                    break;

                default:
                    ret = false;
                    break;
            }

            if (ret == true)
            {
                ret = Initialise();
            }

            return ret;
        }

        /// <summary>
        /// Needs an earlier OpenInterface, since it works on the interface object that call
        /// created.
        /// </summary>
        public bool CloseInterface()
        {
            bool ret = false;

            ret = intf.CloseInterface();

            return ret;
        }

        // コマンドを送信: check=true ESRで確認
        public bool SendQueryMsg(string strMsg, long timeout = DEF_TIMEOUT, bool check = true)
        {
            // Requires an open interface. The lock is taken on the interface object, so a query
            // and its status check from one caller do not interleave with another caller's.
            bool ret = false;

            lock(intf){
                ret = intf.SendQueryMsg(strMsg, timeout);

                if (ret == true)
                {
                    // The reply is copied before CheckESR sends "*ESR?", because reading
                    // intf.MsgBuf after that query gives the status reply instead.
                    receiveBuf = intf.MsgBuf;

                    if (check == true)
                    {
                        // With check true, a reply can still end as false when the status register
                        // reports an error; receiveBuf then keeps the reply.
                        ret = CheckESR();
                    }
                }
                else
                {
                    receiveBuf = "";
                    errorMsg = intf.ErrMsg;
                }
            }
            return ret;
        }

        // ステータスによってエラーが発生したか
        bool CheckESR()
        {
            // Reads the status register as a decimal byte. The execution-error bit is tested
            // before the command-error bit, so when both are set ErrorMsg names the execution
            // error. A reply that is not a number from 0 to 255 counts as a failure.
            bool ret = false;

            ret = intf.SendQueryMsg("*ESR?", DEF_TIMEOUT);

            byte esrVal;

            if (StringExtensions.TryParse.StringToValue(intf.MsgBuf,out esrVal) == true)
            {
                if (((ESR)esrVal & ESR.EXE) == ESR.EXE)
                {
                    errorMsg = "実行エラー";

                    ret = false;
                }
                else if (((ESR)esrVal & ESR.CME) == ESR.CME)
                {
                    errorMsg = "コマンドエラー";

                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            else
            {
                ret = false;
                errorMsg = "ESRコマンドエラー";
            }

            return ret;
        }

        // インタフェースを選択
        public bool SelectInterface(COMMTYPE commtype)
        {
            bool ret = false;
            // Only USB and LAN are accepted. Any other value leaves the current choice unchanged
            // and returns false.
            switch (commtype)
            {
                case COMMTYPE.USB:
                    selectedCommtype = commtype;
                    ret = true;
                    break;

                case COMMTYPE.LAN:
                    selectedCommtype = commtype;
                    ret = true;
                    break;

                default:
                    ret = false;
                    break;
            }
            return ret;
        }

        // USBを設定
        public bool SetUSB(string comport)
        {
            bool ret = false;

            // Only stored; it takes effect at the next OpenInterface, and the method always
            // returns true.
            usbPort = comport;

            ret = true;

            return ret;
        }

        // LANを設定
        public bool SetLAN(string ipaddress, string ipport)
        {
            bool ret = false;

            // Only stored for the next OpenInterface; the address is not checked here, and the
            // method always returns true.
            ipAddress = ipaddress;
            ipPort = ipport;

            ret = true;

            return ret;
        }

        // 通信インタフェース初期化
        protected bool Initialise()
        {
            bool ret = true;

            // The loop runs only once, so this works like an if. The model is read either way;
            // both InitHeader and Getmodel must succeed.
            while (ret)
            {
                ret = InitHeader();
                ret = Getmodel() && ret;

                break;
            }

            return ret;
        }

        /// <summary>
        /// Sends "*IDN?" without the status check and splits the reply at commas: field 1 chooses
        /// the model, field 2 is the serial and field 3 the version. For example,
        /// "MAKER,3504,123,V1.00" gives IM3504, serial "123" and version "V1.00".
        /// </summary>
        protected bool Getmodel()
        {
            bool ret = false;
            string[] words;

            ret = SendQueryMsg("*IDN?", DEF_TIMEOUT, false);

            if (ret == true)
            {
                try
                {
	                modelID = receiveBuf;

	                words = modelID.Split(',');

                    // The field "3504" maps to IM3504, the other known fields match their enum
                    // names, and anything else becomes OTHER.
                    switch (words[1])
                    {
                        case "XM043":
				            modelName = MODEL.XM043;
                            break;

                        case "3504":
                            modelName = MODEL.IM3504;
                            break;

                        case "XE458":
				            modelName = MODEL.XE458;
                            break;

                        case "IM2730":
				            modelName = MODEL.IM2730;
                            break;

                        default:
                            modelName = MODEL.OTHER;
                            break;
                    }

	                modelSerial = words[2];
                    modelVersion = words[3];

	                ret = true;
                }

                catch
                {
	                // A reply with fewer than four fields throws on indexing and lands here, after
	                // modelID, and possibly modelName, has already been overwritten.
	                ret = false;
                }

            }
            else
            {
                return false;
            }

            return ret;
        }

        protected bool InitHeader()
        {
            // The current header setting is saved before it is changed; if the query or its status
            // check fails, "OFF" is saved instead. The return value depends only on the OFF
            // command.
            if (SendQueryMsg(":SYST:HEAD:CHAN?", DEF_TIMEOUT, true) == true)
            {
	            xe043Appli.Setting.SettingbackupDataString.ChHeader = receiveBuf;
            }
            else
            {
	            xe043Appli.Setting.SettingbackupDataString.ChHeader = "OFF";
            }

            bool ret = SendQueryMsg(":SYST:HEAD:CHAN OFF", DEF_TIMEOUT, true);

            return ret;
        }
    }
}
