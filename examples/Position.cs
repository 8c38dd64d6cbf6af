/*
 * Opens the GPS device, reads a position record, degree coordinates, altitude and speed, closes
 * it, then prints everything on one line, returning 1 if opening fails.
 */
#:project ../src
using System.Text;
using HsGpsDllCs;

if (HsGps.HsGPSDllOpenCs(1, 4800, 8, 0, 1, 0) != 0)
    return 1;
var v = new int[17];
StringBuilder lat = new(16), lon = new(16), alt = new(16);
int speed = 0;
// Each ref fills one array slot in order, so the printout follows the argument order.
HsGps.HsGPSDLLGetPositionCs(ref v[0], ref v[1], ref v[2], ref v[3], ref v[4], ref v[5], ref v[6], ref v[7], ref v[8],
    ref v[9], ref v[10], ref v[11], ref v[12], ref v[13], ref v[14], ref v[15], ref v[16]);
HsGps.HsGPSDLLGetPositionDegreesCs(lat, lon);
HsGps.HsGPSDLLGetAltitudeCs(alt);
HsGps.HsGPSDLLGetSpeedCs(ref speed);
HsGps.HsGPSDllCloseCs(0);
Console.WriteLine($"{string.Join(" ", v)} {lat} {lon} {alt} {speed}");
return 0;
