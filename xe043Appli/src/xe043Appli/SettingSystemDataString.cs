/*
 * Holds system and network settings as strings: IP address, subnet mask, gateway, port, MAC
 * address and TERM.
 */
namespace xe043Appli
{
    class SettingSystemDataString
    {
        public string IP { get; set; }
        
        public string Sub { get; set; }

        public string Gatway { get; set; }

        public string Port { get; set; }

        public string MAC { get; set; }

        public string Term { get; set; }
    }
}
