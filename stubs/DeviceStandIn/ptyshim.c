/* Stand-in helper for the serial ports of GSM modems: Mono's SerialPort.Open sets DTR/RTS with the modem-control
 * ioctls, which a pseudo-terminal (the stand-in modem, made by socat) refuses with ENOTTY. Preloaded
 * (LD_PRELOAD=.../libptyshim.so) only in runs and tests that use the stand-in modem, it makes those four ioctls
 * succeed when the real call fails with ENOTTY; every other call is passed on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
