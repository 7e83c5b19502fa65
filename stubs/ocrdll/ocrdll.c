/* Stands in for the native OCR library ocrdll.dll that 006_simOCR's OCRDLL declares: the entry points that
   Simple_OCR_Handler reaches, over Debian's libtesseract and leptonica. Images and image sets are handed out as
   small integer handles (never 0); recognised text goes to the registered output handler one character at a
   time (OT_TEXT), with OT_ENDL at each line end. */
#include <stdlib.h>
#include <string.h>
#include <allheaders.h>
#include <tesseract/capi.h>

#define OT_TEXT 0x00
#define OT_ENDL 0x07

typedef void (*output_handler)(int infotype, int param);

static output_handler handler;
static TessBaseAPI *api;
static char whitelist[256];
static PIX **images;
static PIXA **sets;
static int nimages, nsets;

static int add_image(PIX *pix)
{
	if (!pix)
		return 0;
	images = realloc(images, (nimages + 1) * sizeof(PIX *));
	images[nimages++] = pix;
	return nimages;
}

static PIX *image_of(int img)
{
	return img > 0 && img <= nimages ? images[img - 1] : NULL;
}

static PIXA *set_of(int set)
{
	return set > 0 && set <= nsets ? sets[set - 1] : NULL;
}

int OCRSetOutputHandler(output_handler h)
{
	handler = h;
	return 1;
}

/* Only OM_TEXT (text through the output handler) is given. */
void SetOutputMode(int mode)
{
}

/* The language constants of OCRDLL; dictDir is not used: tesseract reads its own installed data. */
int SetLanguage(int language, const char *dictDir)
{
	const char *lang = language == 2 ? "fra" : language == 3 ? "nld" : "eng";
	if (!api)
		api = TessBaseAPICreate();
	return TessBaseAPIInit3(api, NULL, lang) == 0;
}

/* Templates are not used. */
void OCRSetTemplate(const char *theTemplate)
{
}

void OCRLimitCharsTo(const char *theChars)
{
	strncpy(whitelist, theChars ? theChars : "", sizeof(whitelist) - 1);
}

/* The caller's paths are Windows paths: backslashes become slashes. */
static char *unix_path(const char *fileName)
{
	char *path = strdup(fileName), *p;
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	return path;
}

int LoadImg(const char *fileName)
{
	char *path = unix_path(fileName);
	int img = add_image(pixRead(path));
	free(path);
	return img;
}

int LoadMultipleImg(const char *fileName)
{
	char *path = unix_path(fileName);
	PIXA *pixa = pixaReadMultipageTiff(path);
	free(path);
	if (!pixa)
		return 0;
	sets = realloc(sets, (nsets + 1) * sizeof(PIXA *));
	sets[nsets++] = pixa;
	return nsets;
}

int GetNbImages(int imgSet)
{
	PIXA *pixa = set_of(imgSet);
	return pixa ? pixaGetCount(pixa) : 0;
}

int GetImage(int imgSet, int index)
{
	PIXA *pixa = set_of(imgSet);
	if (!pixa || index < 0 || index >= pixaGetCount(pixa))
		return 0;
	return add_image(pixaGetPix(pixa, index, L_CLONE));
}

int OCR(int img, int noisy)
{
	PIX *pix = image_of(img);
	char *text;
	const unsigned char *p;
	if (!pix || (!api && !SetLanguage(1, NULL)))
		return 0;
	TessBaseAPISetVariable(api, "tessedit_char_whitelist", whitelist);
	TessBaseAPISetImage2(api, pix);
	text = TessBaseAPIGetUTF8Text(api);
	if (!text)
		return 0;
	for (p = (const unsigned char *)text; *p && handler; ) {
		int c = *p++, more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		for (; more && (*p & 0xC0) == 0x80; more--)
			c = (c << 6) | (*p++ & 0x3F);
		if (c == '\n')
			handler(OT_ENDL, 0);
		else if (c <= 0xFFFF)
			handler(OT_TEXT, c);
	}
	TessDeleteText(text);
	return 1;
}
