/* Stand-in for usblptio.dll, the Windows driver of the USB / parallel-port I/O card
   that CCTV drives. The card is simulated in memory: a register file, four output
   channels that switch between 0 and 100 percent, and output ports reported on stderr. */
#include <stdio.h>

static int device_open;
static unsigned char registers[256];
static unsigned char channels[4];

unsigned char DllUSBDeviceDetect(unsigned char Config)
{
    if (Config > 1)
        return 0;
    device_open = 1;
    return 1;
}

unsigned char DllUSBCloseDevice(void)
{
    if (!device_open)
        return 0;
    device_open = 0;
    return 1;
}

unsigned char DllWriteToDevice(int wPort, unsigned char uAddr, unsigned char uData, unsigned char uInterface, unsigned char Id)
{
    if (!device_open)
        return 0;
    registers[uAddr] = uData;
    return 1;
}

unsigned char DllReadFromDevice(int wPort, unsigned char uAddr, unsigned char *uData, unsigned char uInterface, unsigned char Id)
{
    if (!device_open)
        return 0;
    *uData = registers[uAddr];
    return 1;
}

unsigned char DllUSBSendCmd_SetRegVoltage(unsigned char channel)
{
    if (!device_open || channel < 1 || channel > 4)
        return 0;
    channels[channel - 1] = channels[channel - 1] ? 0 : 100;
    return 1;
}

unsigned char DllUSBSendCmd_GetRegVoltage(unsigned char channel)
{
    if (!device_open || channel < 1 || channel > 4)
        return 0;
    return channels[channel - 1];
}

static unsigned char write_port(const char *port, unsigned char data)
{
    if (!device_open)
        return 0;
    fprintf(stderr, "usblptio stand-in: %s <- %u\n", port, data);
    return 1;
}

unsigned char DllUSBSendCmd_WriteToPortA(unsigned char data)
{
    return write_port("port A", data);
}

unsigned char DllUSBSendCmd_WriteToPortB(unsigned char data)
{
    return write_port("port B", data);
}

unsigned char DllUSBSendCmd_WriteToPortBconfig(unsigned char data)
{
    return write_port("port B config", data);
}
