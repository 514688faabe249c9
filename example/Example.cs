/*
 * Builds three 64-byte HID packets through the protocol's index and command enums and prints each
 * as hex. It then decodes a sample reply header and a loader response using the same indexes.
 */
#:project ../src/HidProtocol.csproj
using static Updater_Daltaza.HidProtocol;

var readVersion = new byte[64];
readVersion[(int)HidKbReadConfigIndex.TYPE] = (byte)HidPacketType.READ;
readVersion[(int)HidKbReadConfigIndex.CMD] = (byte)HidKeyboardCmd.READ_CONFIG;
readVersion[(int)HidKbReadConfigIndex.MODE] = (byte)HidKeyboardReadConfig.VERSION;
var reboot = new byte[64];
reboot[(int)HidKbSysSettingIndex.TYPE] = (byte)HidPacketType.WRITE;
reboot[(int)HidKbSysSettingIndex.CMD] = (byte)HidKeyboardCmd.SYS_SETTING;
reboot[(int)HidKbSysSettingIndex.MODE] = (byte)HidKeyboardSysSetting.REBOOT;
var update = new byte[64];
// The address and length go in as four-byte words at offsets 8 and 12 in BitConverter byte order,
// so 0x1000 shows as 00100000 on a little-endian host.
BitConverter.GetBytes(0x1000).CopyTo(update, (int)LDModeSendIndex.UPDATA_ADDR);
BitConverter.GetBytes(48).CopyTo(update, (int)LDModeSendIndex.UPDATE_LEN);
// The data starts at offset 16, so 48 bytes run exactly to the end of the 64-byte buffer.
Array.Fill(update, (byte)0xAA, (int)LDModeSendIndex.UPDATA_DATA, 48);
foreach (var packet in new[] { readVersion, reboot, update })
    Console.WriteLine(Convert.ToHexString(packet));

var reply = Convert.FromHexString("0000000002010001");
var response = Convert.FromHexString("000000000100000000510000");
// Type and command come from reply bytes 4 and 5. The packet number (1) comes from response bytes
// 4 to 7, and the pid from bytes 8 to 11, printed as 5100.
Console.WriteLine($"{(HidPacketType)reply[(int)HidPacketRead.TYPE]} {(HidKeyboardCmd)reply[(int)HidPacketRead.CMD]}, packet {BitConverter.ToInt32(response, (int)LdModeRspIndex.PACK_NO)}, pid {BitConverter.ToInt32(response, (int)LdModeRspIndex.PID_NO):X}");
