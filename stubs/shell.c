/* Stand-in for the two Windows shell functions that IconReader calls, for Mono on Linux:
 * SHGetFileInfo (shell32.dll) and DestroyIcon (user32.dll). Built as libShell32.so and
 * libUser32.so. Every file gets a blank icon of the size asked for, as a libgdiplus bitmap,
 * which Icon.FromHandle accepts under Mono. GDI+ is started here when the program has not used
 * System.Drawing yet. */
#include <stddef.h>
#include <stdint.h>

#define SHGFI_ICON 0x100
#define SHGFI_SMALLICON 0x1
#define PIXEL_FORMAT_32BPP_ARGB 0x26200A

typedef struct {
    uint32_t GdiplusVersion;
    void *DebugEventCallback;
    int SuppressBackgroundThread;
    int SuppressExternalCodecs;
} GdiplusStartupInput;

int GdiplusStartup(uintptr_t *token, const GdiplusStartupInput *input, void *output);
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
int GdipDisposeImage(void *image);

typedef struct {
    void *hIcon;
    int iIcon;
    uint32_t dwAttributes;
    char szDisplayName[260];
    char szTypeName[80];
} SHFILEINFO;

void *SHGetFileInfo(const char *path, uint32_t attributes, SHFILEINFO *info, uint32_t size, uint32_t flags)
{
    static int started;
    int pixels = (flags & SHGFI_SMALLICON) ? 16 : 32;
    void *bitmap = NULL;

    if (!started) {
        GdiplusStartupInput input = { 1, NULL, 0, 0 };
        uintptr_t token;
        started = GdiplusStartup(&token, &input, NULL) == 0;
    }

    if (info == NULL || !(flags & SHGFI_ICON))
        return NULL;
    if (GdipCreateBitmapFromScan0(pixels, pixels, 0, PIXEL_FORMAT_32BPP_ARGB, NULL, &bitmap) != 0)
        return NULL;
    info->hIcon = bitmap;
    info->iIcon = 0;
    return (void *)1;
}

int DestroyIcon(void *icon)
{
    return icon != NULL && GdipDisposeImage(icon) == 0;
}
