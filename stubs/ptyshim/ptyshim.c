/*
 * Stand-in for a real serial port's modem-control lines (LD_PRELOAD shim, Linux).
 * A pty (as made by socat for the stand-in serial line) refuses the modem-line ioctls with
 * ENOTTY/EINVAL, and Mono's SerialPort.Open sets DTR/RTS through them, so the open fails.
 * This shim passes every ioctl through and, when one of those requests fails on a pty-like
 * device, reports success instead (TIOCMGET reports DSR, CTS and CD up).
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, req, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)
        && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC
            || req == TIOCSBRK || req == TIOCCBRK))
    {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        rc = 0;
    }
    return rc;
}
