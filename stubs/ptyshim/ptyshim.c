/*
 * ptyshim: an LD_PRELOAD shim that lets Mono 6.8's System.IO.Ports.SerialPort use a
 * pseudo-terminal (e.g. the one the device stand-in sits behind) as if it were a serial port.
 *
 * 1. Mono's Open sets DTR/RTS with the modem-control ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC,
 *    which fail on a pty with ENOTTY ("Inappropriate ioctl for device"). Here the real ioctl
 *    runs first; if it is one of those four and fails with ENOTTY or EINVAL, success is
 *    reported instead (TIOCMGET reports no lines set). All other ioctls pass through.
 * 2. DiscardOutBuffer is tcflush(fd, TCOFLUSH), called before every command; on a pty it drops
 *    bytes the far end has not read yet. TCOFLUSH is made a no-op; other selectors go to the
 *    real tcflush.
 *
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyshim.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}

int tcflush(int fd, int queue_selector)
{
    static int (*real_tcflush)(int, int);

    if (queue_selector == TCOFLUSH)
        return 0;
    if (!real_tcflush)
        real_tcflush = (int (*)(int, int))dlsym(RTLD_NEXT, "tcflush");
    return real_tcflush(fd, queue_selector);
}
