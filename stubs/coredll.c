/* Stand-in for the device's coredll.dll: SendMessage writes its arguments to stderr and returns 0.
   The build compiles it into libcoredll.so, which Mono loads for DllImport("coredll.dll"). */
#include <stdio.h>

int SendMessage(void *hWnd, unsigned int msg, int wParam, int lParam)
{
	fprintf(stderr, "SendMessage hWnd=%p msg=0x%x wParam=%d lParam=%d\n", hWnd, msg, wParam, lParam);
	return 0;
}
