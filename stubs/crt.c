/* C runtime stand-in: the MSVC-only functions the program calls, on top of glibc, with MSVC's return
   codes (0 on success, an errno value on failure). */
#include <errno.h>
#include <stdio.h>
#include <string.h>

int fopen_s(FILE **file, const char *name, const char *mode) {
    if (!file || !name || !mode) return EINVAL;
    *file = fopen(name, mode);
    return *file ? 0 : errno;
}

int strcpy_s(char *dest, size_t size, const char *src) {
    if (!dest || !size) return EINVAL;
    if (!src) { dest[0] = 0; return EINVAL; }
    if (strlen(src) >= size) { dest[0] = 0; return ERANGE; }
    strcpy(dest, src);
    return 0;
}

int strcat_s(char *dest, size_t size, const char *src) {
    if (!dest || !size) return EINVAL;
    size_t used = strnlen(dest, size);
    if (!src || used == size) { dest[0] = 0; return EINVAL; }
    if (used + strlen(src) >= size) { dest[0] = 0; return ERANGE; }
    strcpy(dest + used, src);
    return 0;
}
