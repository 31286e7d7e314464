/* Stand-in for GDI's TextOutA: draws through libgdiplus, on whose Graphics Mono's HDC stands. */
#include <iconv.h>
#include <windows.h>

typedef struct { float X, Y, Width, Height; } RectF;
int GdipCreateFromHDC( HDC hdc, void **graphics);
int GdipGetGenericFontFamilySansSerif( void **family);
int GdipCreateFont( void *family, float emSize, int style, int unit, void **font);
int GdipCreateSolidFill( unsigned int argb, void **brush);
int GdipDrawString( void *graphics, const unsigned short *text, int length, void *font, const RectF *layout, void *format, void *brush);
int GdipDeleteBrush( void *brush);
int GdipDeleteFont( void *font);
int GdipDeleteFontFamily( void *family);
int GdipDeleteGraphics( void *graphics);

int TextOutA( HDC hdc, int x, int y, LPCSTR lpString, int c)
{
	unsigned short text[ 1024];
	char *in = ( char *)lpString, *out = ( char *)text;
	size_t inLeft = c, outLeft = sizeof( text);
	iconv_t cd = iconv_open( "UTF-16LE", "UTF-8");
	void *graphics, *family, *font, *brush;
	RectF layout = { x, y, 0, 0 };

	iconv( cd, &in, &inLeft, &out, &outLeft);
	iconv_close( cd);
	if( GdipCreateFromHDC( hdc, &graphics) != 0)
		return 0;
	GdipGetGenericFontFamilySansSerif( &family);
	GdipCreateFont( family, 12, 0, 2, &font);
	GdipCreateSolidFill( 0xFF000000, &brush);
	GdipDrawString( graphics, text, ( sizeof( text) - outLeft) / 2, font, &layout, NULL, brush);
	GdipDeleteBrush( brush);
	GdipDeleteFont( font);
	GdipDeleteFontFamily( family);
	GdipDeleteGraphics( graphics);
	return 1;
}
