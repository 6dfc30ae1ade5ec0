/* Stand-in for Windows path handling (libwinpath.so, loaded with LD_PRELOAD).
 *
 * TelnoVik writes relative Windows paths such as "data\Logs\x.log"; Mono on
 * Linux takes '\' as an ordinary file-name character. This library wraps the
 * libc calls that Mono, its System.Native helper and libgdiplus make with a
 * path argument, and hands the real function (found with dlsym RTLD_NEXT) a
 * copy of the path in which every '\' is a '/'. Paths without '\' pass
 * through untouched. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <sys/types.h>
#include <unistd.h>
#include <utime.h>

/* The path with '\' turned into '/', in buf, or p itself when it has none. */
static const char *fix(const char *p, char *buf)
{
    size_t i, n;
    if (!p || !strchr(p, '\\'))
        return p;
    n = strlen(p);
    if (n >= PATH_MAX)
        return p;
    for (i = 0; i <= n; i++)
        buf[i] = p[i] == '\\' ? '/' : p[i];
    return buf;
}

/* Declares real_NAME, the next definition of NAME, looked up on first use. */
#define REAL(ret, name, args) \
    static ret(*real_##name) args; \
    if (!real_##name) \
        *(void **)&real_##name = dlsym(RTLD_NEXT, #name)
#define FIX(p) char p##_buf[PATH_MAX]; p = fix(p, p##_buf)

/* open and friends: the mode argument is there only with O_CREAT/O_TMPFILE. */
#define MODE_ARG(flags) \
    mode_t mode = 0; \
    if ((flags) & O_CREAT || ((flags) & O_TMPFILE) == O_TMPFILE) { \
        va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }

int open(const char *path, int flags, ...)
{
    MODE_ARG(flags);
    REAL(int, open, (const char *, int, ...));
    FIX(path);
    return real_open(path, flags, mode);
}

int open64(const char *path, int flags, ...)
{
    MODE_ARG(flags);
    REAL(int, open64, (const char *, int, ...));
    FIX(path);
    return real_open64(path, flags, mode);
}

int openat(int dirfd, const char *path, int flags, ...)
{
    MODE_ARG(flags);
    REAL(int, openat, (int, const char *, int, ...));
    FIX(path);
    return real_openat(dirfd, path, flags, mode);
}

int openat64(int dirfd, const char *path, int flags, ...)
{
    MODE_ARG(flags);
    REAL(int, openat64, (int, const char *, int, ...));
    FIX(path);
    return real_openat64(dirfd, path, flags, mode);
}

/* The _FORTIFY_SOURCE entry points of open. */
int __open_2(const char *path, int flags)
{
    REAL(int, __open_2, (const char *, int));
    FIX(path);
    return real___open_2(path, flags);
}

int __open64_2(const char *path, int flags)
{
    REAL(int, __open64_2, (const char *, int));
    FIX(path);
    return real___open64_2(path, flags);
}

int __openat_2(int dirfd, const char *path, int flags)
{
    REAL(int, __openat_2, (int, const char *, int));
    FIX(path);
    return real___openat_2(dirfd, path, flags);
}

int __openat64_2(int dirfd, const char *path, int flags)
{
    REAL(int, __openat64_2, (int, const char *, int));
    FIX(path);
    return real___openat64_2(dirfd, path, flags);
}

int creat(const char *path, mode_t mode)
{
    REAL(int, creat, (const char *, mode_t));
    FIX(path);
    return real_creat(path, mode);
}

int creat64(const char *path, mode_t mode)
{
    REAL(int, creat64, (const char *, mode_t));
    FIX(path);
    return real_creat64(path, mode);
}

FILE *fopen(const char *path, const char *mode)
{
    REAL(FILE *, fopen, (const char *, const char *));
    FIX(path);
    return real_fopen(path, mode);
}

FILE *fopen64(const char *path, const char *mode)
{
    REAL(FILE *, fopen64, (const char *, const char *));
    FIX(path);
    return real_fopen64(path, mode);
}

FILE *freopen(const char *path, const char *mode, FILE *f)
{
    REAL(FILE *, freopen, (const char *, const char *, FILE *));
    FIX(path);
    return real_freopen(path, mode, f);
}

FILE *freopen64(const char *path, const char *mode, FILE *f)
{
    REAL(FILE *, freopen64, (const char *, const char *, FILE *));
    FIX(path);
    return real_freopen64(path, mode, f);
}

/* stat family (glibc >= 2.33 exports these as functions). */
int stat(const char *path, struct stat *st)
{
    REAL(int, stat, (const char *, struct stat *));
    FIX(path);
    return real_stat(path, st);
}

int stat64(const char *path, struct stat64 *st)
{
    REAL(int, stat64, (const char *, struct stat64 *));
    FIX(path);
    return real_stat64(path, st);
}

int lstat(const char *path, struct stat *st)
{
    REAL(int, lstat, (const char *, struct stat *));
    FIX(path);
    return real_lstat(path, st);
}

int lstat64(const char *path, struct stat64 *st)
{
    REAL(int, lstat64, (const char *, struct stat64 *));
    FIX(path);
    return real_lstat64(path, st);
}

int fstatat(int dirfd, const char *path, struct stat *st, int flags)
{
    REAL(int, fstatat, (int, const char *, struct stat *, int));
    FIX(path);
    return real_fstatat(dirfd, path, st, flags);
}

int fstatat64(int dirfd, const char *path, struct stat64 *st, int flags)
{
    REAL(int, fstatat64, (int, const char *, struct stat64 *, int));
    FIX(path);
    return real_fstatat64(dirfd, path, st, flags);
}

int statx(int dirfd, const char *path, int flags, unsigned int mask, struct statx *st)
{
    REAL(int, statx, (int, const char *, int, unsigned int, struct statx *));
    FIX(path);
    return real_statx(dirfd, path, flags, mask, st);
}

/* The older __xstat entry points, used by programs built against glibc < 2.33.
 * New glibc keeps them only as compatibility symbols that dlsym may not find;
 * then the call goes to the plain function (same struct on 64-bit Linux). */
int __xstat(int ver, const char *path, struct stat *st)
{
    REAL(int, __xstat, (int, const char *, struct stat *));
    FIX(path);
    return real___xstat ? real___xstat(ver, path, st) : stat(path, st);
}

int __xstat64(int ver, const char *path, struct stat64 *st)
{
    REAL(int, __xstat64, (int, const char *, struct stat64 *));
    FIX(path);
    return real___xstat64 ? real___xstat64(ver, path, st) : stat64(path, st);
}

int __lxstat(int ver, const char *path, struct stat *st)
{
    REAL(int, __lxstat, (int, const char *, struct stat *));
    FIX(path);
    return real___lxstat ? real___lxstat(ver, path, st) : lstat(path, st);
}

int __lxstat64(int ver, const char *path, struct stat64 *st)
{
    REAL(int, __lxstat64, (int, const char *, struct stat64 *));
    FIX(path);
    return real___lxstat64 ? real___lxstat64(ver, path, st) : lstat64(path, st);
}

int __fxstatat(int ver, int dirfd, const char *path, struct stat *st, int flags)
{
    REAL(int, __fxstatat, (int, int, const char *, struct stat *, int));
    FIX(path);
    return real___fxstatat ? real___fxstatat(ver, dirfd, path, st, flags)
                           : fstatat(dirfd, path, st, flags);
}

int __fxstatat64(int ver, int dirfd, const char *path, struct stat64 *st, int flags)
{
    REAL(int, __fxstatat64, (int, int, const char *, struct stat64 *, int));
    FIX(path);
    return real___fxstatat64 ? real___fxstatat64(ver, dirfd, path, st, flags)
                             : fstatat64(dirfd, path, st, flags);
}

int access(const char *path, int mode)
{
    REAL(int, access, (const char *, int));
    FIX(path);
    return real_access(path, mode);
}

int faccessat(int dirfd, const char *path, int mode, int flags)
{
    REAL(int, faccessat, (int, const char *, int, int));
    FIX(path);
    return real_faccessat(dirfd, path, mode, flags);
}

int euidaccess(const char *path, int mode)
{
    REAL(int, euidaccess, (const char *, int));
    FIX(path);
    return real_euidaccess(path, mode);
}

/* Mono's Directory.CreateDirectory splits the path at '/' only, so it sees
 * "data\a\b" as one name whose parent exists and makes just that one
 * directory. When the parents that were hidden behind '\' are missing, make
 * them first, as Windows' CreateDirectory would have been asked to. */
static int mkdir_parents(int dirfd, char *p, mode_t mode,
                         int (*real)(int, const char *, mode_t))
{
    char *s;
    for (s = strchr(p + 1, '/'); s; s = strchr(s + 1, '/')) {
        *s = 0;
        if (real(dirfd, p, mode) != 0 && errno != EEXIST) {
            *s = '/';
            return -1;
        }
        *s = '/';
    }
    return real(dirfd, p, mode);
}

static int real_mkdir_at(int dirfd, const char *path, mode_t mode)
{
    REAL(int, mkdirat, (int, const char *, mode_t));
    return real_mkdirat(dirfd, path, mode);
}

int mkdirat(int dirfd, const char *path, mode_t mode)
{
    const char *orig = path;
    int r;
    FIX(path);
    r = real_mkdir_at(dirfd, path, mode);
    if (r != 0 && errno == ENOENT && path != orig)
        r = mkdir_parents(dirfd, path_buf, mode, real_mkdir_at);
    return r;
}

int mkdir(const char *path, mode_t mode)
{
    return mkdirat(AT_FDCWD, path, mode);
}

int rmdir(const char *path)
{
    REAL(int, rmdir, (const char *));
    FIX(path);
    return real_rmdir(path);
}

int unlink(const char *path)
{
    REAL(int, unlink, (const char *));
    FIX(path);
    return real_unlink(path);
}

int unlinkat(int dirfd, const char *path, int flags)
{
    REAL(int, unlinkat, (int, const char *, int));
    FIX(path);
    return real_unlinkat(dirfd, path, flags);
}

int remove(const char *path)
{
    REAL(int, remove, (const char *));
    FIX(path);
    return real_remove(path);
}

int rename(const char *from, const char *to)
{
    REAL(int, rename, (const char *, const char *));
    FIX(from);
    FIX(to);
    return real_rename(from, to);
}

int renameat(int fromfd, const char *from, int tofd, const char *to)
{
    REAL(int, renameat, (int, const char *, int, const char *));
    FIX(from);
    FIX(to);
    return real_renameat(fromfd, from, tofd, to);
}

int renameat2(int fromfd, const char *from, int tofd, const char *to, unsigned int flags)
{
    REAL(int, renameat2, (int, const char *, int, const char *, unsigned int));
    FIX(from);
    FIX(to);
    return real_renameat2(fromfd, from, tofd, to, flags);
}

DIR *opendir(const char *path)
{
    REAL(DIR *, opendir, (const char *));
    FIX(path);
    return real_opendir(path);
}

char *realpath(const char *path, char *resolved)
{
    REAL(char *, realpath, (const char *, char *));
    FIX(path);
    return real_realpath(path, resolved);
}

char *canonicalize_file_name(const char *path)
{
    REAL(char *, canonicalize_file_name, (const char *));
    FIX(path);
    return real_canonicalize_file_name(path);
}

int chmod(const char *path, mode_t mode)
{
    REAL(int, chmod, (const char *, mode_t));
    FIX(path);
    return real_chmod(path, mode);
}

int fchmodat(int dirfd, const char *path, mode_t mode, int flags)
{
    REAL(int, fchmodat, (int, const char *, mode_t, int));
    FIX(path);
    return real_fchmodat(dirfd, path, mode, flags);
}

int utime(const char *path, const struct utimbuf *times)
{
    REAL(int, utime, (const char *, const struct utimbuf *));
    FIX(path);
    return real_utime(path, times);
}

int utimes(const char *path, const struct timeval times[2])
{
    REAL(int, utimes, (const char *, const struct timeval *));
    FIX(path);
    return real_utimes(path, times);
}

int lutimes(const char *path, const struct timeval times[2])
{
    REAL(int, lutimes, (const char *, const struct timeval *));
    FIX(path);
    return real_lutimes(path, times);
}

int utimensat(int dirfd, const char *path, const struct timespec times[2], int flags)
{
    REAL(int, utimensat, (int, const char *, const struct timespec *, int));
    FIX(path);
    return real_utimensat(dirfd, path, times, flags);
}

ssize_t readlink(const char *path, char *buf, size_t size)
{
    REAL(ssize_t, readlink, (const char *, char *, size_t));
    FIX(path);
    return real_readlink(path, buf, size);
}

ssize_t readlinkat(int dirfd, const char *path, char *buf, size_t size)
{
    REAL(ssize_t, readlinkat, (int, const char *, char *, size_t));
    FIX(path);
    return real_readlinkat(dirfd, path, buf, size);
}

int symlink(const char *target, const char *path)
{
    REAL(int, symlink, (const char *, const char *));
    FIX(target);
    FIX(path);
    return real_symlink(target, path);
}

int link(const char *from, const char *to)
{
    REAL(int, link, (const char *, const char *));
    FIX(from);
    FIX(to);
    return real_link(from, to);
}

int linkat(int fromfd, const char *from, int tofd, const char *to, int flags)
{
    REAL(int, linkat, (int, const char *, int, const char *, int));
    FIX(from);
    FIX(to);
    return real_linkat(fromfd, from, tofd, to, flags);
}

int truncate(const char *path, off_t len)
{
    REAL(int, truncate, (const char *, off_t));
    FIX(path);
    return real_truncate(path, len);
}

int truncate64(const char *path, off64_t len)
{
    REAL(int, truncate64, (const char *, off64_t));
    FIX(path);
    return real_truncate64(path, len);
}

int chdir(const char *path)
{
    REAL(int, chdir, (const char *));
    FIX(path);
    return real_chdir(path);
}
