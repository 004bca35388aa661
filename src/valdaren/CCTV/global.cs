namespace CCTV
{
    static class global
    {
        /// <param name="wPort">使用的設備基地址</param>
        /// <param name="uAddr">寄存器地址</param>
        /// <param name="uData">寫入數據</param>
        /// <param name="uInterface">預留的標識符，供以後DLL擴展功能用，未啟用，請輸入0</param>
        /// <param name="Id">進/出 USB埠的設備號</param>
        /// <returns>
        ///     1，執行成功
        ///     0，執行失敗</returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllWriteToDevice", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte WriteToDevice(int wPort, byte uAddr, byte uData, byte uInterface, byte Id);

        /// <param name="wPort">使用的設備基地址</param>
        /// <param name="uAddr">寄存器地址</param>
        /// <param name="uData">讀入數據</param>
        /// <param name="uInterface">預留的標識符，供以後DLL擴展功能用，未啟用，請輸入0</param>
        /// <param name="Id">進/出 USB埠的設備號</param>
        /// <returns>1，執行成功 0，執行失敗</returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllReadFromDevice", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte ReadFromDevice(int wPort, byte uAddr, ref byte uData, byte uInterface, byte Id);

        /// <param name="Config"> 通訊介面類型 0=並列埠 1=USB埠 </param>
        /// <returns> 1，檢測到設備 0，未檢測到設備 </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBDeviceDetect", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte USBDeviceDetect(byte Config);

        /// <summary>
        ///     關閉USB介面設備，釋放USB介面．
        ///     請調用此函數完成關閉操作!!
        /// </summary>
        /// <returns> 
        ///    1，關閉成功
        ///    0，關閉失敗
        /// </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBCloseDevice", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte USBCloseDevice();



        /// <summary>
        /// 函數功能說明:
        /// 讀取指定的暫存器的電壓輸出參數
        /// </summary>
        /// <param name="switch">
        /// 指定的通道
        /// 1=通道1
        /// 2=通道2
        /// 3=通道3
        /// 4=通道4
        /// </param>
        /// <returns>
        /// 當前輸出的百分比
        /// </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBSendCmd_GetRegVoltage", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte GetRegVoltage(byte @switch);

        /// <summary>
        /// 函數功能說明:
        /// 開關指定的通道
        /// 
        /// 關閉時所需的時間=初始的輸出量*關閉速度
        /// 開啟時所需的時間=100*開啟速度
        /// 
        /// 1 close and open quickly
        /// 2 close and open middle
        /// 3 close and open slowly
        /// 4 close and open really slowly
        /// </summary>
        /// <param name="switch">
        /// 指定要開關的通道
        /// 1=通道1
        /// 2=通道2
        /// 3=通道3
        /// 4=通道4
        /// </param>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBSendCmd_SetRegVoltage", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte SetRegVoltage(byte @switch);





        /// <summary>
        /// Nset 的值是從 0至 255，當為 255時為非線性放大量最小時
        /// </summary>
        /// <returns>
        /// 1，執行成功
        /// 0，執行失敗
        /// </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBSendCmd_WriteToPortA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte WriteToPortA(byte data);

        /// <summary>
        /// Nset 的值是從 0至 255，當為 255時為水平放大量最小時
        /// </summary>
        /// <returns>
        /// 1，執行成功
        /// 0，執行失敗
        /// </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBSendCmd_WriteToPortB", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte WriteToPortB(byte data);

        /// <summary>
        /// 12位開關量輸出
        /// </summary>
        /// <returns>
        /// 1，執行成功
        /// 0，執行失敗
        /// </returns>

        [System.Runtime.InteropServices.DllImport("usblptio.dll", EntryPoint = "DllUSBSendCmd_WriteToPortBconfig", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true)]
        public static extern byte WriteToPortBConfig(byte data);
    }
}
