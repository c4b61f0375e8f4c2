/* Stand-in for serial hardware: an LD_PRELOAD library that lets Mono's SerialPort open a
 * pseudo-terminal (made by socat). A pty has no modem lines, so the modem-line ioctls fail
 * there; this answers them as a serial port with CTS, DSR and CD up would. Every other call,
 * and these calls on real serial ports, go to the C library unchanged. */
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
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
        if (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET)
            return 0;
        if (request == TIOCMGET) {
            *(int *)arg = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        }
    }
    return rc;
}
