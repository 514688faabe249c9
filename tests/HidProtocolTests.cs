/*
 * Checks the byte layout the protocol enums describe by filling 64-byte buffers through them and
 * comparing slices or hex strings with expected bytes. Each test builds its own buffer, so the
 * tests share no state and need no order.
 */
using System;
using Xunit;
using static Updater_Daltaza.HidProtocol;

public class HidProtocolTests
{
    [Fact]
    public void ReadConfigRequestAndReplyHeader()
    {
        var packet = new byte[64];
        packet[(int)HidKbReadConfigIndex.TYPE] = (byte)HidPacketType.READ;
        packet[(int)HidKbReadConfigIndex.CMD] = (byte)HidKeyboardCmd.READ_CONFIG;
        packet[(int)HidKbReadConfigIndex.MODE] = (byte)HidKeyboardReadConfig.CONFIG_MAX;
        // Type and command land at bytes 4 and 5 and the mode at byte 7, leaving byte 6 zero;
        // CONFIG_MAX writes 6.
        Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 1, 0, 6 }, packet[..8]);
        Assert.Equal(HidKeyboardReadConfig.CONFIG5, HidKeyboardReadConfig.CONFIG_MAX);
        // The generic read-packet indexes must reach the same two bytes as the read-config ones.
        Assert.Equal(packet[4..6], new[] { packet[(int)HidPacketRead.TYPE], packet[(int)HidPacketRead.CMD] });
    }

    [Fact]
    public void RebootRequestLaysOutSysSetting()
    {
        var packet = new byte[64];
        packet[(int)HidKbSysSettingIndex.CMD] = (byte)HidKeyboardCmd.SYS_SETTING;
        packet[(int)HidKbSysSettingIndex.MODE] = (byte)HidKeyboardSysSetting.REBOOT;
        // TYPE is not set here, so byte 4 stays 0.
        Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 4, 0, 1 }, packet[..8]);
    }

    [Fact]
    public void LoaderWordsDoNotOverlap()
    {
        var packet = new byte[64];
        BitConverter.GetBytes(0x1000).CopyTo(packet, (int)LDModeSendIndex.UPDATA_ADDR);
        BitConverter.GetBytes(48).CopyTo(packet, (int)LDModeSendIndex.UPDATE_LEN);
        Array.Fill(packet, (byte)0xAA, (int)LDModeSendIndex.UPDATA_DATA, 48);
        // Ten bytes from offset 8 cover the address word, the length word 48 (0x30) and the first
        // two data bytes, so each field starts where the last one ends.
        Assert.Equal("00100000" + "30000000" + "AAAA", Convert.ToHexString(packet, 8, 10));

        // The values 7, 0x5100 and 1 sit as little-endian words at offsets 4, 8 and 12.
        var response = Convert.FromHexString("00000000070000000051000001000000");
        Assert.Equal(7, BitConverter.ToInt32(response, (int)LdModeRspIndex.PACK_NO));
        Assert.Equal(0x5100, BitConverter.ToInt32(response, (int)LdModeRspIndex.PID_NO));
        Assert.Equal(1, BitConverter.ToInt32(response, (int)LdModeRspIndex.CONFIG_1));
    }
}
