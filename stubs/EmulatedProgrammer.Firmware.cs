// Stand-in for the box's own firmware update (the box side of CMD_UPLOAD_DEVICE_FIRMWARE): data frames are kept; an
// empty frame ends the image (or starts one when nothing was received): its sum is checked and the box adopts the
// version inside, so the device status reports it.
using System;
using System.Collections.Generic;

namespace VelsaBex
{
    public partial class EmulatedProgrammer
    {
        private List<byte> deviceFirmware = new List<byte>();

        partial void ExecuteOther(byte cmd, byte[] param, ref bool handled)
        {
            if (cmd != CMD.CMD_UPLOAD_DEVICE_FIRMWARE)
            {
                return;
            }
            handled = true;
            if (param.Length > 0)
            {
                deviceFirmware.AddRange(param);
                return;
            }
            byte[] image = deviceFirmware.ToArray();
            deviceFirmware.Clear();
            if (image.Length == 0)
            {
                return;
            }
            uint sum = 0;
            for (int i = 0; i < image.Length - 4; i++)
            {
                sum += image[i];
            }
            handled = image.Length > 8 && sum == BitConverter.ToUInt32(image, image.Length - 4);
            if (handled)
            {
                FirmwareVersion = BitConverter.ToUInt32(image, 0);
                Save();
            }
        }
    }
}
