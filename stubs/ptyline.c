/*
 * Stand-in for the modem lines of a serial port, which a pseudo-terminal lacks.
 * Preloaded (LD_PRELOAD) into the program, it wraps ioctl: where the real ioctl refuses
 * TIOCMGET, TIOCMBIS or TIOCMBIC with ENOTTY, the call succeeds instead, and TIOCMGET reads
 * all lines low. Everything else goes to the real ioctl unchanged.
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
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	ret = real_ioctl(fd, request, arg);
	if (ret < 0 && errno == ENOTTY &&
	    (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		errno = 0;
		ret = 0;
	}
	return ret;
}
