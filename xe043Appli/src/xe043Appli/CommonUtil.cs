/*
 * Finds devices by asking WMI for every Win32_PnPEntity and filtering names or device IDs with a
 * regular expression, turns a chosen entry back into a port name, and sets the UI language from
 * the application settings. The list methods build display strings, some tagged with a serial
 * number cut from PNPDeviceID. GetPortNumber reverses this by extracting the "COMn" text inside
 * the parentheses. Each list call runs a fresh WMI query and keeps no state between calls.
 */
using System;
using System.Collections;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace xe043Appli
{
    class COM
    {
        // DeviceManagerからHiokiデバイスのポート名を取得するメソッドが入っている
        /// <summary>
        /// HIOKIのデバイス名のみ取得する
        /// </summary>
        /// <returns>string</returns>
        public string[] GetDeviceNames_BRILAVEL()
        {
            ArrayList retList = new ArrayList();
            // Matching is case-sensitive and may hit anywhere in the Name.
            Regex regex = new Regex("BRILAVEL");

            ManagementClass devices = new ManagementClass("Win32_PnPEntity");
            // GetInstances enumerates every Plug and Play entity on the machine, not only ports,
            // so the loop visits each one and filters by hand.
            ManagementObjectCollection devicesC = devices.GetInstances();

            foreach (ManagementObject obj in devicesC)
            {
                Object deviceIDReaded = obj.GetPropertyValue("Name");
                Object TmpPNPDeviceID = obj.GetPropertyValue("PNPDeviceID");
                if (deviceIDReaded != null)
                {
                    string device = deviceIDReaded.ToString();
                    // PNPDeviceID is taken to be non-null whenever Name is present. A null value
                    // would throw here, outside the try.
                    string strSerial = TmpPNPDeviceID.ToString();

                    // The third backslash-separated part of the PNP ID is shown as the serial
                    // number. When there are fewer parts, the IndexOutOfRange is caught and the
                    // name is listed without a serial.
                    string[] words = strSerial.Split('\\');
                    try
                    {
                        if (regex.IsMatch(device))
                        {
                            // A PNPDeviceID of "USB\VID_1\XYZ" splits into three parts, so the
                            // entry becomes the name followed by "  [ Serial No.XYZ ]".
                            retList.Add(device + "  [ Serial No." + words[2] + " ]");
                        }
                    }
                    catch
                    {
                        if (regex.IsMatch(device))
                        {
                            retList.Add(device);
                        }
                    }
                }
                // Each ManagementObject is disposed once its properties are read, and the
                // collection and class after the loop.
                obj.Dispose();
            }
            devicesC.Dispose();
            devices.Dispose();

            // The ArrayList is copied into a string array in enumeration order. An empty result
            // gives null rather than an empty array, so callers must check for null.
            if (retList.Count > 0)
            {
                string[] retArray = new string[retList.Count];
                int cnt = 0;
                foreach (Object ob in retList)
                {
                    retArray[cnt++] = ob.ToString();
                }
                return retArray;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// COMポートの全てのデバイス名を取得
        /// </summary>
        /// <returns>string</returns>
        public string[] GetDeviceNames_ALL()
        {
            ArrayList retList = new ArrayList();
            // "COM" matches anywhere in the name, so any device whose name contains "COM" is
            // listed, not only COM ports.
            Regex regex = new Regex("COM");

            ManagementClass devices = new ManagementClass("Win32_PnPEntity");
            ManagementObjectCollection devicesC = devices.GetInstances();
            foreach (ManagementObject obj in devicesC)
            {
                Object deviceIDReaded = obj.GetPropertyValue("Name");
                if (deviceIDReaded != null)
                {
                    string device = deviceIDReaded.ToString();
                    // "Communications Port (COM1)" is listed, but a name with only a lowercase
                    // "com" is not.
                    if (regex.IsMatch(device))
                    {
                        retList.Add(device);
                    }
                }
                obj.Dispose();
            }
            devicesC.Dispose();
            devices.Dispose();

            // COM20 すぐにシリアルを開ける環境を作る
            // windows Update 時にカーソルを出すため
            retList.Add("(COM20)");

            // Because "(COM20)" is always appended, Count is at least one and this method never
            // returns null. That entry holds only the bracketed port, which GetPortNumber turns
            // into "COM20".
            if (retList.Count > 0)
            {
                string[] retArray = new string[retList.Count];
                int cnt = 0;
                foreach (Object ob in retList)
                {
                    retArray[cnt++] = ob.ToString();
                }
                return retArray;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 任意の文字列でフィルタリングしたデバイス名を取得
        /// </summary>
        /// <param name="vendor"></param>
        /// <returns>string</returns>
        public string[] GetDeviceNames_Vendor(string vendor)
        {
            ArrayList retList = new ArrayList();
            // vendor is used as a regular expression, so metacharacters in it change the match,
            // and a null or invalid pattern throws.
            Regex regex = new Regex(vendor);

            ManagementClass devices = new ManagementClass("Win32_PnPEntity");
            ManagementObjectCollection devicesC = devices.GetInstances();

            foreach (ManagementObject obj in devicesC)
            {
                Object deviceIDReaded = obj.GetPropertyValue("Name");
                // The vendor pattern is tested against DeviceID. Name is used only for the
                // displayed text.
                Object DeviceIDReade = obj.GetPropertyValue("DeviceID");
                Object TmpPNPDeviceID = obj.GetPropertyValue("PNPDeviceID");
                if (deviceIDReaded != null)
                {
                    // The filter checks DeviceID, not Name. A device that has a Name but a null
                    // DeviceID throws here.
                    string didread = DeviceIDReade.ToString();
                    string device = deviceIDReaded.ToString();
                    string strSerial = TmpPNPDeviceID.ToString();

                    string[] words = strSerial.Split('\\');
                    try
                    {
                        if (regex.IsMatch(didread))
                        {
                            retList.Add(device + "  [ Serial No." + words[2] + " ]");
                        }
                    }
                    catch
                    {
                        if (regex.IsMatch(didread))
                        {
                            retList.Add(device);
                        }
                    }
                }
                obj.Dispose();
            }
            devicesC.Dispose();
            devices.Dispose();

            if (retList.Count > 0)
            {
                string[] retArray = new string[retList.Count];
                int cnt = 0;
                foreach (Object ob in retList)
                {
                    retArray[cnt++] = ob.ToString();
                }
                return retArray;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Portの番号のみ取り出す"(COM**)
        /// </summary>
        /// <param name="DeviceName"></param>
        /// <returns>string</returns>
        public string GetPortNumber(string DeviceName)
        {
            string strRet = "";

            // Takes the text after the first "(COM" up to the last ")". For "USB Serial Device
            // (COM3)  [ Serial No.XYZ ]", idx1 points at "(", idx2 at the ")" after "3", and the
            // result is "COM3". The serial suffix uses square brackets, so it does not move idx2
            // unless the serial itself holds a ")".
            int idx1 = DeviceName.IndexOf("(COM");
            int idx2 = DeviceName.LastIndexOf(")");

            strRet = DeviceName.Substring(idx1 + 1, idx2 - idx1 - 1);

            return strRet;
        }
    }

    class CommonUtil
    {
        /// <summary>
        /// 各画面開始前処理
        /// </summary>
        public static void Initialise()
        {
            try
            {
                CultureInfo culture;

                // "Auto" follows the operating system's current culture, and any other value is
                // taken as a culture name such as "ja-JP". An unknown name throws
                // CultureNotFoundException, which the empty catch swallows, so the thread keeps
                // its previous UI culture.
                if (Properties.Settings.Default.Language == "Auto")
                {
                    culture = new CultureInfo(CultureInfo.CurrentCulture.Name);
                }
                else
                {
                    culture = new CultureInfo(Properties.Settings.Default.Language);
                }
                // Only CurrentUICulture changes, so resource lookups switch language while number
                // and date formatting still follow CurrentCulture. Other threads keep their own
                // culture.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            catch (Exception)
            {
            }
        }
    }
}
