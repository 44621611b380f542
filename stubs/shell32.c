/*
 * Stand-in for the Windows shell32.dll, which Mono loads as libshell32.so beside the exe.
 * SHGetFolderPath writes the common documents folder: $COMMON_DOCUMENTS, else $HOME.
 */
#include <stdlib.h>
#include <string.h>

#define MAX_PATH 260

int SHGetFolderPath(void *hwndOwner, int nFolder, void *hToken, unsigned int dwFlags, char *pszPath)
{
    const char *pszFolder = getenv("COMMON_DOCUMENTS");

    if (pszFolder == NULL)
    {
        pszFolder = getenv("HOME");
    }
    strncpy(pszPath, (pszFolder != NULL) ? pszFolder : "", MAX_PATH - 1);
    pszPath[MAX_PATH - 1] = '\0';
    return 0;
}
