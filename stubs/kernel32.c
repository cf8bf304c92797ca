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

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
	char path[4096], line[LINE_SIZE], *name, *value;
	int in_section = 0, ret = def;
	FILE *fp;

	unix_path(file, path, sizeof(path));
	fp = fopen(path, "r");
	if (!fp)
		return def;
	while (fgets(line, sizeof(line), fp)) {
		char copy[LINE_SIZE];
		strcpy(copy, line);
		if ((name = section_of(copy)) != NULL) {
			in_section = strcasecmp(name, section) == 0;
		} else if (in_section && (value = value_of(line, key)) != NULL) {
			ret = atoi(value);
			break;
		}
	}
	fclose(fp);
	return ret;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	static char lines[MAX_LINES][LINE_SIZE];
	char path[4096], copy[LINE_SIZE], *name;
	int count = 0, i, in_section = 0, section_end = -1, found = -1;
	FILE *fp;

	unix_path(file, path, sizeof(path));
	fp = fopen(path, "r");
	if (fp) {
		while (count < MAX_LINES && fgets(lines[count], LINE_SIZE, fp))
			count++;
		fclose(fp);
	}

	for (i = 0; i < count && found < 0; i++) {
		strcpy(copy, lines[i]);
		if ((name = section_of(copy)) != NULL) {
			in_section = strcasecmp(name, section) == 0;
			if (in_section)
				section_end = i + 1;
		} else if (in_section) {
			strcpy(copy, lines[i]);
			if (value_of(copy, key) != NULL)
				found = i;
			else if (*trim(copy) != '\0')
				section_end = i + 1;
		}
	}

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
		fputs(lines[i], fp);
		if (lines[i][0] && lines[i][strlen(lines[i]) - 1] != '\n')
			fputc('\n', fp);
	}
	if (found < 0 && section_end == count)
		fprintf(fp, "%s=%s\n", key, value);
	if (section_end < 0)
		fprintf(fp, "[%s]\n%s=%s\n", section, key, value);
	fclose(fp);
	return 1;
}
