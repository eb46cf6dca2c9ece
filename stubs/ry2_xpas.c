/* Stand-in for the Rockey2 dongle driver (libry2_xpas.so); no device is touched. The plugged-in
   dongles are read on each call from RY2_DONGLES, a comma-separated list of their versions. */
#include <stdlib.h>

static int opened[32];

static long dongle(int n) /* version of the n-th dongle, -1 if there is none */
{
	const char *s = getenv("RY2_DONGLES");
	char *e;
	for (int i = 1; s && *s; i++, s = *e ? e + 1 : e) {
		long v = strtol(s, &e, 0);
		if (i == n)
			return v;
	}
	return -1;
}

int RY2_Find(void)
{
	int n = 0;
	while (dongle(n + 1) >= 0)
		n++;
	return n;
}

int RY2_Open(int n, unsigned uid, unsigned *hid)
{
	if (n < 1 || n > 32 || dongle(n) < 0)
		return -1;
	*hid = 0x52590000u + n;
	opened[n - 1] = 1;
	return n - 1;
}

int RY2_GetVersion(int h)
{
	return h >= 0 && h < 32 && opened[h] ? dongle(h + 1) : -1;
}

void RY2_Close(int h)
{
	if (h >= 0 && h < 32)
		opened[h] = 0;
}
