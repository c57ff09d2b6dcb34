/* Stand-in for a serial port's modem lines, loaded with LD_PRELOAD: a pty has none, so Mono's
 * SerialPort.Open fails on the bridge's pty with "Inappropriate ioctl for device". Where the real
 * ioctl answers ENOTTY, this keeps the lines' bits itself for TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int modemLines;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*realIoctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    int *bits = va_arg(args, int *);
    va_end(args);
    if (!realIoctl)
        realIoctl = dlsym(RTLD_NEXT, "ioctl");
    int result = realIoctl(fd, request, bits);
    if (result == 0 || errno != ENOTTY)
        return result;
    switch (request) {
    case TIOCMGET: *bits = modemLines; return 0;
    case TIOCMSET: modemLines = *bits; return 0;
    case TIOCMBIS: modemLines |= *bits; return 0;
    case TIOCMBIC: modemLines &= ~*bits; return 0;
    }
    return result;
}
