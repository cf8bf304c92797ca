/*
 * Stand-in for the profile functions of KERNEL32 that Common.Win32Api imports, for Mono on
 * Linux, built as libkernel32.so and mapped from KERNEL32.DLL by src/App.config.
 * Only GetPrivateProfileInt and WritePrivateProfileString, on real INI files:
 * "[section]" and "key=value" lines, names compared without case; '\' in a path is taken as '/'.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_LINES 1024
#define LINE_SIZE 1024

static void unix_path(const char *path, char *out, size_t size)
{
	size_t i;
	for (i = 0; path[i] && i < size - 1; i++)
		out[i] = path[i] == '\\' ? '/' : path[i];
	out[i] = '\0';
}

static char *trim(char *s)
{
	char *end;
	while (*s == ' ' || *s == '\t')
		s++;
	end = s + strlen(s);
	while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
		*--end = '\0';
	return s;
}

/* Gives the section's name when the line is "[name]", else NULL. */
static char *section_of(char *line)
{
	char *s = trim(line);
	size_t n = strlen(s);
	if (n < 2 || s[0] != '[' || s[n - 1] != ']')
		return NULL;
	s[n - 1] = '\0';
	return trim(s + 1);
}

/* Gives the value when the line is "key=value" for this key, else NULL. */
static char *value_of(char *line, const char *key)
{
	char *eq = strchr(line, '=');
	if (!eq)
		return NULL;
	*eq = '\0';
	if (strcasecmp(trim(line), key) != 0)
		return NULL;
	return trim(eq + 1);
}

static char g_lines[MAX_LINES][LINE_SIZE];

/* Reads the file's lines into g_lines and gives their count; a missing file has none. */
static int load(const char *path)
{
	int count = 0;
	FILE *fp = fopen(path, "r");
	if (fp) {
		while (count < MAX_LINES && fgets(g_lines[count], LINE_SIZE, fp))
			count++;
		fclose(fp);
	}
	return count;
}

/*
 * Gives the line of key in section, or -1. *end is the line after the section's last
 * entry, or -1 when there is no such section.
 */
static int find(int count, const char *section, const char *key, int *end)
{
	char copy[LINE_SIZE], *name;
	int i, in_section = 0;

	*end = -1;
	for (i = 0; i < count; i++) {
		strcpy(copy, g_lines[i]);
		if ((name = section_of(copy)) != NULL) {
			in_section = strcasecmp(name, section) == 0;
			if (in_section)
				*end = i + 1;
		} else if (in_section) {
			if (value_of(copy, key) != NULL)
				return i;
			if (*trim(copy) != '\0')
				*end = i + 1;
		}
	}
	return -1;
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
	char path[4096];
	int end, found;

	unix_path(file, path, sizeof(path));
	found = find(load(path), section, key, &end);
	if (found < 0)
		return def;
	return atoi(value_of(g_lines[found], key));
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	char path[4096];
	int count, i, section_end, found;
	FILE *fp;

	unix_path(file, path, sizeof(path));
	count = load(path);
	found = find(count, section, key, &section_end);

	fp = fopen(path, "w");
	if (!fp)
		return 0;
	for (i = 0; i < count; i++) {
		if (i == found) {
			fprintf(fp, "%s=%s\n", key, value);
			continue;
		}
		if (found < 0 && i == section_end)
			fprintf(fp, "%s=%s\n", key, value);
		fputs(g_lines[i], fp);
		if (g_lines[i][0] && g_lines[i][strlen(g_lines[i]) - 1] != '\n')
			fputc('\n', fp);
	}
	if (found < 0 && section_end == count)
		fprintf(fp, "%s=%s\n", key, value);
	if (section_end < 0)
		fprintf(fp, "[%s]\n%s=%s\n", section, key, value);
	fclose(fp);
	return 1;
}
