/* Stand-in for Windows' URL associations (liburlopen.so, loaded with LD_PRELOAD beside
 * libwinpath.so).
 *
 * On Windows, Process.Start("https://...") or ("steam://...") hands the URL to the browser or
 * the URL's handler. Mono 6.8 looks the URL up as a program file in the working directory and on
 * PATH and gives up, because the name holds '/'. This library makes that lookup find the URL and
 * turns its execution into "xdg-open URL": xdg-open from PATH, which is the URL-handler
 * stand-in stubs/bin/xdg-open under start.sh and test.sh. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <sys/stat.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* The URL inside a path such as "/cwd/https://host/x", or NULL when the path holds none. */
static const char *url_in(const char *path)
{
    const char *sep = path ? strstr(path, "://") : NULL;
    const char *start;
    if (!sep || sep == path)
        return NULL;
    start = sep;
    while (start > path && start[-1] != '/')
        start--;
    return start < sep ? start : NULL;
}

int access(const char *path, int mode)
{
    static int (*real_access)(const char *, int);
    if (url_in(path))
        return 0;
    if (!real_access)
        *(void **)&real_access = dlsym(RTLD_NEXT, "access");
    return real_access(path, mode);
}

/* The URL "file" looks like an executable regular file. */
static int url_stat(struct stat *st)
{
    memset(st, 0, sizeof *st);
    st->st_mode = S_IFREG | 0755;
    return 0;
}

int stat(const char *path, struct stat *st)
{
    static int (*real_stat)(const char *, struct stat *);
    if (url_in(path))
        return url_stat(st);
    if (!real_stat)
        *(void **)&real_stat = dlsym(RTLD_NEXT, "stat");
    return real_stat(path, st);
}

int fstatat(int dirfd, const char *path, struct stat *st, int flags)
{
    static int (*real_fstatat)(int, const char *, struct stat *, int);
    if (url_in(path))
        return url_stat(st);
    if (!real_fstatat)
        *(void **)&real_fstatat = dlsym(RTLD_NEXT, "fstatat");
    return real_fstatat(dirfd, path, st, flags);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real_execve)(const char *, char *const[], char *const[]);
    const char *url = url_in(path);
    if (url)
    {
        char *open_argv[] = { "xdg-open", (char *)url, NULL };
        environ = (char **)envp;
        return execvp("xdg-open", open_argv);
    }
    if (!real_execve)
        *(void **)&real_execve = dlsym(RTLD_NEXT, "execve");
    return real_execve(path, argv, envp);
}
