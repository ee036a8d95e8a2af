/*
 * Stand-in for the modem lines (DTR, RTS, CTS, ...) of a serial port, preloaded with LD_PRELOAD.
 * A pseudo-terminal has no modem lines, so the kernel answers TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC with ENOTTY and Mono's SerialPort.Open fails; here those requests succeed instead,
 * TIOCMGET reporting no line raised. Every other ioctl goes to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *argument = va_arg(args, void *);
    va_end(args);
    if (!next)
    {
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }
    int result = next(fd, request, argument);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
        {
            *(int *)argument = 0;
        }
        return 0;
    }
    return result;
}
