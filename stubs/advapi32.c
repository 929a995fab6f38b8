/* Stand-in for advapi32.dll, the Windows security library, which Linux lacks.
   Built by gcc as advapi32.dll.so; it sets no access list. */
#include <stdint.h>

uint32_t SetSecurityInfo(void *handle, int objectType, uint32_t securityInfo,
	void *psidOwner, void *psidGroup, void *pDacl, void *pSacl)
{
	if (handle == 0 || handle == (void *)-1)
		return 6; /* ERROR_INVALID_HANDLE */
	return 0; /* ERROR_SUCCESS */
}
