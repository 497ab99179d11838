/*
 * Stand-in for a real serial line's modem-control lines (a device this machine lacks).
 * Mono's SerialPort sets them with ioctl TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC, which a
 * pseudo-terminal refuses with ENOTTY. Loaded with LD_PRELOAD, this lets those four requests
 * return 0 when the real call fails with ENOTTY and passes every other call through unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
        return 0;
    return rc;
}
