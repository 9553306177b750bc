/*
 * Stand-in for kernel32.dll's GetVolumeInformation, for running TextMemoTool under Mono, where
 * the Windows API can't be had. It has the parameters that Config declares and reads the real
 * volume with statvfs; a drive root such as "C:\" stands for the root file system "/".
 * The build compiles it into libkernel32.so, and App.config's dllmap points Mono at it.
 */
#include <stdint.h>
#include <string.h>
#include <sys/statvfs.h>

long GetVolumeInformation(const char *rootPathName, char *volumeNameBuffer, uint32_t volumeNameSize,
                          uint32_t *volumeSerialNumber, uint32_t *maximumComponentLength,
                          uint32_t *fileSystemFlags, char *fileSystemNameBuffer, uint32_t fileSystemNameSize)
{
    struct statvfs vfs;
    const char *path = rootPathName;

    if (strlen(path) == 3 && path[1] == ':' && path[2] == '\\')
        path = "/";
    if (statvfs(path, &vfs) != 0)
        return 0;

    *volumeSerialNumber = (uint32_t)vfs.f_fsid;
    *maximumComponentLength = (uint32_t)vfs.f_namemax;
    *fileSystemFlags = 0;
    if (volumeNameSize > 0)
        volumeNameBuffer[0] = '\0';
    if (fileSystemNameSize > 0)
        fileSystemNameBuffer[0] = '\0';
    return 1;
}
