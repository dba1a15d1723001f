/* Stand-in for a real UART's modem lines and parity, loaded with LD_PRELOAD.
 * A pseudo-terminal refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY, so
 * SerialPort.Open() with RtsEnable fails on it; here those four succeed where the
 * real call fails with ENOTTY, on lines kept in this process. A pty also drops the
 * parity bit, which glibc's tcsetattr then reports as EINVAL once nothing else
 * changed (the second Open() of a port with even parity); here that one case
 * succeeds, as on a UART that keeps its parity. Nothing else changes. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    static int lines;
    va_list ap;
    int *arg, result;

    va_start(ap, request);
    arg = va_arg(ap, int *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY)
        return result;
    if (request == TIOCMGET)
        *arg = lines;
    else if (request == TIOCMSET)
        lines = *arg;
    else if (request == TIOCMBIS)
        lines |= *arg;
    else if (request == TIOCMBIC)
        lines &= ~*arg;
    else
        return result;
    return 0;
}

int tcsetattr(int fd, int actions, const struct termios *wanted)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios now;
    int result;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    result = real_tcsetattr(fd, actions, wanted);
    if (result == -1 && errno == EINVAL && tcgetattr(fd, &now) == 0 && (wanted->c_cflag & PARENB)
        && (now.c_cflag | PARENB) == wanted->c_cflag)
        return 0;
    return result;
}
