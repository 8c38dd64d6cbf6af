/* Stand-in for the GPS driver and its receiver: port N is the file COMN. */
#include <stdio.h>

static FILE *port;
static int speed;
static char lat[16], lon[16], alt[16];

int HsGPSDllOpenCs(int portno, int baudrate, int databits, int parity, int stopbits, int options)
{
    char name[16];
    sprintf(name, "COM%d", portno);
    port = fopen(name, "r");
    return port ? 0 : -1;
}

static int read_report(char *lat_str, char *lon_str, char *alt_str, int *speed_kph)
{
    int i;
    if (!port)
        return -1;
    rewind(port);
    for (i = 0; i < 17; i++)
        fscanf(port, "%*d");
    return fscanf(port, "%15s %15s %15s %d", lat_str, lon_str, alt_str, speed_kph) == 4 ? 0 : -1;
}

int HsGPSDLLGetPositionCs(int *latt_deg, int *latt_min, int *latt_dec, int *latt_dir, int *long_deg, int *long_min,
    int *long_dec, int *long_dir, int *fix_valid, int *nsat, int *utc_hour, int *utc_min, int *utc_sec,
    int *utc_msec, int *day, int *month, int *year)
{
    if (read_report(lat, lon, alt, &speed))
        return -1;
    rewind(port);
    fscanf(port, "%d%d%d%d%d%d%d%d%d%d%d%d%d%d%d%d%d", latt_deg, latt_min, latt_dec, latt_dir, long_deg, long_min,
        long_dec, long_dir, fix_valid, nsat, utc_hour, utc_min, utc_sec, utc_msec, day, month, year);
    return 0;
}

int HsGPSDLLGetPositionDegreesCs(char *lat_str, char *lon_str)
{
    return read_report(lat_str, lon_str, alt, &speed);
}

int HsGPSDLLGetAltitudeCs(char *alt_str)
{
    return read_report(lat, lon, alt_str, &speed);
}

int HsGPSDLLGetSpeedCs(int *speed_kph)
{
    return read_report(lat, lon, alt, speed_kph);
}

int HsGPSDllCloseCs(int unused_arg)
{
    if (!port)
        return -1;
    fclose(port);
    port = NULL;
    return 0;
}
