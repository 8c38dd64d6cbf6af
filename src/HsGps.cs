/*
 * Declares P/Invoke entry points into a native GPS library: one takes serial port settings, and
 * others return position, altitude and speed through ref integers or string buffers.
 */
using System.Text;
using System.Runtime.InteropServices; 

namespace HsGpsDllCs
{
    public class HsGps
    {
        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDllOpenCs(int portno, int baudrate, int databits, int parity, int stopbits, int options);

        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDLLGetPositionCs(ref int latt_deg, ref int latt_min, ref int latt_dec,
	                    ref int latt_dir, ref int long_deg, ref int long_min, ref int long_dec, 
                        ref int long_dir, ref int fix_valid, ref int nsat, ref int utc_hour, ref int utc_min, 
                        ref int utc_sec, ref int utc_msec, ref int day, ref int month, ref int year);

        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDLLGetPositionDegreesCs(StringBuilder lat_str, StringBuilder lon_str);

        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDLLGetAltitudeCs(StringBuilder alt_str);


        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDLLGetSpeedCs(ref int speed_kph);

        [DllImport("HsGpsDll.dll")]
        public static extern int HsGPSDllCloseCs(int unused_arg);

    }
}
