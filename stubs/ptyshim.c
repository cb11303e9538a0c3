/*
 * Stand-in helper for the scanner stand-in (stubs/scanner.py); not part of the program.
 * Mono's SerialPort.Open sets the modem lines (RTS/DTR) with ioctl, and a pseudo-terminal has
 * none, so the open fails with "Inappropriate ioctl for device". Preloaded into the program or
 * the tests (LD_PRELOAD), this ioctl calls the real one and, only when a modem-line request
 * fails with ENOTTY or EINVAL, reports success (no lines set for TIOCMGET).
 * Build: gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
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
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
