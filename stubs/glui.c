/* GLUI stand-in: a plain control panel over freeglut, written from the calls the dome modeller makes.
   A GLUI window is a GLUT window (a subwindow for CreateGluiSubwindow, placed on the right of its
   parent). Each control is one row of text, its name and current value; rollouts and panels are
   heading rows, a column starts a new column, a separator is an empty row. A left click steps a
   control forward, a right click back; after a change the live variable is written, the control's
   callback is called with its id, and the main graphics window is redrawn. Controls are objects of
   SIZE bytes allocated by the caller; the fields it writes by offset sit at the offsets below. */
#include <GL/freeglut.h>
#include <dirent.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

enum { PANEL, ROLLOUT, COLUMN, SEPARATOR, STATICTEXT, BUTTON, CHECKBOX, SPINNER, LISTBOX, EDITTEXT,
       RADIOGROUP, ROTATION, TRANSLATION, BROWSER };
enum { LIVE_INT = 1, LIVE_FLOAT = 2 };
enum { DRAW, HIT, MEASURE };
#define SIZE 1600
#define ROW 18
#define COL 210
#define PICKED(c) ((char *)(c) + 1024) /* file browser: the picked file, 512 bytes */
#define TRANSLATION_SPEED(c) (*(float *)((char *)(c) + 1536))
#define SPINNER_SPEED(c) (*(float *)((char *)(c) + 1564))
#define ALLOW_DIR(c) (*(int *)((char *)(c) + 1584))

typedef struct { void (*fn)(int); } GLUI_CB;
typedef struct GLUI GLUI;

typedef struct Control {
    int kind, id, type, indent, limited, width, alignment, count;
    float lo, hi, spin;
    GLUI_CB cb;
    GLUI *glui;
    void *live;       /* the caller's variable, or value when it gave none */
    union { int i; float f; } value;
    char **items;     /* listbox items, radio options, browser files */
    int *ids;
    const char *text; /* static text: the caller's text, shown as it is at each redraw */
    char name[64], dir[256];
} Control;
_Static_assert(sizeof(Control) <= 1024, "fields must end before the picked file's name");

struct GLUI {
    Control root; /* first, so that a GLUI is also the node its top controls hang on */
    int window, main_window, parent, visible, n;
    Control **controls, *focus;
    GLUI *next;
};

typedef struct GLUI_Master_Object { GLUI *first; } GLUI_Master_Object;
GLUI_Master_Object GLUI_Master;

static GLUI *find(int window) {
    GLUI *g = GLUI_Master.first;
    while (g && g->window != window) g = g->next;
    return g;
}

static void set_window(int window) {
    if (window) glutSetWindow(window);
}

static void add_item(Control *c, int id, const char *text) {
    c->items = realloc(c->items, (c->count + 1) * sizeof *c->items);
    c->ids = realloc(c->ids, (c->count + 1) * sizeof *c->ids);
    c->items[c->count] = strdup(text);
    c->ids[c->count++] = id;
}

static Control *add(GLUI *g, void *self, Control *parent, int kind, const char *name, void *live, int id, GLUI_CB cb) {
    Control *c = memset(self, 0, SIZE);
    c->kind = kind;
    c->id = id;
    c->cb = cb;
    c->glui = g ? g : parent->glui;
    c->indent = parent && (parent->kind == PANEL || parent->kind == ROLLOUT) ? parent->indent + 1 : 0;
    c->live = live ? live : &c->value;
    snprintf(c->name, sizeof c->name, "%s", name ? name : "");
    g = c->glui;
    g->controls = realloc(g->controls, (g->n + 1) * sizeof *g->controls);
    g->controls[g->n++] = c;
    glutPostWindowRedisplay(g->window);
    return c;
}

static int find_item(Control *c, int id) {
    for (int k = 0; k < c->count; k++)
        if (c->ids[k] == id) return k;
    return -1;
}

static void row_text(Control *c, int row, char *s, size_t n) {
    int k;
    switch (c->kind) {
    case PANEL: case ROLLOUT: snprintf(s, n, "%s", c->name); break;
    case STATICTEXT: snprintf(s, n, "%s", c->text); break;
    case BUTTON: snprintf(s, n, "[ %s ]", c->name); break;
    case CHECKBOX: snprintf(s, n, "[%c] %s", *(int *)c->live ? 'x' : ' ', c->name); break;
    case SPINNER:
        if (c->type == LIVE_INT) snprintf(s, n, "%s: %d", c->name, *(int *)c->live);
        else snprintf(s, n, "%s: %.3g", c->name, *(float *)c->live);
        break;
    case LISTBOX:
        k = find_item(c, *(int *)c->live);
        snprintf(s, n, "%s: %s", c->name, k < 0 ? "" : c->items[k]);
        break;
    case EDITTEXT: snprintf(s, n, "%s: %s%s", c->name, (char *)c->live, c->glui->focus == c ? "_" : ""); break;
    case RADIOGROUP:
        s[0] = 0;
        for (k = 0; k < c->count; k++)
            snprintf(s + strlen(s), n - strlen(s), "%s %s  ", k == *(int *)c->live ? "(o)" : "( )", c->items[k]);
        break;
    case ROTATION: snprintf(s, n, "%s: turn", c->name); break;
    case TRANSLATION: snprintf(s, n, "%s: %.2f", c->name, *(float *)c->live); break;
    case BROWSER: snprintf(s, n, row ? "  %s" : "%s:", row ? c->items[row - 1] : c->name); break;
    default: s[0] = 0;
    }
}

/* Lays the rows of g's controls out in columns: draws them, or finds the control at pixel (x, y) and
   the row within it, or measures the window the rows need. */
static Control *lay(GLUI *g, int mode, int x, int y, int *row_in, int *width, int *height) {
    int col = 0, row = 0, most = 0, widest = 0;
    char s[512];
    for (int k = 0; k < g->n; k++) {
        Control *c = g->controls[k];
        if (c->kind == COLUMN) {
            col++;
            row = 0;
            continue;
        }
        int rows = c->kind == BROWSER ? 1 + c->count : 1;
        for (int r = 0; r < rows; r++, row++) {
            row_text(c, r, s, sizeof s);
            int left = col * COL + 8 + 12 * c->indent, w = glutBitmapLength(GLUT_BITMAP_HELVETICA_12, (unsigned char *)s);
            if (left + w > widest) widest = left + w;
            if (mode == HIT && x >= col * COL && x < (col + 1) * COL && y / ROW == row) {
                *row_in = r;
                return c;
            }
            if (mode == DRAW) {
                int heading = c->kind == PANEL || c->kind == ROLLOUT || (c->kind == BROWSER && r == 0);
                glColor3f(0, 0, heading ? 0.5f : 0);
                glRasterPos2i(left, row * ROW + 14);
                glutBitmapString(GLUT_BITMAP_HELVETICA_12, (unsigned char *)s);
            }
        }
        if (row > most) most = row;
    }
    if (mode == MEASURE) {
        *width = col ? (col + 1) * COL : (widest + 8 > COL ? widest + 8 : COL);
        *height = most * ROW + ROW / 2;
    }
    return NULL;
}

static void glui_display(void) {
    GLUI *g = find(glutGetWindow());
    int w = glutGet(GLUT_WINDOW_WIDTH), h = glutGet(GLUT_WINDOW_HEIGHT), need_w, need_h;
    lay(g, MEASURE, 0, 0, NULL, &need_w, &need_h);
    if (!g->parent && (w != need_w || h != need_h)) glutReshapeWindow(need_w, need_h);
    glViewport(0, 0, w, h);
    glMatrixMode(GL_PROJECTION);
    glLoadIdentity();
    glOrtho(0, w, h, 0, -1, 1);
    glMatrixMode(GL_MODELVIEW);
    glLoadIdentity();
    glDisable(GL_LIGHTING);
    glDisable(GL_DEPTH_TEST);
    glClearColor(0.85f, 0.85f, 0.85f, 1);
    glClear(GL_COLOR_BUFFER_BIT);
    lay(g, DRAW, 0, 0, NULL, NULL, NULL);
    glutSwapBuffers();
}

/* Writes the live variable first, then calls back and redraws, as the caller expects. */
static void changed(Control *c) {
    GLUI *g = c->glui;
    int current = glutGetWindow();
    if (c->cb.fn) c->cb.fn(c->id);
    glutPostWindowRedisplay(g->window);
    if (g->main_window) glutPostWindowRedisplay(g->main_window);
    set_window(current);
}

static void step(Control *c, int row, int dir) {
    int k;
    float *m = c->live, turn = dir * 15 * (float)M_PI / 180;
    switch (c->kind) {
    case CHECKBOX: *(int *)c->live = !*(int *)c->live; break;
    case SPINNER:
        if (c->type == LIVE_INT) {
            int v = *(int *)c->live + dir;
            *(int *)c->live = c->limited && v < c->lo ? (int)c->lo : c->limited && v > c->hi ? (int)c->hi : v;
        } else {
            float v = *(float *)c->live + dir * 0.1f * SPINNER_SPEED(c);
            *(float *)c->live = c->limited && v < c->lo ? c->lo : c->limited && v > c->hi ? c->hi : v;
        }
        break;
    case LISTBOX: case RADIOGROUP:
        if (!c->count) return;
        k = c->kind == LISTBOX ? find_item(c, *(int *)c->live) : *(int *)c->live;
        k = ((k < 0 ? 0 : k + dir) % c->count + c->count) % c->count;
        *(int *)c->live = c->kind == LISTBOX ? c->ids[k] : k;
        break;
    case ROTATION: /* turns the matrix about the vertical axis */
        for (k = 0; k < 4; k++) {
            float x = m[k * 4], z = m[k * 4 + 2];
            m[k * 4] = cosf(turn) * x + sinf(turn) * z;
            m[k * 4 + 2] = cosf(turn) * z - sinf(turn) * x;
        }
        break;
    case TRANSLATION: *(float *)c->live += dir * TRANSLATION_SPEED(c); break;
    case EDITTEXT: /* takes the keys until Enter */
        c->glui->focus = c;
        glutPostRedisplay();
        return;
    case BROWSER: {
        if (!row) return;
        const char *name = c->items[row - 1];
        char path[512];
        snprintf(path, sizeof path, "%s/%s", c->dir, name);
        if (name[strlen(name) - 1] == '/') {
            void ReadFileBrowserDirectory(Control *, const char *);
            ReadFileBrowserDirectory(c, path);
            return;
        }
        snprintf(PICKED(c), 512, "%s", strcmp(c->dir, ".") ? path : name);
        break;
    }
    case BUTTON: break;
    default: return;
    }
    changed(c);
}

static void glui_mouse(int button, int state, int x, int y) {
    GLUI *g = find(glutGetWindow());
    int row;
    Control *c = state == GLUT_DOWN ? lay(g, HIT, x, y, &row, NULL, NULL) : NULL;
    if (c) step(c, row, button == GLUT_RIGHT_BUTTON ? -1 : 1);
}

static void glui_keyboard(unsigned char key, int x, int y) {
    GLUI *g = find(glutGetWindow());
    Control *c = g->focus;
    if (!c) return;
    char *s = c->live;
    size_t n = strlen(s);
    if (key == 13) {
        g->focus = NULL;
        changed(c);
        return;
    }
    if ((key == 8 || key == 127) && n) s[n - 1] = 0;
    else if (key >= 32 && key < 127 && n < 255) s[n] = key, s[n + 1] = 0;
    glutPostRedisplay();
}

static GLUI *make(GLUI_Master_Object *master, int window, int parent) {
    GLUI *g = calloc(1, sizeof *g);
    g->root.kind = PANEL;
    g->root.indent = -1;
    g->root.glui = g;
    g->window = window;
    g->parent = parent;
    g->visible = 1;
    g->next = master->first;
    master->first = g;
    glutDisplayFunc(glui_display);
    glutMouseFunc(glui_mouse);
    glutKeyboardFunc(glui_keyboard);
    return g;
}

GLUI *CreateGluiWindow(GLUI_Master_Object *master, const char *name, int flags, int x, int y) {
    int current = glutGetWindow();
    if (x >= 0 && y >= 0) glutInitWindowPosition(x, y);
    glutInitWindowSize(COL, ROW);
    GLUI *g = make(master, glutCreateWindow(name), 0);
    set_window(current);
    return g;
}

GLUI *CreateGluiSubwindow(GLUI_Master_Object *master, int parent, int position) {
    int current = glutGetWindow();
    glutSetWindow(parent);
    int w = glutGet(GLUT_WINDOW_WIDTH), h = glutGet(GLUT_WINDOW_HEIGHT);
    GLUI *g = make(master, glutCreateSubWindow(parent, w > COL ? w - COL : 0, 0, COL, h), parent);
    set_window(current);
    return g;
}

/* The current window's area less the subwindows placed on its right, which move to their places. */
void GetViewportArea(GLUI_Master_Object *master, int *x, int *y, int *w, int *h) {
    int window = glutGetWindow(), width, height;
    *x = *y = 0;
    *w = glutGet(GLUT_WINDOW_WIDTH);
    *h = glutGet(GLUT_WINDOW_HEIGHT);
    for (GLUI *g = master->first; g; g = g->next) {
        if (g->parent != window || !g->visible) continue;
        lay(g, MEASURE, 0, 0, NULL, &width, &height);
        *w -= width;
        glutSetWindow(g->window);
        glutPositionWindow(*w, 0);
        glutReshapeWindow(width, *h);
        glutSetWindow(window);
    }
}

void SetMainGfxWindow(GLUI *g, int window) { g->main_window = window; }

/* The rows read the live variables at each redraw, so syncing is a redraw. */
void SyncLiveVariables(GLUI *g) { glutPostWindowRedisplay(g->window); }

static void show(GLUI *g, int visible) {
    int current = glutGetWindow();
    glutSetWindow(g->window);
    if (visible) glutShowWindow();
    else glutHideWindow();
    g->visible = visible;
    set_window(current);
}

void ShowGlui(GLUI *g) { show(g, 1); }
void HideGlui(GLUI *g) { show(g, 0); }

static const GLUI_CB none;

Control *ConstructPanel(void *self, Control *parent, const char *name, int type) {
    return add(NULL, self, parent, PANEL, name, NULL, -1, none);
}

Control *ConstructRollout(void *self, Control *parent, const char *name, int open, int type) {
    return add(NULL, self, parent, ROLLOUT, name, NULL, -1, none);
}

Control *ConstructColumn(void *self, Control *parent, int bar) {
    return add(NULL, self, parent, COLUMN, NULL, NULL, -1, none);
}

void AddColumnToPanel(GLUI *g, Control *panel, int bar) {
    add(g, malloc(SIZE), panel, COLUMN, NULL, NULL, -1, none);
}

Control *ConstructSeparator(void *self, Control *parent) {
    return add(NULL, self, parent, SEPARATOR, NULL, NULL, -1, none);
}

Control *ConstructStaticText(void *self, Control *parent, const char *text) {
    Control *c = add(NULL, self, parent, STATICTEXT, NULL, NULL, -1, none);
    c->text = text;
    return c;
}

Control *ConstructButton(void *self, Control *parent, const char *name, int id, GLUI_CB cb) {
    return add(NULL, self, parent, BUTTON, name, NULL, id, cb);
}

Control *ConstructCheckbox(void *self, Control *parent, const char *name, int *live, int id, GLUI_CB cb) {
    return add(NULL, self, parent, CHECKBOX, name, live, id, cb);
}

Control *ConstructSpinner(void *self, Control *parent, const char *name, int type, void *live, int id, GLUI_CB cb) {
    Control *c = add(NULL, self, parent, SPINNER, name, live, id, cb);
    c->type = type;
    SPINNER_SPEED(c) = 1;
    return c;
}

void SetSpinnerIntLimits(Control *c, int lo, int hi, int type) {
    c->lo = lo;
    c->hi = hi;
    c->limited = type;
}

void SetSpinnerFloatLimits(Control *c, float lo, float hi, int type) {
    c->lo = lo;
    c->hi = hi;
    c->limited = type;
}

Control *ConstructListbox(void *self, Control *parent, const char *name, int *live, int id, GLUI_CB cb) {
    return add(NULL, self, parent, LISTBOX, name, live, id, cb);
}

int AddListboxItem(Control *c, int id, const char *text) {
    add_item(c, id, text);
    glutPostWindowRedisplay(c->glui->window);
    return 1;
}

Control *ConstructEditText(void *self, Control *parent, const char *name, int type, void *live, int id, GLUI_CB cb) {
    Control *c = add(NULL, self, parent, EDITTEXT, name, live, id, cb);
    c->type = type;
    return c;
}

Control *ConstructRadioGroup(void *self, Control *parent, int *live, int id, GLUI_CB cb) {
    return add(NULL, self, parent, RADIOGROUP, NULL, live, id, cb);
}

/* A radio button is one more option of its group's row. */
Control *ConstructRadioButton(void *self, Control *group, const char *name) {
    Control *c = memset(self, 0, SIZE);
    snprintf(c->name, sizeof c->name, "%s", name);
    add_item(group, group->count, name);
    return c;
}

Control *ConstructRotation(void *self, Control *parent, const char *name, float *live, int id, GLUI_CB cb) {
    return add(NULL, self, parent, ROTATION, name, live, id, cb);
}

void SetRotationSpin(Control *c, float spin) { c->spin = spin; }

Control *ConstructTranslation(void *self, Control *parent, const char *name, int type, float *live, int id, GLUI_CB cb) {
    Control *c = add(NULL, self, parent, TRANSLATION, name, live, id, cb);
    c->type = type;
    TRANSLATION_SPEED(c) = 1;
    return c;
}

void SetControlWidth(Control *c, int width) { c->width = width; }
void SetControlAlignment(Control *c, int alignment) { c->alignment = alignment; }

Control *ConstructFileBrowser(void *self, Control *parent, const char *name, int type, int id, GLUI_CB cb) {
    Control *c = add(NULL, self, parent, BROWSER, name, NULL, id, cb);
    ALLOW_DIR(c) = 1;
    return c;
}

static int by_name(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }

/* Lists the files of dir as rows, and its folders (ending in '/') when changing folder is allowed. */
void ReadFileBrowserDirectory(Control *c, const char *dir) {
    DIR *d = opendir(dir);
    struct dirent *e;
    struct stat st;
    char path[512];
    if (!d) return;
    while (c->count) free(c->items[--c->count]);
    snprintf(c->dir, sizeof c->dir, "%s", dir);
    while ((e = readdir(d))) {
        snprintf(path, sizeof path, "%s/%s", dir, e->d_name);
        if (stat(path, &st) || !strcmp(e->d_name, ".")) continue;
        if (S_ISREG(st.st_mode)) add_item(c, c->count, e->d_name);
        else if (S_ISDIR(st.st_mode) && ALLOW_DIR(c)) {
            snprintf(path, sizeof path, "%s/", e->d_name);
            add_item(c, c->count, path);
        }
    }
    closedir(d);
    qsort(c->items, c->count, sizeof *c->items, by_name);
    glutPostWindowRedisplay(c->glui->window);
}
