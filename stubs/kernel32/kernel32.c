/*
 * Stand-in for kernel32.dll on machines without Windows: only GetFileInformationByHandle,
 * the one call NativeMethods.ApproachB makes. The handle is the file descriptor that Mono's
 * FileStream.Handle gives; fstat() on it fills the struct laid out as
 * NativeMethods.BY_HANDLE_FILE_INFORMATION, with the inode as the file index.
 */
#include <stdint.h>
#include <string.h>
#include <sys/stat.h>

typedef struct
{
    uint32_t dwLowDateTime;
    uint32_t dwHighDateTime;
} FILETIME;

typedef struct
{
    uint32_t FileAttributes;
    FILETIME CreationTime;
    FILETIME LastAccessTime;
    FILETIME LastWriteTime;
    uint32_t VolumeSerialNumber;
    uint32_t FileSizeHigh;
    uint32_t FileSizeLow;
    uint32_t NumberOfLinks;
    uint32_t FileIndexHigh;
    uint32_t FileIndexLow;
} BY_HANDLE_FILE_INFORMATION;

int GetFileInformationByHandle(intptr_t hFile, BY_HANDLE_FILE_INFORMATION *info)
{
    struct stat st;

    if (fstat((int)hFile, &st) != 0)
        return 0;

    memset(info, 0, sizeof(*info));
    info->VolumeSerialNumber = (uint32_t)st.st_dev;
    info->FileSizeHigh = (uint32_t)((uint64_t)st.st_size >> 32);
    info->FileSizeLow = (uint32_t)st.st_size;
    info->NumberOfLinks = (uint32_t)st.st_nlink;
    info->FileIndexHigh = (uint32_t)((uint64_t)st.st_ino >> 32);
    info->FileIndexLow = (uint32_t)st.st_ino;
    return 1;
}
