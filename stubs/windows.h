/* Stand-in for the Win32 header: only what DllBasic.c uses. GDI itself is stubs/gdi32.c. */
#include <string.h>

typedef void *HDC;
typedef const char *LPCSTR;
typedef struct { int x, y; } POINT;
#define WINAPI
#define __declspec( x)
#define TextOut TextOutA
#define lstrlen( s) ( ( int)strlen( s))

int TextOutA( HDC hdc, int x, int y, LPCSTR lpString, int c);
