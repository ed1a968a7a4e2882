/*
 * Stand-in (shim) LD_PRELOAD para rodar o programa sob Mono contra o pseudo-terminal
 * do stand-in do equipamento (stubs/dispositivo_tap_resistivo.py). Nao faz parte do
 * programa nem do equipamento real.
 *
 * Por que: System.IO.Ports.SerialPort.Open do Mono consulta/ajusta as linhas de modem
 * (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC); num pty essas ioctl falham com ENOTTY
 * (ou EINVAL) e o Open lanca IOException. Este shim repassa toda ioctl a verdadeira
 * e, so quando uma dessas quatro falha com ENOTTY/EINVAL, responde sucesso (para
 * TIOCMGET devolve DSR|CTS|CAR, uma linha "conectada").
 *
 * Build: gcc -shared -fPIC -o stubs/pty_ioctl_shim.so stubs/pty_ioctl_shim.c -ldl
 * Uso:   LD_PRELOAD=$PWD/stubs/pty_ioctl_shim.so mono ...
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
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    r = real_ioctl(fd, request, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET ||
         request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;
        errno = 0;
        return 0;
    }
    return r;
}
