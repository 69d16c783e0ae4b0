/* Stand-in for MabuComm.dll, the library of the device that DORTETO reads.
   The device is not here: comm() only notes the call on stderr and returns, with no count. */
#include <stdio.h>

__declspec(dllexport) void comm(void)
{
    fputs("MabuComm stand-in: comm() called\n", stderr);
}
