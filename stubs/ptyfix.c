/*
 * Stand-in for the USB-TTL adapter's modem lines. Mono's SerialPort.Open sets DTR and RTS, and a
 * pseudo-terminal (the stand-in adapter of module_standin.py) has no modem lines, so the call
 * fails with "Inappropriate ioctl for device". Loaded by LD_PRELOAD, this ioctl lets the modem-line
 * requests succeed where the real call fails (TIOCMGET then reports no line set); every other
 * request, and every one that works, goes to the real ioctl unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
