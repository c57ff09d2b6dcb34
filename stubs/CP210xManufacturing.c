/* Stand-in for the CP210x bridge maker's manufacturing library (CP210xManufacturing.dll), built as
 * libCP210xManufacturing.so for Mono. It holds the six calls CPPDLLWrapper imports, for one attached
 * bridge with VID 0x10C4 (or the hex VID in CP210X_VID), PID 0xEA60 and the serial number in the
 * environment variable CP210X_SERIAL; without that variable no bridge is attached. Every call
 * returns 0 on success. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define NOT_FOUND 1
#define BRIDGE ((void *)1)      /* the handle of the one bridge */

int CP210x_GetNumDevices(uint32_t *count)
{
    *count = getenv("CP210X_SERIAL") ? 1 : 0;
    return 0;
}

int CP210x_Open(uint32_t index, void **handle)
{
    if (index != 0 || !getenv("CP210X_SERIAL"))
        return NOT_FOUND;
    *handle = BRIDGE;
    return 0;
}

int CP210x_Close(void *handle)
{
    return handle == BRIDGE ? 0 : NOT_FOUND;
}

int CP210x_GetDeviceVid(void *handle, uint16_t *vid)
{
    if (handle != BRIDGE)
        return NOT_FOUND;
    *vid = getenv("CP210X_VID") ? (uint16_t)strtoul(getenv("CP210X_VID"), NULL, 16) : 0x10C4;
    return 0;
}

int CP210x_GetDevicePid(void *handle, uint16_t *pid)
{
    if (handle != BRIDGE)
        return NOT_FOUND;
    *pid = 0xEA60;
    return 0;
}

/* The caller's buffer is a StringBuilder of default capacity, 16 characters with the end. */
int CP210x_GetDeviceSerialNumber(void *handle, char *serial, uint8_t *length, int toAscii)
{
    if (handle != BRIDGE)
        return NOT_FOUND;
    strncpy(serial, getenv("CP210X_SERIAL"), 15);
    serial[15] = '\0';
    *length = (uint8_t)strlen(serial);
    return 0;
}
