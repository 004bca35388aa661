using System;

namespace CCTV
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("detect: " + global.USBDeviceDetect(1));
            Console.WriteLine("write register 16: " + global.WriteToDevice(0, 16, 42, 0, 0));
            byte value = 0;
            Console.WriteLine("read register 16: " + global.ReadFromDevice(0, 16, ref value, 0, 0) + ", value " + value);
            Console.WriteLine("switch channel 1: " + global.SetRegVoltage(1));
            Console.WriteLine("channel 1: " + global.GetRegVoltage(1) + "%");
            Console.WriteLine("port A: " + global.WriteToPortA(10));
            Console.WriteLine("port B: " + global.WriteToPortB(20));
            Console.WriteLine("port B config: " + global.WriteToPortBConfig(30));
            Console.WriteLine("close: " + global.USBCloseDevice());
        }
    }
}
