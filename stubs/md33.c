/* Stand-in for the MD33 interface at the far end of the serial cable. It opens a pseudo-terminal,
   links its program end under the port name the program opens, sends the lines of a sentences
   file over and over, and answers the commands the program sends.
   Usage: md33 SENTENCES [PORT-LINK [SERIAL [MS]]]  (defaults COM1, 1234, 1000 ms per pass) */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

static const char *link_name = "COM1";
static void bye(int s) { unlink(link_name); _exit(0); }
static long now_ms(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec * 1000 + t.tv_nsec / 1000000; }

int main(int argc, char **argv)
{
	char lines[200][256], cmd[64], reply[64], c;
	int n = 0, len = 0, sending = 1, m, s;
	if (argc < 2) { fprintf(stderr, "usage: %s SENTENCES [PORT-LINK [SERIAL [MS]]]\n", argv[0]); return 2; }
	FILE *f = fopen(argv[1], "r");
	if (!f) { perror(argv[1]); return 1; }
	while (n < 200 && fgets(lines[n], 254, f)) {
		lines[n][strcspn(lines[n], "\r\n")] = 0;
		if (lines[n][0] && lines[n][0] != '#') strcat(lines[n++], "\r\n");
	}
	fclose(f);
	if (argc > 2) link_name = argv[2];
	const char *serial = argc > 3 ? argv[3] : "1234";
	long every = argc > 4 ? atol(argv[4]) : 1000, next = 0;

	if ((m = posix_openpt(O_RDWR | O_NOCTTY)) < 0 || grantpt(m) || unlockpt(m)) { perror("pty"); return 1; }
	/* raw line, so nothing is echoed or translated before the program sets it up itself */
	struct termios t;
	if ((s = open(ptsname(m), O_RDWR | O_NOCTTY)) < 0) { perror("pts"); return 1; }
	tcgetattr(s, &t); cfmakeraw(&t); tcsetattr(s, TCSANOW, &t); close(s);
	fcntl(m, F_SETFL, O_NONBLOCK);
	unlink(link_name);
	if (symlink(ptsname(m), link_name)) { perror(link_name); return 1; }
	signal(SIGINT, bye); signal(SIGTERM, bye);
	printf("MD33 stand-in: %s -> %s, %d lines every %ld ms, serial %s\n", link_name, ptsname(m), n, every, serial);
	fflush(stdout);

	for (;;) {
		struct pollfd p = { m, POLLIN, 0 };
		long wait = next - now_ms();
		poll(&p, 1, len ? 100 : wait < 0 ? 0 : wait > 100 ? 100 : wait);
		if (p.revents & POLLHUP) { len = 0; usleep(100000); continue; }   /* port not open */
		int got = 0;
		while (read(m, &c, 1) == 1) {
			got = 1;
			if (c == '@' && len) { cmd[len] = 0; printf("received %s\n", cmd); len = 0; }
			if (len < 63) cmd[len++] = c;
			cmd[len] = 0;
			if (!strcmp(cmd, "@<") || !strcmp(cmd, "@>") || !strcmp(cmd, "@?")) {
				printf("received %s\n", cmd);
				if (cmd[1] == '<') sending = 0;
				if (cmd[1] == '>') sending = 1;
				if (cmd[1] == '?') {
					snprintf(reply, sizeof reply, "MD33 Ser# [%s]\r\n", serial);
					write(m, reply, strlen(reply));
				}
				len = 0;
			}
		}
		if (!got && len) { printf("received %s\n", cmd); len = 0; }   /* a quiet 100 ms ends a command */
		fflush(stdout);
		if (sending && now_ms() >= next) {
			for (int i = 0; i < n; i++)
				write(m, lines[i], strlen(lines[i]));
			next = now_ms() + every;
		}
	}
}
