/* Stand-in for the Windows KERNEL32 library, which Mono lacks: only GetPrivateProfileInt, the one
   call the page makes. It reads the INI file it is given, finds the section and the key without
   regard to case, and returns the key's integer, or the default where the file, the section or
   the key is missing. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
	char *end;
	while (isspace((unsigned char)*s)) s++;
	end = s + strlen(s);
	while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
	return s;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
	char line[1024];
	int inSection = 0;
	unsigned int result = (unsigned int)def;
	FILE *fp = fopen(file, "r");
	if (fp == NULL) return result;
	while (fgets(line, sizeof line, fp) != NULL) {
		char *s = trim(line), *eq;
		if (*s == '[') {
			char *close = strchr(s, ']');
			if (close != NULL) *close = '\0';
			inSection = strcasecmp(trim(s + 1), app) == 0;
		} else if (inSection && (eq = strchr(s, '=')) != NULL) {
			*eq = '\0';
			if (strcasecmp(trim(s), key) == 0) {
				result = (unsigned int)strtol(trim(eq + 1), NULL, 10);
				break;
			}
		}
	}
	fclose(fp);
	return result;
}
