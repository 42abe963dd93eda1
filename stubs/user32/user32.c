/* Stand-in for the Saxo trading platform's windows, read by Saxo.cs through user32.dll: only
 * FindWindowEx, GetWindow and SendMessage(WM_GETTEXT). Built as libuser32.so beside
 * TradeMonitor.exe. The window tree is saxo-windows.txt in the working folder, read again on each
 * call: one window a line, its text; two spaces of indent a level; top-level lines are captions
 * such as "Forex Orders". A window's handle is its line number. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define MAX_WINDOWS 4096
#define MAX_TEXT 256
#define GW_HWNDNEXT 2
#define GW_HWNDPREV 3
#define WM_GETTEXT 0x0D

static char text[MAX_WINDOWS + 1][MAX_TEXT];
static int parent[MAX_WINDOWS + 1];

/* Reads the tree; returns the number of windows, handles 1..n. */
static int load(void)
{
    int last[64] = { 0 };
    char line[MAX_TEXT + 128];
    int n = 0;
    FILE *f = fopen("saxo-windows.txt", "r");
    if (!f)
        return 0;
    while (n < MAX_WINDOWS && fgets(line, sizeof line, f)) {
        int indent = 0, level;
        line[strcspn(line, "\r\n")] = 0;
        while (line[indent] == ' ')
            indent++;
        if (!line[indent])
            continue;
        level = indent / 2 < 63 ? indent / 2 : 63;
        n++;
        snprintf(text[n], MAX_TEXT, "%s", line + indent);
        parent[n] = level ? last[level - 1] : 0;
        last[level] = n;
    }
    fclose(f);
    return n;
}

void *FindWindowEx(void *hwndParent, void *hwndChildAfter, const char *lpClassName, const char *lpWindowName)
{
    int n = load();
    for (int h = (int)(intptr_t)hwndChildAfter + 1; h <= n; h++)
        if (parent[h] == (int)(intptr_t)hwndParent && (!lpWindowName || !strcmp(text[h], lpWindowName)))
            return (void *)(intptr_t)h;
    return 0;
}

void *GetWindow(void *hWnd, unsigned uCmd)
{
    int n = load(), w = (int)(intptr_t)hWnd;
    int step = uCmd == GW_HWNDNEXT ? 1 : uCmd == GW_HWNDPREV ? -1 : 0;
    if (w < 1 || w > n || !step)
        return 0;
    for (int h = w + step; h >= 1 && h <= n; h += step)
        if (parent[h] == parent[w])
            return (void *)(intptr_t)h;
    return 0;
}

int SendMessage(void *hWnd, unsigned Msg, int wParam, char *lParam)
{
    int n = load(), w = (int)(intptr_t)hWnd;
    if (Msg != WM_GETTEXT || wParam < 1)
        return 0;
    snprintf(lParam, wParam, "%s", w >= 1 && w <= n ? text[w] : "");
    return (int)strlen(lParam);
}
