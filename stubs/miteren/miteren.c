/*
 * Stand-in for the native print engine miteren.dll that 001_Miteren calls (NativeMethods.cs).
 * The engine is a renderer and is not rebuilt: this library exports every entry point the managed
 * declarations name (all cdecl, strings as UTF-8), records what is drawn on each page, answers the
 * values the managed code reads back (document handles, the new Y of each object, the last
 * object's rectangle, page count and current page, printer target) and writes the pages as
 * readable text (see ../vpe/pages.h, shared with the vpep3273.dll stand-in):
 *   miteren_write_doc_range(path)  the text dump, written to exactly the path given whatever its
 *                                  extension (a ".pdf" name holds text); 0 when written.
 *   miteren_write_doc_memory       the same dump in a malloc'd buffer.
 *   miteren_preview_show_modal,
 *   miteren_preview_refresh        the dump in $TMPDIR (else /tmp) as
 *                                  miteren-preview-<pid>-<doc>.txt, its path printed on stderr.
 * Pages break only on miteren_page_break (the auto-break mode is recorded, not applied).
 * There is no printer here: printing reports success and prints nothing; print_document_to_file
 * writes the dump to its output file.
 * It also exports LoadLibraryExW: under mono the library's kernel32 LoadLibraryEx call is bound
 * to the process's own symbols, and this answers it (the engine is already loaded by then).
 * Build: gcc -shared -fPIC -O2 -o miteren.dll miteren.c -lm  (the csproj does this; the file must
 * be called miteren.dll, in lower case, beside Miteren.dll).
 */
#include "../vpe/pages.h"

/* Miteren.Pos: a coordinate by value; kind 0 absolute, 1 extent from the opposite edge, 2 auto. */
typedef struct { double value; int32_t kind; } mpos;

typedef struct {
    char font[64];
    double size;
    uint32_t style, color, pen_rgb, bg_rgb;
    int32_t align, pen_style, bg_mode, rotation, shadow;
    double pen, indent[3], space[2], line_spacing, pitch;
} mattr;

typedef struct mset { char *name; mattr a; struct mset *next; } mset;

typedef struct {
    int number;
    pg_doc pg;
    double unit, page_w, page_h, margin[4];
    int32_t auto_break;
    mattr a;
    mset *sets;
    pg_item *header, *footer;                 /* copied onto each new page */
    double last[4];                           /* left, top, right, bottom */
    uint32_t last_error;
    char last_message[512];
    char *title;
    int32_t bc_text, bc_fit, bc_align, bc_check;
    double bc_font;
    char bc_options[128];
    char *target, *profile;
    int32_t copies;
} mdoc;

typedef struct {
    mdoc *doc;
    int32_t page;
    double zoom;
    int32_t (*command)(void *, int32_t);
    void *command_user;
    void (*page_cb)(void *, int32_t, int32_t);
    void *page_user;
} mprev;

static int doc_numbers;
static char print_error[512];

/* ---- loader answer (see the header) ---- */
void *LoadLibraryExW(const uint16_t *path, void *reserved, uint32_t flags)
{
    static int self;
    return &self;
}

/* ---- document ---- */
void *miteren_doc_new(void)
{
    mdoc *d = calloc(1, sizeof(mdoc));
    if (!d) return NULL;
    d->number = ++doc_numbers;
    pg_init(&d->pg);
    d->unit = 100000;
    strcpy(d->a.font, "Arial");
    d->a.size = 10;
    d->a.pen = 0.3;
    d->a.bg_rgb = 0xFFFFFF;
    d->copies = 1;
    return d;
}

static void free_item(pg_item *it) { if (it) { free(it->text); free(it); } }

void miteren_doc_free(mdoc *d)
{
    if (!d) return;
    pg_free(&d->pg);
    while (d->sets) { mset *n = d->sets->next; free(d->sets->name); free(d->sets); d->sets = n; }
    free_item(d->header);
    free_item(d->footer);
    free(d->title);
    free(d->target);
    free(d->profile);
    free(d);
}

static void add_copy(mdoc *d, const pg_item *src)
{
    if (src) memcpy(pg_add(&d->pg, src->kind, src->l, src->t, src->r, src->b, src->text)->attrs, src->attrs, sizeof src->attrs);
}

int32_t miteren_page_count(mdoc *d) { return d->pg.count; }
int32_t miteren_current_page(mdoc *d) { return d->pg.current; }
void miteren_goto_page(mdoc *d, int32_t page) { pg_goto(&d->pg, page); }
void miteren_page_break(mdoc *d) { pg_break(&d->pg); add_copy(d, d->header); add_copy(d, d->footer); }
void miteren_set_unit(mdoc *d, double factor) { if (factor > 0) d->unit = factor; }
void miteren_set_page_size(mdoc *d, double w, double h) { d->page_w = w; d->page_h = h; }
void miteren_set_margins(mdoc *d, double l, double t, double r, double b) { d->margin[0] = l; d->margin[1] = t; d->margin[2] = r; d->margin[3] = b; }
void miteren_set_auto_break(mdoc *d, int32_t mode) { d->auto_break = mode; }

/* ---- attributes ---- */
void miteren_set_font(mdoc *d, const char *name, double size) { snprintf(d->a.font, sizeof d->a.font, "%s", name && *name ? name : "Arial"); d->a.size = size; }
void miteren_set_font_style(mdoc *d, uint32_t flags) { d->a.style = flags; }
void miteren_set_text_color(mdoc *d, uint32_t rgb) { d->a.color = rgb; }
void miteren_set_align(mdoc *d, int32_t align) { d->a.align = align; }
void miteren_set_pen(mdoc *d, double width, uint32_t rgb, int32_t style) { d->a.pen = width; d->a.pen_rgb = rgb; d->a.pen_style = style; }
void miteren_set_background(mdoc *d, int32_t mode, uint32_t rgb) { d->a.bg_mode = mode; d->a.bg_rgb = rgb; }
void miteren_set_gradient(mdoc *d, uint32_t start, uint32_t end, int32_t degrees) { }
void miteren_set_hatch(mdoc *d, int32_t style, uint32_t rgb) { }
void miteren_set_shadow(mdoc *d, int32_t on) { d->a.shadow = on; }
void miteren_set_rotation(mdoc *d, int32_t degrees) { d->a.rotation = degrees; }

/* paragraph settings are kept with the attributes; the stand-in lays text out without them */
void miteren_set_first_indent(mdoc *d, double v) { d->a.indent[0] = v; }
void miteren_set_left_indent(mdoc *d, double v) { d->a.indent[1] = v; }
void miteren_set_right_indent(mdoc *d, double v) { d->a.indent[2] = v; }
void miteren_set_space_before(mdoc *d, double v) { d->a.space[0] = v; }
void miteren_set_space_after(mdoc *d, double v) { d->a.space[1] = v; }
void miteren_set_line_spacing(mdoc *d, double v) { d->a.line_spacing = v; }
void miteren_set_char_pitch(mdoc *d, double v) { d->a.pitch = v; }
void miteren_set_tab(mdoc *d, double position) { }
void miteren_clear_tab(mdoc *d, double position) { }
void miteren_clear_all_tabs(mdoc *d) { }
void miteren_set_default_tab_size(mdoc *d, double size) { }
void miteren_reset_paragraph(mdoc *d) { memset(d->a.indent, 0, sizeof d->a.indent); memset(d->a.space, 0, sizeof d->a.space); d->a.line_spacing = d->a.pitch = 0; }

/* ---- attribute sets ---- */
static mset *find_set(mdoc *d, const char *name)
{
    for (mset *s = d->sets; s; s = s->next) if (!strcmp(s->name, name ? name : "")) return s;
    return NULL;
}

void miteren_store_set(mdoc *d, const char *name)
{
    mset *s = find_set(d, name);
    if (!s) { s = calloc(1, sizeof(mset)); s->name = strdup(name ? name : ""); s->next = d->sets; d->sets = s; }
    s->a = d->a;
}

int32_t miteren_use_set(mdoc *d, const char *name) { mset *s = find_set(d, name); if (s) d->a = s->a; return s != NULL; }

void miteren_remove_set(mdoc *d, const char *name)
{
    for (mset **p = &d->sets; *p; p = &(*p)->next)
        if (!strcmp((*p)->name, name ? name : "")) { mset *s = *p; *p = s->next; free(s->name); free(s); return; }
}

/* ---- placing ---- */
static double em(mdoc *d) { return d->a.size * 25.4 / 72.0 * 10000.0 / d->unit; }

/* One axis: the low and high edge from two positions, natural being the object's own extent. */
static void span(mpos a, mpos b, double natural, double *lo, double *hi)
{
    *lo = a.kind == 0 ? a.value : 0;
    if (b.kind == 0) *hi = b.value;
    else *hi = *lo + (b.kind == 1 ? b.value : natural);
    if (a.kind != 0 && b.kind == 0) *lo = *hi - (a.kind == 1 ? a.value : natural);
}

static pg_item *place(mdoc *d, const char *kind, mpos l, mpos t, mpos r, mpos b, double nat_w, double nat_h, const char *text)
{
    double x0, x1, y0, y1;
    span(l, r, nat_w, &x0, &x1);
    span(t, b, nat_h, &y0, &y1);
    d->last[0] = x0; d->last[1] = y0; d->last[2] = x1; d->last[3] = y1;
    return pg_add(&d->pg, kind, x0, y0, x1, y1, text);
}

static void shape_attrs(mdoc *d, pg_item *it)
{
    char n[32];
    snprintf(it->attrs, sizeof it->attrs, "pen=%s%s%s", pg_num(n, d->a.pen), d->a.pen_style ? " dashed" : "", d->a.bg_mode ? " filled" : "");
}

static double text(mdoc *d, const char *kind, mpos l, mpos t, mpos r, mpos b, const char *plain)
{
    double x0, x1, w, h;
    span(l, r, 0, &x0, &x1);
    pg_measure(plain, em(d), (r.kind == 2) ? 0 : x1 - x0, &w, &h);
    pg_item *it = place(d, kind, l, t, r, b, w, h, plain);
    char n[32];
    uint32_t s = d->a.style;
    snprintf(it->attrs, sizeof it->attrs, "font=\"%s\" %s%s%s%s%s align=%d", d->a.font, pg_num(n, d->a.size),
             s & 1 ? " bold" : "", s & 2 ? " italic" : "", s & 4 ? " underline" : "", s & 8 ? " strikeout" : "", d->a.align);
    size_t k = strlen(it->attrs);
    if (d->a.color) k += snprintf(it->attrs + k, sizeof it->attrs - k, " color=#%06X", d->a.color & 0xFFFFFF);
    if (d->a.rotation) snprintf(it->attrs + k, sizeof it->attrs - k, " rotation=%d", d->a.rotation);
    return it->b;
}

static const mpos AUTO = { 0, 2 };

double miteren_write(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s) { return text(d, "text", l, t, r, b, s); }
double miteren_write_box(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s) { return text(d, "textbox", l, t, r, b, s); }
double miteren_print(mdoc *d, mpos x, mpos y, const char *s) { return text(d, "text", x, y, AUTO, AUTO, s); }
double miteren_print_box(mdoc *d, mpos x, mpos y, const char *s) { return text(d, "textbox", x, y, AUTO, AUTO, s); }

static double rtf(mdoc *d, const char *kind, mpos l, mpos t, mpos r, mpos b, const char *s)
{
    char *plain = pg_rtf_text(s);
    double y = text(d, kind, l, t, r, b, plain);
    free(plain);
    return y;
}

double miteren_write_rtf(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s) { return rtf(d, "rtf", l, t, r, b, s); }
double miteren_write_box_rtf(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s) { return rtf(d, "rtfbox", l, t, r, b, s); }

void miteren_define_header(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s, int32_t boxed)
{
    free_item(d->header);
    pg_item *it = place(d, "header", l, t, r, b, 0, em(d) * 1.2, s);
    if (boxed) strcpy(it->attrs, "boxed");
    d->header = malloc(sizeof(pg_item));
    *d->header = *it;
    d->header->text = strdup(s ? s : "");
}

void miteren_define_footer(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *s, int32_t boxed)
{
    free_item(d->footer);
    pg_item *it = place(d, "footer", l, t, r, b, 0, em(d) * 1.2, s);
    if (boxed) strcpy(it->attrs, "boxed");
    d->footer = malloc(sizeof(pg_item));
    *d->footer = *it;
    d->footer->text = strdup(s ? s : "");
}

void miteren_clear_header_footer(mdoc *d) { free_item(d->header); free_item(d->footer); d->header = d->footer = NULL; }

/* A picture is listed by its path; a file that cannot be opened sets error 300. */
double miteren_picture(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *path)
{
    FILE *f = fopen(path ? path : "", "rb");
    pg_item *it = place(d, "picture", l, t, r, b, 0, 0, path);
    d->last_error = 0;
    d->last_message[0] = 0;
    if (f) fclose(f);
    else {
        d->last_error = 300;
        snprintf(d->last_message, sizeof d->last_message, "Resim dosyası açılamadı: %s", path ? path : "");
        strcpy(it->attrs, "missing");
    }
    return it->b;
}

double miteren_picture_data(mdoc *d, mpos l, mpos t, mpos r, mpos b, const uint8_t *data, size_t length)
{
    char n[48];
    snprintf(n, sizeof n, "<%zu bytes>", length);
    d->last_error = 0;
    return place(d, "picture", l, t, r, b, 0, 0, n)->b;
}

uint32_t miteren_last_error(mdoc *d) { return d->last_error; }
const char *miteren_last_error_message(mdoc *d) { return d->last_message; }

void miteren_line(mdoc *d, mpos x1, mpos y1, mpos x2, mpos y2) { shape_attrs(d, place(d, "line", x1, y1, x2, y2, 0, 0, NULL)); }
void miteren_rectangle(mdoc *d, mpos l, mpos t, mpos r, mpos b) { shape_attrs(d, place(d, "rect", l, t, r, b, 0, 0, NULL)); }
void miteren_ellipse(mdoc *d, mpos l, mpos t, mpos r, mpos b) { shape_attrs(d, place(d, "ellipse", l, t, r, b, 0, 0, NULL)); }
void miteren_pie(mdoc *d, mpos l, mpos t, mpos r, mpos b, double start, double end)
{
    pg_item *it = place(d, "pie", l, t, r, b, 0, 0, NULL);
    shape_attrs(d, it);
    char a[32], e[32];
    size_t k = strlen(it->attrs);
    snprintf(it->attrs + k, sizeof it->attrs - k, " angles=%s..%s", pg_num(a, start), pg_num(e, end));
}

void miteren_last_rect(mdoc *d, double *left, double *top, double *right, double *bottom)
{
    *left = d->last[0]; *top = d->last[1]; *right = d->last[2]; *bottom = d->last[3];
}

/* ---- barcodes (listed by symbology and data; no bars are drawn) ---- */
double miteren_barcode(mdoc *d, mpos l, mpos t, mpos r, mpos b, const char *type, const char *data)
{
    pg_item *it = place(d, "barcode", l, t, r, b, 0, 0, data);
    static const char *pos[] = { "none", "below", "above" };
    snprintf(it->attrs, sizeof it->attrs, "type=%s text=%s%s%s%s", type ? type : "", pos[d->bc_text >= 0 && d->bc_text <= 2 ? d->bc_text : 0],
             d->bc_check ? " checkdigit" : "", d->bc_options[0] ? " " : "", d->bc_options);
    d->last_error = 0;
    return it->b;
}

void miteren_set_barcode_text(mdoc *d, int32_t position) { d->bc_text = position; }
void miteren_set_barcode_fit(mdoc *d, int32_t whole) { d->bc_fit = whole; }
void miteren_set_barcode_align(mdoc *d, int32_t align) { d->bc_align = align; }
void miteren_set_barcode_check_digit(mdoc *d, int32_t on) { d->bc_check = on; }
void miteren_set_barcode_font_size(mdoc *d, double points) { d->bc_font = points; }
void miteren_set_barcode_options(mdoc *d, const char *options) { snprintf(d->bc_options, sizeof d->bc_options, "%s", options ? options : ""); }

/* ---- output ---- */
static void info(mdoc *d, char *buf, size_t size)
{
    char u[32], w[32], h[32];
    snprintf(buf, size, "unit %s, page %s x %s", pg_num(u, d->unit), pg_num(w, d->page_w), pg_num(h, d->page_h));
}

static int32_t write_to(mdoc *d, const char *path, int32_t from, int32_t to)
{
    char i[128];
    info(d, i, sizeof i);
    if (pg_write(&d->pg, path, "miteren", d->title, i, from, to) == 0) return 0;
    snprintf(print_error, sizeof print_error, "Dosya yazılamadı: %s", path ? path : "");
    return 1;
}

int32_t miteren_write_doc_range(mdoc *d, const char *path, int32_t from, int32_t to) { return write_to(d, path, from, to); }

int32_t miteren_write_doc_memory(mdoc *d, int32_t from, int32_t to, void **data, size_t *length)
{
    char i[128];
    char *buf = NULL;
    size_t len = 0;
    FILE *f = open_memstream(&buf, &len);
    if (!f) return 1;
    info(d, i, sizeof i);
    pg_dump(&d->pg, f, "miteren", d->title, i, from, to);
    fclose(f);
    *data = buf;
    *length = len;
    return 0;
}

void miteren_free_memory(void *data, size_t length) { free(data); }

void miteren_set_pdf_info(mdoc *d, const char *title, const char *author, const char *subject, const char *keywords, const char *creator)
{
    free(d->title);
    d->title = strdup(title ? title : "");
}

/* ---- printing: there is no printer here ---- */
static int32_t sent(mdoc *d, const char *target)
{
    fprintf(stderr, "miteren stand-in: \"%s\" sent to %s (no printer here, %d page(s))\n", d->title ? d->title : "",
            target && *target ? target : "the default printer", d->pg.count);
    return 0;
}

int32_t miteren_print_document(mdoc *d, const char *target, const char *profile, const char *title, int32_t copies, int32_t first, int32_t last) { return sent(d, target); }
int32_t miteren_print_document_to_file(mdoc *d, const char *printer, const char *profile, const char *title, const char *output) { return write_to(d, output, 1, 0); }
int32_t miteren_print_saved(mdoc *d, const char *file) { return sent(d, file); }
int32_t miteren_print_doc(mdoc *d, void *owner, int32_t show_dialog) { return sent(d, d->target); }
int32_t miteren_print_raw(const char *target, const uint8_t *data, int32_t length, const char *title) { return 0; }
int32_t miteren_print_dialog(mdoc *d, void *owner, const char *title, const char *target, const char *profile) { return 0; }
int32_t miteren_setup_printer(mdoc *d, void *owner, const char *file, uint32_t flags) { return 0; }

int32_t miteren_set_printer(mdoc *d, const char *target, const char *profile, int32_t copies)
{
    free(d->target);
    free(d->profile);
    d->target = strdup(target ? target : "");
    d->profile = strdup(profile ? profile : "");
    d->copies = copies;
    return 0;
}

/* The printer setup file: target=, copies= and the profile lines. */
int32_t miteren_write_printer_setup(mdoc *d, const char *file)
{
    FILE *f = fopen(file ? file : "", "w");
    if (!f) { snprintf(print_error, sizeof print_error, "Dosya yazılamadı: %s", file ? file : ""); return 1; }
    fprintf(f, "target=%s\ncopies=%d\n%s", d->target ? d->target : "", d->copies, d->profile ? d->profile : "");
    return fclose(f) == 0 ? 0 : 1;
}

int32_t miteren_read_printer_setup(mdoc *d, const char *file)
{
    FILE *f = fopen(file ? file : "", "r");
    if (!f) { snprintf(print_error, sizeof print_error, "Dosya okunamadı: %s", file ? file : ""); return 1; }
    char line[512];
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!strncmp(line, "target=", 7)) { free(d->target); d->target = strdup(line + 7); }
        else if (!strncmp(line, "copies=", 7)) d->copies = atoi(line + 7);
    }
    fclose(f);
    return 0;
}

/* An old setup file cannot be read here: the new one names its source and takes the defaults. */
int32_t miteren_convert_printer_setup(const char *source, const char *target)
{
    FILE *f = fopen(target ? target : "", "w");
    if (!f) { snprintf(print_error, sizeof print_error, "Dosya yazılamadı: %s", target ? target : ""); return 1; }
    fprintf(f, "source=%s\n", source ? source : "");
    return fclose(f) == 0 ? 0 : 1;
}

/* Two-call contract: (NULL, 0) gives the size with the NUL; 0 when there is nothing. */
static int32_t give(const char *s, uint8_t *buf, int32_t size)
{
    if (!s || !*s) return 0;
    int32_t need = (int32_t)strlen(s) + 1;
    if (buf && size >= need) memcpy(buf, s, need);
    return need;
}

int32_t miteren_get_printer(mdoc *d, uint8_t *buf, int32_t size) { return give(d->target, buf, size); }
int32_t miteren_printers(uint8_t *buf, int32_t size) { return 0; }
int32_t miteren_printer_papers(const char *printer, uint8_t *buf, int32_t size) { return 0; }
int32_t miteren_printer_trays(const char *printer, uint8_t *buf, int32_t size) { return 0; }
int32_t miteren_default_printer(uint8_t *buf, int32_t size) { return 0; }
const char *miteren_print_error(void) { return print_error; }

/* ---- preview: the dump file stands for the window ---- */
static void show(mdoc *d)
{
    char i[128];
    info(d, i, sizeof i);
    pg_preview(&d->pg, "miteren", d->title, i, d->number);
}

void miteren_preview_show_modal(mdoc *d, void *owner, const char *title) { show(d); }

mprev *miteren_preview_create(mdoc *d, void *parent, int32_t x, int32_t y, int32_t w, int32_t h)
{
    mprev *p = calloc(1, sizeof(mprev));
    p->doc = d;
    p->page = 1;
    p->zoom = 100.0;
    return p;
}

void miteren_preview_destroy(mprev *p) { free(p); }
void *miteren_preview_hwnd(mprev *p) { return NULL; }
void miteren_preview_set_bounds(mprev *p, int32_t x, int32_t y, int32_t w, int32_t h) { }
void miteren_preview_refresh(mprev *p) { if (p->doc) show(p->doc); }
void miteren_preview_set_document(mprev *p, mdoc *d) { p->doc = d; p->page = 1; }
int32_t miteren_preview_page(mprev *p) { return p->page; }
double miteren_preview_zoom(mprev *p) { return p->zoom; }
void miteren_preview_set_zoom(mprev *p, double percent) { if (percent > 0) p->zoom = percent; }

/* PreviewAction: page moves and zoom here; Save, Mail and Print go to the command callback. */
void miteren_preview_action(mprev *p, int32_t action)
{
    int32_t count = p->doc ? p->doc->pg.count : 1, old = p->page;
    switch (action) {
    case 0: p->page = 1; break;
    case 1: if (p->page > 1) p->page--; break;
    case 2: if (p->page < count) p->page++; break;
    case 3: p->page = count; break;
    case 4: p->zoom *= 1.25; break;
    case 5: p->zoom /= 1.25; break;
    case 6: p->zoom = 100.0; break;
    case 9: case 10: case 11: if (p->command) p->command(p->command_user, action - 8); break;
    }
    if (p->page != old && p->page_cb) p->page_cb(p->page_user, p->page, count);
}

void miteren_preview_set_mail(mprev *p, int32_t enabled, int32_t method, const char *to, const char *subject, const char *body, const char *file) { }
void miteren_preview_set_print_enabled(mprev *p, int32_t enabled) { }
void miteren_preview_set_ruler(mprev *p, int32_t on) { }
void miteren_preview_set_toolbar(mprev *p, int32_t visible) { }
void miteren_preview_set_grid(mprev *p, int32_t on, double step) { }
void miteren_preview_set_button_visible(mprev *p, int32_t action, int32_t visible) { }
void miteren_preview_set_print_dialog(mprev *p, int32_t show) { }
int32_t miteren_preview_set_printer(mprev *p, const char *target, const char *profile, const char *title, int32_t copies)
{
    return p->doc ? miteren_set_printer(p->doc, target, profile, copies) : 0;
}
void miteren_preview_set_command_callback(mprev *p, int32_t (*cb)(void *, int32_t), void *user) { p->command = cb; p->command_user = user; }
void miteren_preview_set_page_callback(mprev *p, void (*cb)(void *, int32_t, int32_t), void *user) { p->page_cb = cb; p->page_user = user; }
