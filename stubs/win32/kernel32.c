/* Stand-in for kernel32's INI functions (GetPrivateProfileString, WritePrivateProfileString),
 * written from the callers (src/IniHelper.cs) and Windows' documented behaviour; Mono loads it
 * as libkernel32.so from beside the exe for [DllImport("kernel32")].
 * Strings are UTF-8 (Mono's ANSI marshalling). Section and key names match case-insensitively
 * (ASCII folding) and, like values, are trimmed of spaces/tabs; a value loses one pair of
 * surrounding quotes; lines starting with ';' are comments. Reads accept \n and \r\n; writes
 * add \r\n lines and keep the rest of the file as it was. Enumeration (NULL section or key on
 * read) is not implemented: it gives an empty list. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int blank(char c) { return c == ' ' || c == '\t'; }

static void trim(const char *b, long *a, long *z)
{
    while (*a < *z && blank(b[*a])) (*a)++;
    while (*z > *a && blank(b[*z - 1])) (*z)--;
}

static int same(const char *p, long n, const char *q, long m)   /* ASCII case-insensitive */
{
    if (n != m) return 0;
    for (long i = 0; i < n; i++) {
        char x = p[i], y = q[i];
        if (x >= 'A' && x <= 'Z') x += 32;
        if (y >= 'A' && y <= 'Z') y += 32;
        if (x != y) return 0;
    }
    return 1;
}

/* Whole file into *buf (always to be freed); a missing file is empty; -1 on another error. */
static long slurp(const char *file, char **buf)
{
    long n = 0, cap = 4096;
    FILE *f = fopen(file, "rb");
    int e = errno;
    if (!(*buf = malloc(cap))) { if (f) fclose(f); return -1; }
    if (!f) return e == ENOENT ? 0 : -1;
    for (size_t r; *buf && (r = fread(*buf + n, 1, cap - n, f)) > 0; ) {
        n += r;
        if (n == cap) *buf = realloc(*buf, cap *= 2);
    }
    if (!*buf || ferror(f)) n = -1;
    fclose(f);
    return n;
}

/* Where a section and a key are in the file; -1 where not found. */
struct hit {
    long s0, s1;      /* section: start of its header line .. start of the next header (or EOF) */
    long ins;         /* just after the section's last non-blank line: where a new key goes */
    long k0, k1;      /* key line: start .. start of the next line */
    long kn1, ke;     /* end of the key's name; end of the key line's text (before \r\n) */
    long v0, v1;      /* value, trimmed and unquoted */
};

static void scan(const char *b, long n, const char *sec, long sl, const char *key, long kl,
                 struct hit *h)
{
    long pos = (n >= 3 && !memcmp(b, "\xEF\xBB\xBF", 3)) ? 3 : 0;
    int in = 0;
    h->s0 = h->s1 = h->k0 = -1;
    while (pos < n) {
        long ls = pos, le = pos, nx, a, z;
        while (le < n && b[le] != '\n') le++;
        nx = le < n ? le + 1 : n;
        if (le > ls && b[le - 1] == '\r') le--;
        a = ls; z = le; trim(b, &a, &z);
        if (a < z && b[a] == '[') {
            long c = a + 1, e = c;
            if (in) { h->s1 = ls; return; }
            while (e < z && b[e] != ']') e++;
            trim(b, &c, &e);
            if (same(b + c, e - c, sec, sl)) { in = 1; h->s0 = ls; h->ins = nx; }
        } else if (in && a < z) {
            long e = a, kz;
            h->ins = nx;
            if (b[a] == ';' || !key || h->k0 >= 0) { pos = nx; continue; }
            while (e < z && b[e] != '=') e++;
            kz = e; trim(b, &a, &kz);
            if (e < z && same(b + a, kz - a, key, kl)) {
                h->k0 = ls; h->k1 = nx; h->kn1 = kz; h->ke = le;
                h->v0 = e + 1; h->v1 = z; trim(b, &h->v0, &h->v1);
                if (h->v1 - h->v0 >= 2 && (b[h->v0] == '"' || b[h->v0] == '\'')
                    && b[h->v1 - 1] == b[h->v0]) { h->v0++; h->v1--; }
            }
        }
        pos = nx;
    }
    if (in) h->s1 = n;
}

static void name(const char *s, const char **p, long *l)   /* trimmed view of an argument */
{
    long a = 0, z = s ? (long)strlen(s) : 0;
    if (s) trim(s, &a, &z);
    *p = s ? s + a : NULL;
    *l = z - a;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *out, int size, const char *file)
{
    const char *src = def ? def : "", *sp, *kp;
    long len = (long)strlen(src), n, sl, kl;
    char *buf = NULL;
    struct hit h;
    if (!out || size <= 0) return 0;
    if (!section || !key) { out[0] = 0; if (size > 1) out[1] = 0; return 0; }
    while (len > 0 && src[len - 1] == ' ') len--;   /* Windows drops a default's trailing blanks */
    if (file && (n = slurp(file, &buf)) > 0) {
        name(section, &sp, &sl); name(key, &kp, &kl);
        scan(buf, n, sp, sl, kp, kl, &h);
        if (h.k0 >= 0) { src = buf + h.v0; len = h.v1 - h.v0; }
    }
    if (len > size - 1) {            /* cut to size-1 bytes, not inside a UTF-8 character */
        len = size - 1;
        while (len > 0 && (src[len] & 0xC0) == 0x80) len--;
    }
    memcpy(out, src, len);
    out[len] = 0;
    free(buf);
    return (int)len;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file)
{
    const char *sp, *kp;
    long n, sl, kl, r0, r1;
    char *buf, *t = NULL;
    struct hit h;
    FILE *f;
    int ok;
    if (!section || !file) return 0;
    if ((n = slurp(file, &buf)) < 0) { free(buf); return 0; }
    name(section, &sp, &sl); name(key, &kp, &kl);
    scan(buf, n, sp, sl, kp, kl, &h);
    if (!key || !value) {                    /* delete the section, or the key */
        if ((!key && h.s0 < 0) || (key && h.k0 < 0)) { free(buf); return 1; }
        r0 = key ? h.k0 : h.s0;
        r1 = key ? h.k1 : h.s1;
    } else {
        t = malloc(sl + kl + strlen(value) + 16);
        if (h.k0 >= 0) {                     /* replace the value, keeping the key's spelling */
            sprintf(t, "=%s", value);
            r0 = h.kn1; r1 = h.ke;
        } else if (h.s0 >= 0) {              /* new key at the end of its section */
            r0 = r1 = h.ins;
            sprintf(t, "%s%.*s=%s\r\n", buf[r0 - 1] != '\n' ? "\r\n" : "", (int)kl, kp, value);
        } else {                             /* new section at the end of the file */
            r0 = r1 = n;
            sprintf(t, "%s[%.*s]\r\n%.*s=%s\r\n", n > 0 && buf[n - 1] != '\n' ? "\r\n" : "",
                    (int)sl, sp, (int)kl, kp, value);
        }
    }
    if (!(f = fopen(file, "wb"))) { free(buf); free(t); return 0; }
    fwrite(buf, 1, r0, f);
    if (t) fputs(t, f);
    fwrite(buf + r1, 1, n - r1, f);
    ok = !ferror(f);
    ok &= fclose(f) == 0;
    free(buf); free(t);
    return ok;
}
