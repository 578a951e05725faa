/*
 * Stand-in support shared by the two print-engine stand-ins (stubs/vpe for vpep3273.dll and
 * stubs/miteren for miteren.dll): a per-page list of drawn items, rough text metrics, RTF to
 * plain text, and the readable text dump written on WriteDoc and Preview.
 * Not a renderer: nothing is rasterised; a page is the list of what was drawn on it.
 */
#ifndef PAGES_H
#define PAGES_H

#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <math.h>
#include <unistd.h>

typedef struct {
    const char *kind;            /* text, rtf, box, line, rect, ellipse, pie, picture, barcode */
    double l, t, r, b;
    char *text;                  /* text, path or barcode data (UTF-8) */
    char attrs[200];             /* font, pen, barcode type ... at the time of drawing */
} pg_item;

typedef struct { pg_item *items; int count, cap; } pg_page;

typedef struct {
    pg_page *pages;
    int count, current;          /* current is 1-based */
} pg_doc;

static void pg_init(pg_doc *d)
{
    d->pages = calloc(1, sizeof(pg_page));
    d->count = 1;
    d->current = 1;
}

static void pg_free(pg_doc *d)
{
    for (int p = 0; p < d->count; p++) {
        for (int i = 0; i < d->pages[p].count; i++) free(d->pages[p].items[i].text);
        free(d->pages[p].items);
    }
    free(d->pages);
    d->pages = NULL;
    d->count = 0;
}

/* A new page at the end, which becomes the current one. */
static void pg_break(pg_doc *d)
{
    d->pages = realloc(d->pages, sizeof(pg_page) * (d->count + 1));
    memset(&d->pages[d->count], 0, sizeof(pg_page));
    d->count++;
    d->current = d->count;
}

/* Page numbers outside 1..count are clamped (0 goes to the first page). */
static void pg_goto(pg_doc *d, int page)
{
    d->current = page < 1 ? 1 : page > d->count ? d->count : page;
}

static pg_item *pg_add(pg_doc *d, const char *kind, double l, double t, double r, double b, const char *text)
{
    pg_page *p = &d->pages[d->current - 1];
    if (p->count == p->cap) {
        p->cap = p->cap ? p->cap * 2 : 16;
        p->items = realloc(p->items, sizeof(pg_item) * p->cap);
    }
    pg_item *it = &p->items[p->count++];
    it->kind = kind;
    it->l = l; it->t = t; it->r = r; it->b = b;
    it->text = text ? strdup(text) : NULL;
    it->attrs[0] = 0;
    return it;
}

/* Characters (UTF-8 code points) in n bytes. */
static int pg_chars(const char *s, size_t n)
{
    int c = 0;
    for (size_t i = 0; i < n && s[i]; i++) if (((unsigned char)s[i] & 0xC0) != 0x80) c++;
    return c;
}

/*
 * Rough metrics of text in a font of em units: a character is half an em wide, a line 1.2 em
 * high. With width <= 0 the text is not wrapped. Gives the natural width and the height.
 */
static void pg_measure(const char *text, double em, double width, double *w, double *h)
{
    double cw = em * 0.5, widest = 0;
    int lines = 0;
    const char *s = text ? text : "";
    for (;;) {
        const char *nl = strchr(s, '\n');
        size_t n = nl ? (size_t)(nl - s) : strlen(s);
        double lw = pg_chars(s, n) * cw;
        int wrap = (width > 0 && lw > width) ? (int)ceil(lw / width) : 1;
        lines += wrap;
        if (wrap > 1) lw = width;
        if (lw > widest) widest = lw;
        if (!nl) break;
        s = nl + 1;
    }
    *w = widest;
    *h = lines * em * 1.2;
}

static void pg_utf8(char **o, unsigned cp)
{
    char *p = *o;
    if (cp < 0x80) *p++ = (char)cp;
    else if (cp < 0x800) { *p++ = (char)(0xC0 | cp >> 6); *p++ = (char)(0x80 | (cp & 0x3F)); }
    else { *p++ = (char)(0xE0 | cp >> 12); *p++ = (char)(0x80 | ((cp >> 6) & 0x3F)); *p++ = (char)(0x80 | (cp & 0x3F)); }
    *o = p;
}

/* RTF to plain text: control words dropped (\par and \line become new lines), \'hh read as
   Windows-1254, \uN read as a code point, header groups ({\fonttbl ...}, {\* ...}) skipped. */
static char *pg_rtf_text(const char *rtf)
{
    static const unsigned short cp1254[32] = { 0x11E, 0xD1, 0xD2, 0xD3, 0xD4, 0xD5, 0xD6, 0xD7, 0xD8, 0xD9, 0xDA, 0xDB, 0xDC, 0x130, 0x15E, 0xDF,
                                               0x11F, 0xF1, 0xF2, 0xF3, 0xF4, 0xF5, 0xF6, 0xF7, 0xF8, 0xF9, 0xFA, 0xFB, 0xFC, 0x131, 0x15F, 0xFF };
    const char *s = rtf ? rtf : "";
    char *out = malloc(strlen(s) * 3 + 1), *o = out;
    int skip = 0, depth = 0;
    while (*s) {
        char c = *s++;
        if (c == '{') {
            depth++;
            if (!skip && (!strncmp(s, "\\*", 2) || !strncmp(s, "\\fonttbl", 8) || !strncmp(s, "\\colortbl", 9)
                          || !strncmp(s, "\\stylesheet", 11) || !strncmp(s, "\\info", 5))) skip = depth;
        } else if (c == '}') {
            if (skip == depth) skip = 0;
            depth--;
        } else if (c == '\\') {
            if (*s == '\\' || *s == '{' || *s == '}') { if (!skip) *o++ = *s; s++; }
            else if (*s == '\'' && s[1] && s[2]) {
                unsigned v = (unsigned)strtoul((char[]){ s[1], s[2], 0 }, NULL, 16);
                s += 3;
                if (!skip) pg_utf8(&o, v >= 0xF0 ? cp1254[v - 0xE0] : v >= 0xD0 && v < 0xE0 ? cp1254[v - 0xD0] : v);
            } else {
                char word[32];
                int n = 0;
                while (((*s >= 'a' && *s <= 'z') || (*s >= 'A' && *s <= 'Z')) && n < 31) word[n++] = *s++;
                word[n] = 0;
                long param = 0;
                int has = 0;
                if (*s == '-' || (*s >= '0' && *s <= '9')) { param = strtol(s, (char **)&s, 10); has = 1; }
                if (*s == ' ') s++;
                if (skip) continue;
                if (!strcmp(word, "par") || !strcmp(word, "line")) *o++ = '\n';
                else if (!strcmp(word, "tab")) *o++ = '\t';
                else if (!strcmp(word, "u") && has) { pg_utf8(&o, (unsigned)(param < 0 ? param + 65536 : param)); if (*s && *s != '\\' && *s != '{' && *s != '}') s++; }
            }
        } else if (c != '\r' && c != '\n' && !skip) *o++ = c;
    }
    *o = 0;
    return out;
}

/* A number with at most two decimals and always a decimal point, whatever the locale. */
static const char *pg_num(char *buf, double v)
{
    snprintf(buf, 32, "%.2f", fabs(v) < 0.005 ? 0.0 : v);
    for (char *p = buf; *p; p++) if (*p == ',') *p = '.';
    char *e = buf + strlen(buf) - 1;
    while (*e == '0') *e-- = 0;
    if (*e == '.') *e = 0;
    return buf;
}

/* Text in quotes: a quote is written as \", a new line as \n. */
static void pg_quoted(FILE *f, const char *s)
{
    fputc('"', f);
    for (; s && *s; s++) {
        if (*s == '\n') fputs("\\n", f);
        else if (*s == '"') fputs("\\\"", f);
        else if (*s != '\r') fputc(*s, f);
    }
    fputc('"', f);
}

/* Pages from..to (1-based, to <= 0 meaning the last) as text, one line per drawn item. */
static void pg_dump(const pg_doc *d, FILE *f, const char *engine, const char *title, const char *info, int from, int to)
{
    char a[32], b[32], c[32], e[32];
    if (from < 1) from = 1;
    if (to <= 0 || to > d->count) to = d->count;
    fprintf(f, "# %s stand-in: ", engine);
    pg_quoted(f, title);
    fprintf(f, ", %d page(s)%s%s\n", d->count, info && *info ? ", " : "", info ? info : "");
    for (int p = from; p <= to; p++) {
        fprintf(f, "page %d\n", p);
        const pg_page *pg = &d->pages[p - 1];
        for (int i = 0; i < pg->count; i++) {
            const pg_item *it = &pg->items[i];
            fprintf(f, "  %-7s l=%s t=%s r=%s b=%s", it->kind, pg_num(a, it->l), pg_num(b, it->t), pg_num(c, it->r), pg_num(e, it->b));
            if (it->attrs[0]) fprintf(f, " %s", it->attrs);
            if (it->text) { fputc(' ', f); pg_quoted(f, it->text); }
            fputc('\n', f);
        }
    }
}

/* Writes the dump to path; 0 on success. */
static int pg_write(const pg_doc *d, const char *path, const char *engine, const char *title, const char *info, int from, int to)
{
    if (!path || !*path) return -1;
    FILE *f = fopen(path, "w");
    if (!f) return -1;
    pg_dump(d, f, engine, title, info, from, to);
    return fclose(f) == 0 ? 0 : -1;
}

/* The preview: the dump in the temp folder ($TMPDIR, else /tmp), its path told on stderr. */
static void pg_preview(const pg_doc *d, const char *engine, const char *title, const char *info, int number)
{
    char path[1024];
    const char *tmp = getenv("TMPDIR");
    snprintf(path, sizeof path, "%s/%s-preview-%d-%d.txt", tmp && *tmp ? tmp : "/tmp", engine, (int)getpid(), number);
    if (pg_write(d, path, engine, title, info, 1, 0) == 0)
        fprintf(stderr, "%s stand-in: preview of \"%s\" written to %s\n", engine, title ? title : "", path);
    else
        fprintf(stderr, "%s stand-in: preview could not be written to %s\n", engine, path);
}

#endif
