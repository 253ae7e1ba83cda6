/* Stand-in for Windows' Gdi32.dll (CreateRoundRectRgn), which Mono lacks: builds the rounded region with libgdiplus, whose regions Mono's Region.FromHrgn takes. */
#include <dlfcn.h>
#include <stddef.h>

/* The few libgdiplus calls used, declared here so that no development headers are needed. */
typedef int GpStatus;                   /* 0 is Ok */
typedef struct GpPath GpPath;
typedef struct GpRegion GpRegion;
enum { FillModeAlternate = 0 };

static GpStatus (*GdipCreatePath)(int fillMode, GpPath **path);
static GpStatus (*GdipAddPathArcI)(GpPath *path, int x, int y, int width, int height, float startAngle, float sweepAngle);
static GpStatus (*GdipAddPathRectangleI)(GpPath *path, int x, int y, int width, int height);
static GpStatus (*GdipClosePathFigure)(GpPath *path);
static GpStatus (*GdipCreateRegionPath)(GpPath *path, GpRegion **region);
static GpStatus (*GdipDeletePath)(GpPath *path);

/* Binds to the libgdiplus that Mono's System.Drawing has loaded (the same library instance). */
static int load_gdiplus(void)
{
    static void *library;
    if (library)
        return 1;
    library = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (!library)
        library = dlopen("libgdiplus.so", RTLD_NOW);
    if (!library)
        return 0;
    GdipCreatePath = dlsym(library, "GdipCreatePath");
    GdipAddPathArcI = dlsym(library, "GdipAddPathArcI");
    GdipAddPathRectangleI = dlsym(library, "GdipAddPathRectangleI");
    GdipClosePathFigure = dlsym(library, "GdipClosePathFigure");
    GdipCreateRegionPath = dlsym(library, "GdipCreateRegionPath");
    GdipDeletePath = dlsym(library, "GdipDeletePath");
    if (!GdipCreatePath || !GdipAddPathArcI || !GdipAddPathRectangleI || !GdipClosePathFigure
        || !GdipCreateRegionPath || !GdipDeletePath) {
        dlclose(library);
        library = NULL;
        return 0;
    }
    return 1;
}

/*
 * The rectangle from (left, top) to (right, bottom) with its corners rounded by an ellipse of
 * widthEllipse x heightEllipse; the ellipse is at most as large as the rectangle. Returns the
 * region (a GpRegion), or NULL when it cannot be made, as GDI returns no handle.
 */
void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath *path = NULL;
    GpRegion *region = NULL;
    int t;

    if (!load_gdiplus())
        return NULL;
    if (left > right) { t = left; left = right; right = t; }
    if (top > bottom) { t = top; top = bottom; bottom = t; }
    if (widthEllipse > right - left) widthEllipse = right - left;
    if (heightEllipse > bottom - top) heightEllipse = bottom - top;

    if (GdipCreatePath(FillModeAlternate, &path) != 0)
        return NULL;
    if (widthEllipse > 0 && heightEllipse > 0) {
        GdipAddPathArcI(path, left, top, widthEllipse, heightEllipse, 180, 90);
        GdipAddPathArcI(path, right - widthEllipse, top, widthEllipse, heightEllipse, 270, 90);
        GdipAddPathArcI(path, right - widthEllipse, bottom - heightEllipse, widthEllipse, heightEllipse, 0, 90);
        GdipAddPathArcI(path, left, bottom - heightEllipse, widthEllipse, heightEllipse, 90, 90);
    } else {
        GdipAddPathRectangleI(path, left, top, right - left, bottom - top);
    }
    GdipClosePathFigure(path);
    if (GdipCreateRegionPath(path, &region) != 0)
        region = NULL;
    GdipDeletePath(path);
    return region;
}
