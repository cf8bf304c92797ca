/*
 * Stand-in for the motion controller at the other end of the serial line (a device).
 * It is not the controller: it answers only the commands that FrmMain sends, by this table,
 * each command and reply ending in CRLF:
 *   MODn  -> 0%%000            (sets the mode to n)
 *   RDO   -> RDOhh             (output byte 0)
 *   RDI   -> RDIhhhhhh         (input bytes 0, 1, 2)
 *   WROhh -> 0%%000            (sets output byte 0)
 *   any other or malformed command -> 0%%001
 *
 * Usage: controller LINK [INPUTS]
 * Opens a pseudo-terminal, links LINK to its slave side and serves it until stopped.
 * INPUTS is 6 hex digits for the input bytes 0, 1, 2 (default 000000).
 * Each command and its reply is printed on standard output.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

static unsigned char g_out;
static unsigned char g_in[3];
static long g_mode;

static int is_hex(const char *s, size_t n)
{
	size_t i;
	for (i = 0; i < n; i++)
		if (!isxdigit((unsigned char)s[i]))
			return 0;
	return 1;
}

static void answer(const char *cmd, char *reply)
{
	size_t len = strlen(cmd);
	size_t i;

	strcpy(reply, "0%%001");
	if (len > 3 && strncmp(cmd, "MOD", 3) == 0) {
		for (i = 3; i < len && isdigit((unsigned char)cmd[i]); i++)
			;
		if (i == len) {
			g_mode = strtol(cmd + 3, NULL, 10);
			strcpy(reply, "0%%000");
		}
	} else if (strcmp(cmd, "RDO") == 0) {
		sprintf(reply, "RDO%02X", g_out);
	} else if (strcmp(cmd, "RDI") == 0) {
		sprintf(reply, "RDI%02X%02X%02X", g_in[0], g_in[1], g_in[2]);
	} else if (len == 5 && strncmp(cmd, "WRO", 3) == 0 && is_hex(cmd + 3, 2)) {
		g_out = (unsigned char)strtol(cmd + 3, NULL, 16);
		strcpy(reply, "0%%000");
	}
}

int main(int argc, char **argv)
{
	struct termios tio;
	char line[256];
	char reply[32];
	size_t n = 0;
	int master, slave;
	char c;

	if (argc < 2 || (argc > 2 && (strlen(argv[2]) != 6 || !is_hex(argv[2], 6)))) {
		fprintf(stderr, "usage: controller LINK [INPUTS as 6 hex digits]\n");
		return 2;
	}
	if (argc > 2) {
		unsigned long v = strtoul(argv[2], NULL, 16);
		g_in[0] = (unsigned char)(v >> 16);
		g_in[1] = (unsigned char)(v >> 8);
		g_in[2] = (unsigned char)v;
	}

	master = posix_openpt(O_RDWR | O_NOCTTY);
	if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
		perror("posix_openpt");
		return 1;
	}
	/* Kept open so that the program may close and reopen the port without a hang-up. */
	slave = open(ptsname(master), O_RDWR | O_NOCTTY);
	if (slave < 0 || tcgetattr(slave, &tio) != 0) {
		perror(ptsname(master));
		return 1;
	}
	cfmakeraw(&tio);
	tcsetattr(slave, TCSANOW, &tio);

	unlink(argv[1]);
	if (symlink(ptsname(master), argv[1]) != 0) {
		perror(argv[1]);
		return 1;
	}
	setvbuf(stdout, NULL, _IOLBF, 0);

	while (read(master, &c, 1) == 1) {
		if (c == '\n' && n > 0 && line[n - 1] == '\r') {
			line[n - 1] = '\0';
			answer(line, reply);
			printf("%s -> %s\n", line, reply);
			strcat(reply, "\r\n");
			if (write(master, reply, strlen(reply)) < 0)
				break;
			n = 0;
		} else if (n < sizeof(line) - 1) {
			line[n++] = c;
		}
	}
	return 0;
}
