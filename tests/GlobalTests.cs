using Xunit;

namespace CCTV
{
    public class GlobalTests
    {
        [Fact]
        public void DetectsTheDeviceOnTheUsbPortAndClosesIt()
        {
            Assert.Equal(1, global.USBDeviceDetect(1));
            Assert.Equal(1, global.USBCloseDevice());
        }

        [Fact]
        public void ReadsBackWhatARegisterWasWritten()
        {
            global.USBDeviceDetect(1);
            Assert.Equal(1, global.WriteToDevice(0, 16, 42, 0, 0));
            Assert.Equal(1, global.WriteToDevice(0, 17, 7, 0, 0));
            byte value = 0;
            Assert.Equal(1, global.ReadFromDevice(0, 16, ref value, 0, 0));
            Assert.Equal(42, value);
            global.ReadFromDevice(0, 17, ref value, 0, 0);
            Assert.Equal(7, value);
            global.USBCloseDevice();
        }

        [Fact]
        public void SwitchesAChannelOnAndOff()
        {
            global.USBDeviceDetect(1);
            Assert.Equal(1, global.SetRegVoltage(2));
            Assert.Equal(100, global.GetRegVoltage(2));
            global.SetRegVoltage(2);
            Assert.Equal(0, global.GetRegVoltage(2));
            global.USBCloseDevice();
        }

        [Fact]
        public void WritesThePortsOnlyWhileTheDeviceIsOpen()
        {
            global.USBDeviceDetect(1);
            Assert.Equal(1, global.WriteToPortA(10));
            Assert.Equal(1, global.WriteToPortB(20));
            Assert.Equal(1, global.WriteToPortBConfig(30));
            global.USBCloseDevice();
            Assert.Equal(0, global.WriteToPortA(10));
            Assert.Equal(0, global.WriteToPortB(20));
            Assert.Equal(0, global.WriteToPortBConfig(30));
        }
    }
}
