// Stand-in for the Windows API calls (shell32, kernel32, user32, msvcrt) the client's DllImports make.
// Mono maps those DLL names to this library through the <dllmap> entries of PostLine.exe.config.
// Build: g++ -shared -fPIC -O2 -o libwinapi.so winapi.cpp -ldl
#include <dlfcn.h>
#include <stdint.h>
#include <time.h>

extern "C" {

// shell32: the taskbar grouping id has no meaning outside Windows; S_OK.
int SetCurrentProcessExplicitAppUserModelID(const void* appId)
{
    (void)appId;
    return 0;
}

// kernel32: a monotonic counter in nanoseconds.
int QueryPerformanceCounter(int64_t* count)
{
    struct timespec ts;
    if (clock_gettime(CLOCK_MONOTONIC, &ts) != 0)
        return 0;
    *count = (int64_t)ts.tv_sec * 1000000000LL + ts.tv_nsec;
    return 1;
}

int QueryPerformanceFrequency(int64_t* frequency)
{
    *frequency = 1000000000LL;
    return 1;
}

// user32: SM_CXSCREEN (0) / SM_CYSCREEN (1) from the X display (DISPLAY); 0 without one.
int GetSystemMetrics(int index)
{
    typedef void* (*OpenDisplay)(const char*);
    typedef int (*CloseDisplay)(void*);
    typedef int (*DefaultScreen)(void*);
    typedef int (*DisplaySize)(void*, int);

    if (index != 0 && index != 1)
        return 0;
    static void* x11 = dlopen("libX11.so.6", RTLD_LAZY);  // kept loaded: libX11 does not survive unloading
    if (!x11)
        return 0;
    int result = 0;
    OpenDisplay openDisplay = (OpenDisplay)dlsym(x11, "XOpenDisplay");
    CloseDisplay closeDisplay = (CloseDisplay)dlsym(x11, "XCloseDisplay");
    DefaultScreen defaultScreen = (DefaultScreen)dlsym(x11, "XDefaultScreen");
    DisplaySize size = (DisplaySize)dlsym(x11, index == 0 ? "XDisplayWidth" : "XDisplayHeight");
    if (openDisplay && closeDisplay && defaultScreen && size)
    {
        void* display = openDisplay(0);
        if (display)
        {
            result = size(display, defaultScreen(display));
            closeDisplay(display);
        }
    }
    return result;
}

// user32: window handles of Mono's WinForms are not native windows another process could reach, and
// WM_SETREDRAW has no native window to act on; each call reports that nothing was done.
int SetForegroundWindow(void* hWnd) { (void)hWnd; return 0; }
int ShowWindowAsync(void* hWnd, int nCmdShow) { (void)hWnd; (void)nCmdShow; return 0; }
int IsIconic(void* hWnd) { (void)hWnd; return 0; }
intptr_t SendMessage(void* hWnd, int msg, int wParam, int lParam) { (void)hWnd; (void)msg; (void)wParam; (void)lParam; return 0; }

// msvcrt: the floating-point control word. Mono runs with every floating-point exception masked; the word
// is kept here so that callers read back what they set.
static unsigned int controlWord = 0x0009001F;

unsigned int _controlfp(unsigned int newValue, unsigned int mask)
{
    controlWord = (controlWord & ~mask) | (newValue & mask);
    return controlWord;
}

}
