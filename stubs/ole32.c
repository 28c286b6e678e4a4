/* Stand-in for the Windows COM runtime's CoCreateInstance and for the folder browser
   control it creates; Mono loads it as libole32.so. Show asks for a folder on stdin. */
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

static const unsigned char clsid_control[16] = {0x86, 0xC4, 0x8D, 0xA5, 0xBC, 0x80, 0x96, 0x44, 0xAA, 0x60, 0x1D, 0x42, 0x6D, 0x36, 0x35, 0xA3};
static const unsigned char iid_browser[16] = {0xC2, 0x9C, 0x97, 0x0A, 0x3D, 0x9F, 0x26, 0x4D, 0xA5, 0x75, 0xBE, 0x21, 0x1B, 0xB1, 0x84, 0x3A};
static const unsigned char iid_unknown[16] = {0, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46};

static int QueryInterface(void *self, const void *iid, void **out)
{
	*out = memcmp(iid, iid_unknown, 16) && memcmp(iid, iid_browser, 16) ? NULL : self;
	return *out ? 0 : 0x80004002; /* E_NOINTERFACE */
}

/* AddRef, and Release too: the one control is static, so no count is kept. */
static int AddRef(void *self) { return 1; }
static int NotImpl(void) { return 0x80004001; } /* E_NOTIMPL */

/* The dialog: confirmed (-1) only when the line read names an existing folder. */
static int Show(void *self, short *result)
{
	char line[4096];
	struct stat st;
	printf("Folder: ");
	fflush(stdout);
	*result = 0;
	if (fgets(line, sizeof line, stdin))
	{
		line[strcspn(line, "\r\n")] = 0;
		*result = !stat(line, &st) && S_ISDIR(st.st_mode) ? -1 : 0;
	}
	return 0;
}

static void *vtable[] = {QueryInterface, AddRef, AddRef, NotImpl, NotImpl, NotImpl, NotImpl, Show};
static void *control = vtable;

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **out)
{
	*out = NULL;
	return memcmp(clsid, clsid_control, 16) ? 0x80040154 /* REGDB_E_CLASSNOTREG */ : QueryInterface(&control, iid, out);
}
