/*
 * Stand-in for the native print engine vpep3273.dll that 002_VirtualPrintEngine calls (VPEDLL.cs).
 * The engine itself is a renderer and is not rebuilt: this library exports every entry point the
 * managed declarations name, records what is drawn on each page, answers the values the managed
 * code reads back (document handles, the last object's rectangle, rendered text size, margins,
 * page count and current page), and writes the pages as readable text:
 *   VpeWriteDoc(path)   the text dump, written to exactly the path given whatever its extension
 *                       (a ".pdf" name holds text); returns TRUE when the file was written.
 *   VpePreviewDocSP     the same dump in $TMPDIR (else /tmp) as vpep3273-preview-<pid>-<doc>.txt,
 *                       its path printed on stderr.
 * Pages break only on VpePageBreak (the auto-break mode is recorded, not applied).
 * VpeLicense refuses every serial: each document stays unlicensed, as its written output says.
 * Printing has no printer here: VpePrintDoc and VpeSetDevice report success and nothing is printed.
 * Strings arrive as UTF-8 (the declarations use the default ANSI marshalling, UTF-8 under mono);
 * BOOL is a 32-bit int; the calling convention is the platform default.
 * Build: gcc -shared -fPIC -O2 -o vpep3273.dll vpe.c -lm  (the csproj does this).
 */
#include <pthread.h>
#include "pages.h"

#define VFREE (-2147483549.0)

typedef struct {
    int id, open;
    char *name, *save_name;
    pg_doc pg;
    double unit;                          /* unit transformation: 10000 = mm, 100000 = cm */
    double page_w, page_h;
    int orientation, auto_break, export_type;
    double margin[4];                     /* left, right, top, bottom */
    char font[64];
    int font_size, bold, underline, italic, strike, align;
    int text_color, pen_color, bkg_color, bkg_mode, pen_style, rotation;
    double pen_size;
    int bc_text, bc_checksum;
    double last[4], stored[4];            /* l, t, r, b of the last object; StorePos copy */
    double render_w, render_h;
} vdoc;

static vdoc **docs;
static int ndocs;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void *handle_of(int id) { return (void *)(intptr_t)(0x10000 + id); }

/* The document of an open handle; NULL for unknown or closed handles, which every call ignores. */
static vdoc *D(void *h)
{
    intptr_t id = (intptr_t)h - 0x10000;
    vdoc *d = NULL;
    pthread_mutex_lock(&lock);
    if (id >= 1 && id <= ndocs && docs[id - 1]->open) d = docs[id - 1];
    pthread_mutex_unlock(&lock);
    return d;
}

/* Font size in document units. */
static double em(vdoc *d) { return d->font_size * 25.4 / 72.0 * 10000.0 / (d->unit > 0 ? d->unit : 10000.0); }

/* A second corner: VFREE lets the engine size it, a negative value is an extent from the first
   corner (so -0.0 is a zero extent), any other value is the coordinate itself. */
static double corner(double start, double v, double natural)
{
    if (v == VFREE) return start + natural;
    if (signbit(v)) return start - v;
    return v;
}

static void set_last(vdoc *d, double l, double t, double r, double b)
{
    d->last[0] = l; d->last[1] = t; d->last[2] = r; d->last[3] = b;
}

static pg_item *shape(vdoc *d, const char *kind, double x, double y, double x2, double y2, const char *text)
{
    double r = corner(x, x2, 0), b = corner(y, y2, 0);
    set_last(d, x, y, r, b);
    pg_item *it = pg_add(&d->pg, kind, x, y, r, b, text);
    char n[32];
    snprintf(it->attrs, sizeof it->attrs, "pen=%s%s", pg_num(n, d->pen_size), d->pen_style ? " dashed" : "");
    return it;
}

static void text(vdoc *d, const char *kind, double x, double y, double x2, double y2, const char *plain, int draw)
{
    double w, h;
    double width = (x2 == VFREE) ? 0 : corner(x, x2, 0) - x;
    pg_measure(plain, em(d), width, &w, &h);
    double r = corner(x, x2, w), b = corner(y, y2, h);
    d->render_w = r - x;
    d->render_h = b - y;
    if (!draw) return;
    set_last(d, x, y, r, b);
    pg_item *it = pg_add(&d->pg, kind, x, y, r, b, plain);
    snprintf(it->attrs, sizeof it->attrs, "font=\"%s\" %d%s%s%s%s align=%d", d->font, d->font_size,
             d->bold ? " bold" : "", d->italic ? " italic" : "", d->underline ? " underline" : "", d->strike ? " strikeout" : "", d->align);
    if (d->text_color) {
        size_t n = strlen(it->attrs);
        snprintf(it->attrs + n, sizeof it->attrs - n, " color=#%02X%02X%02X", d->text_color & 0xFF, (d->text_color >> 8) & 0xFF, (d->text_color >> 16) & 0xFF);
    }
    if (d->rotation) {
        size_t n = strlen(it->attrs);
        snprintf(it->attrs + n, sizeof it->attrs - n, " rotation=%d", d->rotation / 10);
    }
}

static void info(vdoc *d, char *buf, size_t size)
{
    char w[32], h[32], u[32];
    snprintf(buf, size, "unit %s, page %s x %s%s, unlicensed", pg_num(u, d->unit), pg_num(w, d->page_w), pg_num(h, d->page_h),
             d->orientation == 2 ? " landscape" : "");
}

/* ---- document ---- */
void *VpeOpenDoc(void *parent, const char *name, int flags)
{
    vdoc *d = calloc(1, sizeof(vdoc));
    d->open = 1;
    d->name = strdup(name ? name : "");
    pg_init(&d->pg);
    d->unit = 100000;
    d->orientation = 1;
    strcpy(d->font, "Arial");
    d->font_size = 10;
    d->pen_size = 0.3;
    d->bkg_mode = 1;
    d->bkg_color = 0xFFFFFF;
    pthread_mutex_lock(&lock);
    docs = realloc(docs, sizeof(vdoc *) * (ndocs + 1));
    docs[ndocs++] = d;
    d->id = ndocs;
    pthread_mutex_unlock(&lock);
    return handle_of(d->id);
}

/* Closing twice (Close, Dispose and the finalizer each close) is harmless. */
void VpeCloseDoc(void *h)
{
    vdoc *d = D(h);
    if (!d) return;
    d->open = 0;
    pg_free(&d->pg);
    free(d->name);
    free(d->save_name);
    d->name = d->save_name = NULL;
}

/* Every serial is refused: the document stays unlicensed. */
void VpeLicense(void *h, const char *serial1, const char *serial2) { }
void *VpeGetWindowHandle(void *h) { return NULL; }
void VpeSetUnitTransformation(void *h, double factor) { vdoc *d = D(h); if (d && factor > 0) d->unit = factor; }
void VpeSetPageWidth(void *h, double w) { vdoc *d = D(h); if (d) d->page_w = w; }
void VpeSetPageHeight(void *h, double v) { vdoc *d = D(h); if (d) d->page_h = v; }
int VpeSetPageOrientation(void *h, int o) { vdoc *d = D(h); if (d) d->orientation = o; return 0; }
void VpeSetAutoBreak(void *h, int mode) { vdoc *d = D(h); if (d) d->auto_break = mode; }
void VpeSetScaleMode(void *h, int mode) { }
void *VpeSetCharset(void *h, int64_t charset) { return NULL; }
void VpeSetDocExportType(void *h, int type) { vdoc *d = D(h); if (d) d->export_type = type; }
void VpeSetSaveFileName(void *h, const char *name) { vdoc *d = D(h); if (d) { free(d->save_name); d->save_name = strdup(name ? name : ""); } }
int VpeSetOutRect(void *h, double l, double t, double r, double b)
{
    vdoc *d = D(h);
    if (d) { d->margin[0] = l; d->margin[2] = t; d->margin[1] = r; d->margin[3] = b; }
    return 0;
}

/* VpeSet / VpeGet: the margin ids, the last object's edges, the rendered size. */
static double *margin_of(vdoc *d, double what)
{
    if (what == -2147483552.0) return &d->margin[0];
    if (what == -2147483553.0) return &d->margin[1];
    if (what == -2147483556.0) return &d->margin[2];
    if (what == -2147483557.0) return &d->margin[3];
    return NULL;
}

double VpeSet(void *h, double what, double value)
{
    vdoc *d = D(h);
    double *m = d ? margin_of(d, what) : NULL;
    if (m) *m = value;
    return 0;
}

double VpeGet(void *h, double what)
{
    vdoc *d = D(h);
    if (!d) return 0;
    double *m = margin_of(d, what);
    if (m) return *m;
    if (what == -2147483550.0) return d->last[0];
    if (what == -2147483554.0) return d->last[1];
    if (what == -2147483551.0) return d->last[2];
    if (what == -2147483555.0) return d->last[3];
    if (what == -102.0) return d->render_w;
    if (what == -103.0) return d->render_h;
    return 0;
}

/* ---- pages ---- */
int VpePageBreak(void *h) { vdoc *d = D(h); if (!d) return 0; pg_break(&d->pg); return 1; }
int VpeGetPageCount(void *h) { vdoc *d = D(h); return d ? d->pg.count : 0; }
int VpeGetCurrentPage(void *h) { vdoc *d = D(h); return d ? d->pg.current : 0; }
void VpeGotoPage(void *h, int page) { vdoc *d = D(h); if (d) pg_goto(&d->pg, page); }

/* A blank page before the current one, which it becomes. */
void VpeInsertPage(void *h)
{
    vdoc *d = D(h);
    if (!d) return;
    int at = d->pg.current - 1;
    pg_break(&d->pg);
    pg_page blank = d->pg.pages[d->pg.count - 1];
    memmove(&d->pg.pages[at + 1], &d->pg.pages[at], sizeof(pg_page) * (d->pg.count - 1 - at));
    d->pg.pages[at] = blank;
    d->pg.current = at + 1;
}

void VpeClearPage(void *h)
{
    vdoc *d = D(h);
    if (!d) return;
    pg_page *p = &d->pg.pages[d->pg.current - 1];
    for (int i = 0; i < p->count; i++) free(p->items[i].text);
    p->count = 0;
}

/* The current page goes; a document keeps at least one page. */
void VpeRemovePage(void *h)
{
    vdoc *d = D(h);
    if (!d) return;
    VpeClearPage(h);
    if (d->pg.count == 1) return;
    int at = d->pg.current - 1;
    free(d->pg.pages[at].items);
    memmove(&d->pg.pages[at], &d->pg.pages[at + 1], sizeof(pg_page) * (d->pg.count - 1 - at));
    d->pg.count--;
    pg_goto(&d->pg, d->pg.current);
}

void VpeStorePos(void *h) { vdoc *d = D(h); if (d) memcpy(d->stored, d->last, sizeof d->last); }
void VpeRestorePos(void *h) { vdoc *d = D(h); if (d) memcpy(d->last, d->stored, sizeof d->last); }

/* ---- text ---- */
void *VpeWrite(void *h, double x, double y, double x2, double y2, const char *s) { vdoc *d = D(h); if (d) text(d, "text", x, y, x2, y2, s, 1); return NULL; }
void *VpeWriteBox(void *h, double x, double y, double x2, double y2, const char *s) { vdoc *d = D(h); if (d) text(d, "textbox", x, y, x2, y2, s, 1); return NULL; }
void *VpePrint(void *h, double x, double y, const char *s) { vdoc *d = D(h); if (d) text(d, "text", x, y, VFREE, VFREE, s, 1); return NULL; }
int VpeRenderWrite(void *h, double x, double y, double x2, double y2, const char *s) { vdoc *d = D(h); if (d) text(d, "text", x, y, x2, y2, s, 0); return 0; }

void *VpeWriteRTF(void *h, double x, double y, double x2, double y2, const char *rtf)
{
    vdoc *d = D(h);
    if (!d) return NULL;
    char *plain = pg_rtf_text(rtf);
    text(d, "rtf", x, y, x2, y2, plain, 1);
    free(plain);
    return NULL;
}

void VpeSetFont(void *h, const char *name, int size)
{
    vdoc *d = D(h);
    if (!d) return;
    snprintf(d->font, sizeof d->font, "%s", name && *name ? name : "Arial");
    d->font_size = size;
}

void *VpeSetFontSize(void *h, int size) { vdoc *d = D(h); if (d) d->font_size = size; return NULL; }
void *VpeSetFontAttr(void *h, int align, int bold, int underline, int italic, int strike)
{
    vdoc *d = D(h);
    if (d) { d->align = align; d->bold = bold; d->underline = underline; d->italic = italic; d->strike = strike; }
    return NULL;
}
void *VpeSetTextAlignment(void *h, int align) { vdoc *d = D(h); if (d) d->align = align; return NULL; }
void *VpeSetAlign(void *h, int align) { vdoc *d = D(h); if (d) d->align = align; return NULL; }
void *VpeSetBold(void *h, int on) { vdoc *d = D(h); if (d) d->bold = on; return NULL; }
void *VpeSetUnderlined(void *h, int on) { vdoc *d = D(h); if (d) d->underline = on; return NULL; }
void *VpeSetUnderline(void *h, int on) { vdoc *d = D(h); if (d) d->underline = on; return NULL; }
void *VpeSetItalic(void *h, int on) { vdoc *d = D(h); if (d) d->italic = on; return NULL; }
void *VpeSetStrikeOut(void *h, int on) { vdoc *d = D(h); if (d) d->strike = on; return NULL; }
void *VpeSetTextColor(void *h, int color) { vdoc *d = D(h); if (d) d->text_color = color; return NULL; }
void VpeSetRotation(void *h, int tenths) { vdoc *d = D(h); if (d) d->rotation = tenths; }

/* ---- drawing ---- */
void *VpeSetPenSize(void *h, double size) { vdoc *d = D(h); if (d) d->pen_size = size; return NULL; }
void VpeNoPen(void *h) { vdoc *d = D(h); if (d) d->pen_size = 0; }
void VpeSetPenColor(void *h, int color) { vdoc *d = D(h); if (d) d->pen_color = color; }
void VpeSetPenStyle(void *h, int style) { vdoc *d = D(h); if (d) d->pen_style = style; }
void VpeSetBkgMode(void *h, int mode) { vdoc *d = D(h); if (d) d->bkg_mode = mode; }
void VpeSetBkgColor(void *h, int color) { vdoc *d = D(h); if (d) d->bkg_color = color; }
void VpeLine(void *h, double x, double y, double x2, double y2) { vdoc *d = D(h); if (d) shape(d, "line", x, y, x2, y2, NULL); }
void VpeBox(void *h, double x, double y, double x2, double y2) { vdoc *d = D(h); if (d) shape(d, "box", x, y, x2, y2, NULL); }
void VpeEllipse(void *h, double x, double y, double x2, double y2) { vdoc *d = D(h); if (d) shape(d, "ellipse", x, y, x2, y2, NULL); }
void VpePie(void *h, double x, double y, double x2, double y2, double start, double end)
{
    vdoc *d = D(h);
    if (!d) return;
    pg_item *it = shape(d, "pie", x, y, x2, y2, NULL);
    char a[32], b[32];
    size_t n = strlen(it->attrs);
    snprintf(it->attrs + n, sizeof it->attrs - n, " angles=%s..%s", pg_num(a, start), pg_num(b, end));
}

/* The picture is listed by its path; the file is not read. */
void VpePicture(void *h, double x, double y, double x2, double y2, const char *file) { vdoc *d = D(h); if (d) shape(d, "picture", x, y, x2, y2, file)->attrs[0] = 0; }
void VpeSetPictureBestFit(void *h, int on) { }
void VpeSetPictureKeepAspect(void *h, int on) { }

/* ---- barcodes (listed by type and data; no bars are drawn) ---- */
void VpeSetBarcodeParms(void *h, int top_bottom, int add_top_bottom) { vdoc *d = D(h); if (d) d->bc_text = top_bottom; }
void VpeSetBarcodeMainTextParms(void *h, int top_bottom) { vdoc *d = D(h); if (d) d->bc_text = top_bottom; }
void VpeSetBarcodeAlignment(void *h, int alignment) { }
void VpeSetBarcodeAutoChecksum(void *h, int on) { vdoc *d = D(h); if (d) d->bc_checksum = on; }
void VpeSetBarcodeThinBar(void *h, int w) { }
void VpeSetBarcodeThickBar(void *h, int w) { }
void VpeSetQRCodeEccLevel(void *h, int level) { }
void VpeSetDataMatrixBorder(void *h, int v) { }
void VpeSetDataMatrixMirror(void *h, int v) { }
void VpeSetDataMatrixColumns(void *h, int v) { }
void VpeSetDataMatrixRows(void *h, int v) { }
void VpeSetDataMatrixEccType(void *h, int v) { }
void VpeSetDataMatrixEncodingFormat(void *h, int v) { }

void VpeBarcode(void *h, double x, double y, double x2, double y2, int type, const char *data, const char *add)
{
    vdoc *d = D(h);
    if (!d) return;
    pg_item *it = shape(d, "barcode", x, y, x2, y2, data);
    snprintf(it->attrs, sizeof it->attrs, "type=%d%s%s", type, add && *add ? " add=" : "", add && *add ? add : "");
}

void VpeQRCode(void *h, double x, double y, double x2, double y2, const char *data)
{
    vdoc *d = D(h);
    if (d) snprintf(shape(d, "barcode", x, y, x2, y2, data)->attrs, sizeof(((pg_item *)0)->attrs), "type=qrcode");
}

void VpeDataMatrix(void *h, double x, double y, double x2, double y2, const char *data)
{
    vdoc *d = D(h);
    if (d) snprintf(shape(d, "barcode", x, y, x2, y2, data)->attrs, sizeof(((pg_item *)0)->attrs), "type=datamatrix");
}

/* ---- output ---- */
int VpeWriteDoc(void *h, const char *path)
{
    vdoc *d = D(h);
    if (!d) return 0;
    char i[128];
    info(d, i, sizeof i);
    return pg_write(&d->pg, path, "vpep3273", d->name, i, 1, 0) == 0;
}

void VpePreviewDocSP(void *h, int x, int y, int x2, int y2, int state)
{
    vdoc *d = D(h);
    if (!d || state == 3) return;
    char i[128];
    info(d, i, sizeof i);
    pg_preview(&d->pg, "vpep3273", d->name, i, d->id);
}

void VpeBringPreviewToTop(void *h) { }
int VpeGetLastError(void *h) { return 0; }

/* ---- printing: there is no printer here ---- */
int VpeSetupPrinter(void *h, const char *file, int mode) { return 0; }
int VpeSetDevice(void *h, const char *name) { return 1; }
void VpeSetDevPaperWidth(void *h, double w) { }
void VpeSetDevPaperHeight(void *h, double v) { }
void VpeSetDevJobName(void *h, const char *name) { }
int VpePrintDoc(void *h, int dialog)
{
    vdoc *d = D(h);
    if (d) fprintf(stderr, "vpep3273 stand-in: \"%s\" sent to no printer (%d page(s))\n", d->name, d->pg.count);
    return d != NULL;
}
