/*
 * Defines integer constants for a HID packet exchange: byte offsets of header fields in request
 * and reply packets, offsets within LD-mode send and response buffers, and codes for commands,
 * config selectors, packet direction and device kind. The enums are nested in a class with no
 * state, so callers use them by casting to int.
 */
namespace Updater_Daltaza
{
    public class HidProtocol
    {
        public enum HidPacketRead : int
        {
            RESERVE = 0x00,            // Reserved
            PREFIX = 0x01,
            PACKET_ID = 0x02,
            LENGTH = 0x03,
            TYPE = 0x04,
            CMD = 0x05,
        };

        public enum HidKbSysSettingIndex : int
        {
            RESERVE = 0x00,            // Reserved
            PREFIX = 0x01,
            PACKET_ID = 0x02,
            LENGTH = 0x03,
            TYPE = 0x04,
            CMD = 0x05,
            RW = 0x06,
            MODE = 0x07,
            DATA = 0x08
        };
        /// <summary>
        /// Same offsets as HidKbSysSettingIndex, so one buffer layout serves both commands.
        /// </summary>
        public enum HidKbReadConfigIndex : int
        {
            RESERVE = 0x00,            // Reserved
            PREFIX = 0x01,
            PACKET_ID = 0x02,
            LENGTH = 0x03,
            TYPE = 0x04,
            CMD = 0x05,
            RW = 0x06,
            MODE = 0x07,
            DATA = 0x08
        };

        public enum LdModeRspIndex : int
        {
            CHECKSUM = 0x00,
            TEMP1 = 0x01,
            TEMP2 = 0x02,
            TEMP3 = 0x03,
            PACK_NO = 0x04,
            /// <summary>
            /// PID_NO and CONFIG_0 share offset 0x08 and so name the same bytes.
            /// </summary>
            PID_NO = 0x08,
            CONFIG_0 = 0x08,
            CONFIG_1 = 0x0C
        };

        public enum LDModeSendIndex : int
        {
            COMMAND = 0x00,
            SYNC_PACK_NO = 0x08,
            KEEP_UPDATA_DATA = 0x08,
            UPDATA_ADDR = 0x08,
            /// <summary>
            /// UPDATE_LEN sits four bytes after the shared 0x08 offset, and UPDATA_DATA four bytes
            /// after that.
            /// </summary>
            UPDATE_LEN = 0x0C,
            UPDATA_DATA = 0x10
        };

        public enum HidKeyboardReadConfig : int
        {
            VERSION = 0x1,
            CONFIG1 = 0x2,
            CONFIG2 = 0x3,
            CONFIG3 = 0x4,
            CONFIG4 = 0x5,
            CONFIG5 = 0x6,
            /// <summary>
            /// CONFIG_MAX repeats CONFIG5, so VERSION through CONFIG_MAX inclusive spans six
            /// selectors.
            /// </summary>
            CONFIG_MAX = 0x6
        };

        public enum HidKeyboardSysSetting : int
        {
            REBOOT = 0x1,
        };

        public enum HidKeyboardCmd : int
        {
            READ_CONFIG = 0x1,
            LED_CONTROL = 0x2,
            KEY_SETTING = 0x3,
            SYS_SETTING = 0x4,
        };

        public enum HidPacketType : int
        {
            WRITE = 0x00,
            READ = 0x01,
            REPLY = 0x02
        };

        public enum HidDeviceType : int
        {
            KEYBOARD = 1,
            MOUSE = 2,
        };

        public HidProtocol()
        {
        }
    }
}
