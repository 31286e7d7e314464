#include <windows.h>

__declspec( dllexport) void WINAPI DrawTextPos04( HDC hDC, LPCSTR pszText, POINT ptPos)
{
	TextOut( hDC, ptPos.x, ptPos.y, pszText, lstrlen( pszText));
}
