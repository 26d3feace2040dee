/*
 * Holds a decimal port number and a TERM value for system settings.
 */
namespace xe043Appli
{
    class SettingSystemData
    {
        public decimal Port { get; set; }

        public TERM Term { get; set; }
    }
}
