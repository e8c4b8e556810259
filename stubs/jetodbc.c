/* Stand-in for the "Microsoft Access Driver (*.mdb)" (the Jet ODBC driver), which Linux lacks.
 * Built and registered under that name by stubs/odbc.targets (stubs/odbc/odbcinst.ini, found through ODBCSYSINI).
 * Every ODBC call goes on to Debian's SQLite ODBC driver (libsqlite3odbc.so, linked in); only connect and the
 * statement text are changed where Jet differs from SQLite:
 *   DBQ=<file> -> Database=<file>;  SELECT @@Identity -> SELECT last_insert_rowid();  delete * from -> delete from;
 *   #yyyy/M/d[ H:mm[:ss]]#, #M/d/yyyy[ ...]# and 'dd.MM.yyyy[ HH:mm[:ss]]' -> 'yyyy-MM-dd HH:mm:ss'.
 * Like the SQLite driver it has ANSI entry points only: unixODBC turns the W calls (Mono's System.Data.Odbc)
 * into these, converting the text with the locale's codeset (run with a UTF-8 LANG). */
#define _GNU_SOURCE
#include <sql.h>
#include <sqlext.h>
#include <dlfcn.h>
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static void *real(const char *name)
{
	static void *lib;
	if (!lib)
		lib = dlopen(SQLITE_ODBC, RTLD_NOW);
	return lib ? dlsym(lib, name) : NULL;
}

static char *copy(SQLCHAR *s, SQLINTEGER n, size_t extra)
{
	size_t len = n == SQL_NTS ? strlen((char *)s) : (size_t)n;
	char *t = malloc(len * 3 + extra + 1);
	memcpy(t, s, len);
	t[len] = 0;
	return t;
}

/* skips blanks, then w (any case): the text after it, or NULL */
static const char *word(const char *p, const char *w)
{
	while (isspace((unsigned char)*p))
		p++;
	return strncasecmp(p, w, strlen(w)) ? NULL : p + strlen(w);
}

static int num(const char **p, int min, int max)
{
	int v = 0, n = 0;
	while (n < max && isdigit((unsigned char)**p))
		v = v * 10 + *(*p)++ - '0', n++;
	return n < min || isdigit((unsigned char)**p) ? -1 : v;
}

/* s..e is a date [time] in the order 0 = d.M.yyyy, 1 = yyyy/M/d, 2 = M/d/yyyy: writes it quoted as ISO text */
static int date(const char *s, const char *e, int order, char *out)
{
	char sep = order ? '/' : '.';
	int a, b, c, h = 0, m = 0, sec = 0, y, mo, d;
	if ((a = num(&s, order == 1 ? 4 : 1, order == 1 ? 4 : 2)) < 0 || *s++ != sep
		|| (b = num(&s, 1, 2)) < 0 || *s++ != sep
		|| (c = num(&s, order == 1 ? 1 : 4, order == 1 ? 2 : 4)) < 0)
		return 0;
	if (s < e && *s == ' ') {
		s++;
		if ((h = num(&s, 1, 2)) < 0 || *s++ != ':' || (m = num(&s, 2, 2)) < 0)
			return 0;
		if (s < e && *s == ':' && (s++, (sec = num(&s, 2, 2)) < 0))
			return 0;
	}
	y = order == 1 ? a : c;
	mo = order == 0 ? b : order == 1 ? b : a;
	d = order == 0 ? a : order == 1 ? c : b;
	if (s != e || mo < 1 || mo > 12 || d < 1 || d > 31 || h > 23 || m > 59 || sec > 59)
		return 0;
	return sprintf(out, "'%04d-%02d-%02d %02d:%02d:%02d'", y, mo, d, h, m, sec);
}

/* the statement as SQLite takes it (in place; t has room for the longer text) */
static char *rewrite(char *t)
{
	char *in = strdup(t), *o = t;
	const char *p, *q;
	int n;
	if ((p = word(in, "select")) && (p = word(p, "@@identity"))) {
		while (isspace((unsigned char)*p) || *p == ';')
			p++;
		if (!*p) {
			free(in);
			return strcpy(t, "SELECT last_insert_rowid()");
		}
	}
	p = in;
	if ((q = word(in, "delete")) && (q = word(q, "*")) && isspace((unsigned char)*q) && word(q, "from"))
		p = strchr(in, '*') + 1;
	if (p != in)
		o += sprintf(o, "delete");
	while (*p) {
		if (*p == '\'') {
			for (q = p + 1; *q && !(*q == '\'' && q[1] != '\''); q += *q == '\'' ? 2 : 1)
				;
			if (*q && (n = date(p + 1, q, 0, o)) > 0) {
				o += n;
				p = q + 1;
				continue;
			}
			n = *q ? q + 1 - p : q - p;
			memcpy(o, p, n);
			o += n;
			p += n;
		} else if (*p == '#' && (q = strchr(p + 1, '#'))
				&& ((n = date(p + 1, q, 1, o)) > 0 || (n = date(p + 1, q, 2, o)) > 0)) {
			o += n;
			p = q + 1;
		} else
			*o++ = *p++;
	}
	*o = 0;
	free(in);
	return t;
}

SQLRETURN SQL_API SQLDriverConnect(SQLHDBC hdbc, SQLHWND hwnd, SQLCHAR *in, SQLSMALLINT inLen, SQLCHAR *out,
	SQLSMALLINT outMax, SQLSMALLINT *outLen, SQLUSMALLINT completion)
{
	SQLRETURN (*f)(SQLHDBC, SQLHWND, SQLCHAR *, SQLSMALLINT, SQLCHAR *, SQLSMALLINT, SQLSMALLINT *, SQLUSMALLINT)
		= real("SQLDriverConnect");
	char *s = copy(in, inLen, 64), *k;
	SQLRETURN r;
	for (k = s; (k = strcasestr(k, "DBQ=")) != NULL; k += 4)
		if (k == s || k[-1] == ';' || isspace((unsigned char)k[-1])) {
			memmove(k + 9, k + 4, strlen(k + 4) + 1);
			memcpy(k, "Database=", 9);
			k += 5;
		}
	r = f ? f(hdbc, hwnd, (SQLCHAR *)s, SQL_NTS, out, outMax, outLen, completion) : SQL_ERROR;
	free(s);
	return r;
}

SQLRETURN SQL_API SQLExecDirect(SQLHSTMT stmt, SQLCHAR *sql, SQLINTEGER len)
{
	SQLRETURN (*f)(SQLHSTMT, SQLCHAR *, SQLINTEGER) = real("SQLExecDirect");
	char *s = copy(sql, len, 32);
	SQLRETURN r = f ? f(stmt, (SQLCHAR *)rewrite(s), SQL_NTS) : SQL_ERROR;
	free(s);
	return r;
}

SQLRETURN SQL_API SQLPrepare(SQLHSTMT stmt, SQLCHAR *sql, SQLINTEGER len)
{
	SQLRETURN (*f)(SQLHSTMT, SQLCHAR *, SQLINTEGER) = real("SQLPrepare");
	char *s = copy(sql, len, 32);
	SQLRETURN r = f ? f(stmt, (SQLCHAR *)rewrite(s), SQL_NTS) : SQL_ERROR;
	free(s);
	return r;
}
