/* Stand-in for a serial port's modem lines (DTR, RTS, CTS, DSR, CD), preloaded into the program:
   a pseudo-terminal has none, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there with ENOTTY and
   Mono's SerialPort cannot open or close it. On a terminal that refuses them they act on the
   lines kept here; every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, void *);
	va_list ap;
	va_start(ap, req);
	void *arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	int r = real(fd, req, arg), e = errno;
	if (r == -1 && e == ENOTTY && isatty(fd)) {
		switch (req) {
		case TIOCMGET: *(int *)arg = lines; return 0;
		case TIOCMSET: lines = *(int *)arg; return 0;
		case TIOCMBIS: lines |= *(int *)arg; return 0;
		case TIOCMBIC: lines &= ~*(int *)arg; return 0;
		}
	}
	errno = e;
	return r;
}
