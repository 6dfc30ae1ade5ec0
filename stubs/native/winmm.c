/* Stand-in for Windows' winmm.dll sound output (libwinmm.so): the waveOut*
 * functions NAudio's WaveOutEvent (and WaveOut with function callbacks) call.
 *
 * One output device. Each open handle has a thread that takes the queued
 * buffers (WAVEHDR) one after the other at the real-time rate of the opened
 * format: a buffer is "played" when its duration has passed, then it gets
 * WHDR_DONE, loses WHDR_INQUEUE, and the caller is told: CALLBACK_EVENT sets
 * the event (inside Mono, through Mono's embedding API; without it the caller
 * polls the flags after its timed wait), CALLBACK_FUNCTION gets WOM_DONE.
 * Window and thread callbacks get nothing.
 * When the environment variable TELNOVIK_WAVE_OUT names a file, the bytes of
 * every played buffer (scaled by the waveOut volume for 16-bit PCM and 32-bit
 * float) are appended to it. TELNOVIK_WINMM_NO_EVENT=1 leaves events unset. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALPARAM 11
#define WAVERR_BADFORMAT 32
#define WAVERR_STILLPLAYING 33
#define WAVERR_UNPREPARED 34

#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10

#define WAVE_FORMAT_QUERY 0x0001
#define CALLBACK_TYPEMASK 0x00070000
#define CALLBACK_FUNCTION 0x00030000
#define CALLBACK_EVENT 0x00050000

#define WOM_OPEN 0x3BB
#define WOM_CLOSE 0x3BC
#define WOM_DONE 0x3BD

#define TIME_MS 1
#define TIME_SAMPLES 2
#define TIME_BYTES 4

typedef struct wavehdr {          /* WAVEHDR = NAudio's WaveHeader */
    char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
    uint32_t dwLoops;
    struct wavehdr *lpNext;
    uintptr_t reserved;
} WAVEHDR;

typedef struct __attribute__((packed)) { /* WAVEFORMATEX = NAudio's WaveFormat */
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
    uint8_t extra[22];            /* WAVE_FORMAT_EXTENSIBLE: ..., SubFormat at 6 */
} WAVEFORMAT;

typedef void (*WaveOutProc)(void *h, uint32_t msg, uintptr_t inst, uintptr_t p1, uintptr_t p2);

typedef struct dev {
    struct dev *next_dev;         /* list of open handles */
    pthread_mutex_t mu;
    pthread_cond_t cv;
    pthread_t thread;
    WAVEFORMAT fmt;
    uint32_t cbtype;
    uintptr_t callback, instance;
    WAVEHDR *head, *tail;         /* queue, linked through lpNext */
    int paused, closing, notifying;
    uint64_t played;              /* bytes played since open/reset */
    uint64_t seg_start;           /* ns: when the head began its current stretch */
    uint64_t head_elapsed;        /* ns of the head played before seg_start */
    uint32_t volume;              /* low word left, high word right */
    FILE *out;
} Dev;

static uint32_t default_volume = 0xFFFFFFFFu;
static pthread_mutex_t devs_mu = PTHREAD_MUTEX_INITIALIZER;
static Dev *devs;

static uint64_t now_ns(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint64_t)ts.tv_sec * 1000000000u + ts.tv_nsec;
}

static uint64_t duration_ns(const Dev *d, uint32_t bytes)
{
    return (uint64_t)bytes * 1000000000u / d->fmt.nAvgBytesPerSec;
}

/* The open handle h, or NULL when h is none of ours. */
static Dev *dev_of(void *h)
{
    Dev *d;
    pthread_mutex_lock(&devs_mu);
    for (d = devs; d && d != h; d = d->next_dev)
        ;
    pthread_mutex_unlock(&devs_mu);
    return d;
}

/* --- telling the caller ------------------------------------------------ */

/* Sets a Mono event handle (what WaveOutEvent passes as CALLBACK_EVENT) by
 * calling System.Threading.NativeEventCalls.SetEvent_internal through the
 * embedding API of the Mono runtime this library was loaded into. Without
 * Mono (or with TELNOVIK_WINMM_NO_EVENT set) nothing is set, and WaveOutEvent
 * falls back on its timed wait and polls the flags. */
static void *(*m_attach)(void *, void **), (*m_detach)(void *, void **), *(*m_root)(void);
static void *(*m_invoke)(void *, void *, void **, void **);
static void *set_event_method;

static void find_set_event(void)
{
    void *(*corlib)(void), *(*class_from_name)(void *, const char *, const char *);
    void *(*method_from_name)(void *, const char *, int);
    void *cookie, *dummy, *klass;
    *(void **)&m_attach = dlsym(RTLD_DEFAULT, "mono_threads_attach_coop");
    *(void **)&m_detach = dlsym(RTLD_DEFAULT, "mono_threads_detach_coop");
    *(void **)&m_root = dlsym(RTLD_DEFAULT, "mono_get_root_domain");
    *(void **)&m_invoke = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    *(void **)&corlib = dlsym(RTLD_DEFAULT, "mono_get_corlib");
    *(void **)&class_from_name = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    *(void **)&method_from_name = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    if (!m_attach || !m_detach || !m_root || !m_invoke || !corlib || !class_from_name ||
        !method_from_name || !m_root())
        return;
    cookie = m_attach(m_root(), &dummy);
    klass = class_from_name(corlib(), "System.Threading", "NativeEventCalls");
    if (klass)
        set_event_method = method_from_name(klass, "SetEvent_internal", 1);
    m_detach(cookie, &dummy);
}

static void set_event(uintptr_t handle)
{
    static pthread_once_t once = PTHREAD_ONCE_INIT;
    void *args[1], *exc = NULL, *cookie, *dummy;
    pthread_once(&once, find_set_event);
    if (!set_event_method)
        return;
    args[0] = &handle;
    cookie = m_attach(m_root(), &dummy);
    m_invoke(set_event_method, NULL, args, &exc);
    m_detach(cookie, &dummy);
}

typedef struct {
    Dev *d;
    uint32_t type, msg;
    uintptr_t cb, inst;
    WAVEHDR *h;
} Notice;

static void *deliver(void *arg)
{
    Notice *n = arg;
    if (n->type == CALLBACK_EVENT)
        set_event(n->cb);
    else
        ((WaveOutProc)n->cb)(n->d, n->msg, n->inst, (uintptr_t)n->h, 0);
    free(n);
    return NULL;
}

/* True inside a Mono runtime that is shutting down: a thread entering it then
 * never comes back. */
static int mono_stopping(void)
{
    int (*stopping)(void);
    *(void **)&stopping = dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
    return stopping && stopping();
}

/* Tells the caller: CALLBACK_FUNCTION gets every message, CALLBACK_EVENT is
 * set for WOM_DONE (WaveOutEvent closes its event before waveOutClose, and
 * sets it itself after waveOutReset). Each notice runs on a short-lived
 * thread: Mono attaches it (as for any native thread entering managed code)
 * and forgets it when it ends, whereas a device thread that stayed known to
 * Mono while it waits here would hold up Mono's garbage collector and exit.
 * A notice that takes over a second is left to finish on its own.
 * Called with d->mu held; drops it meanwhile. */
static void notify(Dev *d, uint32_t msg, WAVEHDR *h)
{
    Notice *n;
    pthread_t t;
    struct timespec limit;
    if (!d->callback || mono_stopping())
        return;
    if (d->cbtype != CALLBACK_FUNCTION &&
        (d->cbtype != CALLBACK_EVENT || msg != WOM_DONE || getenv("TELNOVIK_WINMM_NO_EVENT") ||
         !dlsym(RTLD_DEFAULT, "mono_runtime_invoke")))
        return;
    n = malloc(sizeof *n);
    if (!n)
        return;
    *n = (Notice){d, d->cbtype, msg, d->callback, d->instance, h};
    d->notifying++;
    pthread_mutex_unlock(&d->mu);
    if (pthread_create(&t, NULL, deliver, n) != 0)
        free(n);
    else {
        clock_gettime(CLOCK_REALTIME, &limit);
        limit.tv_sec += 1;
        if (pthread_timedjoin_np(t, NULL, &limit) != 0)
            pthread_detach(t);
    }
    pthread_mutex_lock(&d->mu);
    d->notifying--;
    pthread_cond_broadcast(&d->cv);
}

/* Called with d->mu held: lets a notice under way finish, so that none
 * reaches the caller after waveOutReset/waveOutClose returned. */
static void wait_notices(Dev *d)
{
    uint64_t limit = now_ns() + 1000000000u;
    while (d->notifying && now_ns() < limit) {
        struct timespec ts = {(time_t)(limit / 1000000000u), (long)(limit % 1000000000u)};
        pthread_cond_timedwait(&d->cv, &d->mu, &ts);
    }
}

/* --- the played bytes -------------------------------------------------- */

static int is_float(const WAVEFORMAT *f)
{
    if (f->wFormatTag == 3)
        return 1;
    return f->wFormatTag == 0xFFFE && f->cbSize >= 22 && f->extra[6] == 3 && f->extra[7] == 0;
}

static int is_pcm(const WAVEFORMAT *f)
{
    if (f->wFormatTag == 1)
        return 1;
    return f->wFormatTag == 0xFFFE && f->cbSize >= 22 && f->extra[6] == 1 && f->extra[7] == 0;
}

static void write_out(Dev *d, const WAVEHDR *h)
{
    uint32_t n = h->dwBufferLength, i, ch = d->fmt.nChannels ? d->fmt.nChannels : 1;
    float vol[2] = {(d->volume & 0xFFFF) / 65535.0f, (d->volume >> 16) / 65535.0f};
    char *copy;
    if (!d->out)
        return;
    if (d->volume == 0xFFFFFFFFu || !(copy = malloc(n))) {
        fwrite(h->lpData, 1, n, d->out);
    } else {
        memcpy(copy, h->lpData, n);
        if (is_pcm(&d->fmt) && d->fmt.wBitsPerSample == 16) {
            int16_t *s = (int16_t *)copy;
            for (i = 0; i < n / 2; i++)
                s[i] = (int16_t)(s[i] * vol[ch > 1 ? i % ch % 2 : 0]);
        } else if (is_float(&d->fmt) && d->fmt.wBitsPerSample == 32) {
            float *s = (float *)copy;
            for (i = 0; i < n / 4; i++)
                s[i] *= vol[ch > 1 ? i % ch % 2 : 0];
        }
        fwrite(copy, 1, n, d->out);
        free(copy);
    }
    fflush(d->out);
}

/* --- the device thread ------------------------------------------------- */

/* Runs until waveOutClose, then frees the device: waveOutClose does not wait
 * for it, so a notice stuck in a runtime that is shutting down cannot hang
 * the caller. */
static void *play_thread(void *arg)
{
    Dev *d = arg;
    pthread_mutex_lock(&d->mu);
    while (!d->closing) {
        WAVEHDR *h = d->head;
        uint64_t end, now;
        if (!h || d->paused) {
            pthread_cond_wait(&d->cv, &d->mu);
            continue;
        }
        end = d->seg_start + duration_ns(d, h->dwBufferLength) - d->head_elapsed;
        now = now_ns();
        if (now < end) {
            struct timespec ts = {(time_t)(end / 1000000000u), (long)(end % 1000000000u)};
            pthread_cond_timedwait(&d->cv, &d->mu, &ts);
            continue;
        }
        d->head = h->lpNext;
        if (!d->head)
            d->tail = NULL;
        h->lpNext = NULL;
        write_out(d, h);
        d->played += h->dwBufferLength;
        d->seg_start = end;       /* the next buffer follows without a gap */
        d->head_elapsed = 0;
        h->dwFlags = (h->dwFlags | WHDR_DONE) & ~WHDR_INQUEUE;
        notify(d, WOM_DONE, h);
    }
    pthread_mutex_unlock(&d->mu);
    if (d->out)
        fclose(d->out);
    pthread_mutex_destroy(&d->mu);
    pthread_cond_destroy(&d->cv);
    free(d);
    return NULL;
}

/* --- waveOut* ---------------------------------------------------------- */

uint32_t waveOutGetNumDevs(void)
{
    return 1;
}

/* WAVEOUTCAPSA (32-byte name) or WAVEOUTCAPSW (32 UTF-16 characters). Mono
 * on Linux marshals NAudio's CharSet.Auto struct as the ANSI one. */
static uint32_t dev_caps(uintptr_t id, void *caps, uint32_t size, int wide)
{
    static const char name[] = "TelnoVik stand-in wave output";
    int namelen = wide ? 64 : 32;
    unsigned char buf[84] = {0}, *p = buf;
    size_t i;
    if (id != 0 && id != (uintptr_t)-1 && !dev_of((void *)id))
        return MMSYSERR_BADDEVICEID;
    if (!caps)
        return MMSYSERR_INVALPARAM;
    p[0] = 1;                     /* wMid */
    p[2] = 1;                     /* wPid */
    p[4] = 1;                     /* vDriverVersion 1.0 */
    p[5] = 1;
    for (i = 0; i < sizeof name - 1; i++)
        p[8 + (wide ? 2 * i : i)] = name[i];
    p += 8 + namelen;
    p[0] = 0xFF, p[1] = 0xFF, p[2] = 0x0F;   /* dwFormats: every WAVE_FORMAT_* */
    p[4] = 2;                     /* wChannels */
    p[8] = 0x01 | 0x08 | 0x20;    /* dwSupport: VOLUME, LRVOLUME, SAMPLEACCURATE */
    memcpy(caps, buf, size < (uint32_t)(p + 12 - buf) ? size : (uint32_t)(p + 12 - buf));
    return MMSYSERR_NOERROR;
}

uint32_t waveOutGetDevCaps(uintptr_t id, void *caps, uint32_t size)
{
    return dev_caps(id, caps, size, 0);
}

uint32_t waveOutGetDevCapsA(uintptr_t id, void *caps, uint32_t size)
{
    return dev_caps(id, caps, size, 0);
}

uint32_t waveOutGetDevCapsW(uintptr_t id, void *caps, uint32_t size)
{
    return dev_caps(id, caps, size, 1);
}

uint32_t waveOutOpen(void **phwo, uintptr_t id, const WAVEFORMAT *fmt, uintptr_t callback,
                     uintptr_t instance, uint32_t flags)
{
    pthread_condattr_t ca;
    const char *path;
    Dev *d;
    if (id != 0 && id != (uintptr_t)-1 && id != 0xFFFFFFFFu)
        return MMSYSERR_BADDEVICEID;
    if (!fmt)
        return MMSYSERR_INVALPARAM;
    if (fmt->nChannels == 0 || fmt->nSamplesPerSec == 0 || fmt->nBlockAlign == 0 ||
        (fmt->nAvgBytesPerSec == 0 && fmt->wFormatTag != 1 && fmt->wFormatTag != 3))
        return WAVERR_BADFORMAT;
    if (flags & WAVE_FORMAT_QUERY)
        return MMSYSERR_NOERROR;
    if (!phwo)
        return MMSYSERR_INVALPARAM;
    d = calloc(1, sizeof *d);
    if (!d)
        return MMSYSERR_NOMEM;
    memcpy(&d->fmt, fmt, fmt->wFormatTag == 1 ? 16 : 18 + (fmt->cbSize < 22 ? fmt->cbSize : 22));
    if (!d->fmt.nAvgBytesPerSec)
        d->fmt.nAvgBytesPerSec = d->fmt.nSamplesPerSec * d->fmt.nBlockAlign;
    d->cbtype = flags & CALLBACK_TYPEMASK;
    d->callback = callback;
    d->instance = instance;
    d->volume = default_volume;
    path = getenv("TELNOVIK_WAVE_OUT");
    if (path && *path)
        d->out = fopen(path, "ab");
    pthread_mutex_init(&d->mu, NULL);
    pthread_condattr_init(&ca);
    pthread_condattr_setclock(&ca, CLOCK_MONOTONIC);
    pthread_cond_init(&d->cv, &ca);
    pthread_condattr_destroy(&ca);
    if (pthread_create(&d->thread, NULL, play_thread, d) != 0) {
        if (d->out)
            fclose(d->out);
        free(d);
        return MMSYSERR_NOMEM;
    }
    pthread_detach(d->thread);
    pthread_mutex_lock(&devs_mu);
    d->next_dev = devs;
    devs = d;
    pthread_mutex_unlock(&devs_mu);
    *phwo = d;
    pthread_mutex_lock(&d->mu);
    notify(d, WOM_OPEN, NULL);
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutClose(void *h)
{
    Dev *d = dev_of(h), **pp;
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->mu);
    if (d->head) {
        pthread_mutex_unlock(&d->mu);
        return WAVERR_STILLPLAYING;
    }
    pthread_mutex_lock(&devs_mu);
    for (pp = &devs; *pp != d; pp = &(*pp)->next_dev)
        ;
    *pp = d->next_dev;
    pthread_mutex_unlock(&devs_mu);
    wait_notices(d);
    notify(d, WOM_CLOSE, NULL);
    d->closing = 1;               /* the device thread ends and frees d */
    pthread_cond_broadcast(&d->cv);
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutPrepareHeader(void *h, WAVEHDR *hdr, uint32_t size)
{
    if (!dev_of(h))
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < sizeof *hdr)
        return MMSYSERR_INVALPARAM;
    hdr->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

/* A buffer still queued leaves the queue unplayed: NAudio's WaveOutEvent,
 * initialised again while its playback thread still writes, unpins such a
 * buffer and unprepares it, and the device thread would read freed memory. */
uint32_t waveOutUnprepareHeader(void *h, WAVEHDR *hdr, uint32_t size)
{
    Dev *d = dev_of(h);
    WAVEHDR **pp, *prev = NULL;
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < sizeof *hdr)
        return MMSYSERR_INVALPARAM;
    pthread_mutex_lock(&d->mu);
    if (hdr->dwFlags & WHDR_INQUEUE) {
        for (pp = &d->head; *pp && *pp != hdr; pp = &(*pp)->lpNext)
            prev = *pp;
        if (*pp) {
            *pp = hdr->lpNext;
            if (d->tail == hdr)
                d->tail = prev;
            if (!prev) {
                d->seg_start = now_ns();
                d->head_elapsed = 0;
            }
        }
        hdr->lpNext = NULL;
        hdr->dwFlags &= ~WHDR_INQUEUE;
    }
    hdr->dwFlags &= ~WHDR_PREPARED;
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutWrite(void *h, WAVEHDR *hdr, uint32_t size)
{
    Dev *d = dev_of(h);
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < sizeof *hdr)
        return MMSYSERR_INVALPARAM;
    if (!(hdr->dwFlags & WHDR_PREPARED))
        return WAVERR_UNPREPARED;
    if (hdr->dwFlags & WHDR_INQUEUE)
        return WAVERR_STILLPLAYING;
    pthread_mutex_lock(&d->mu);
    hdr->dwFlags = (hdr->dwFlags | WHDR_INQUEUE) & ~WHDR_DONE;
    hdr->lpNext = NULL;
    if (d->tail)
        d->tail->lpNext = hdr;
    else {
        d->head = hdr;
        d->seg_start = now_ns();
        d->head_elapsed = 0;
    }
    d->tail = hdr;
    pthread_cond_broadcast(&d->cv);
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutPause(void *h)
{
    Dev *d = dev_of(h);
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->mu);
    if (!d->paused) {
        if (d->head)
            d->head_elapsed += now_ns() - d->seg_start;
        d->paused = 1;
        pthread_cond_broadcast(&d->cv);
    }
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutRestart(void *h)
{
    Dev *d = dev_of(h);
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->mu);
    if (d->paused) {
        d->paused = 0;
        d->seg_start = now_ns();
        pthread_cond_broadcast(&d->cv);
    }
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

/* Stops at once: every queued buffer is returned done, unplayed. */
uint32_t waveOutReset(void *h)
{
    Dev *d = dev_of(h);
    if (!d)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&d->mu);
    while (d->head) {
        WAVEHDR *hdr = d->head;
        d->head = hdr->lpNext;
        hdr->lpNext = NULL;
        hdr->dwFlags = (hdr->dwFlags | WHDR_DONE) & ~WHDR_INQUEUE;
        notify(d, WOM_DONE, hdr);
    }
    d->tail = NULL;
    d->paused = 0;
    d->played = 0;
    d->head_elapsed = 0;
    pthread_cond_broadcast(&d->cv);
    wait_notices(d);
    pthread_mutex_unlock(&d->mu);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutGetPosition(void *h, uint32_t *mmtime, uint32_t size)
{
    Dev *d = dev_of(h);
    uint64_t bytes;
    if (!d)
        return MMSYSERR_INVALHANDLE;
    if (!mmtime || size < 8)
        return MMSYSERR_INVALPARAM;
    pthread_mutex_lock(&d->mu);
    bytes = d->played;
    if (d->head) {
        uint64_t t = d->head_elapsed + (d->paused ? 0 : now_ns() - d->seg_start);
        uint64_t b = t * d->fmt.nAvgBytesPerSec / 1000000000u;
        if (b > d->head->dwBufferLength)
            b = d->head->dwBufferLength;
        bytes += b - b % d->fmt.nBlockAlign;
    }
    pthread_mutex_unlock(&d->mu);
    if (mmtime[0] == TIME_MS)
        mmtime[1] = (uint32_t)(bytes * 1000 / d->fmt.nAvgBytesPerSec);
    else if (mmtime[0] == TIME_SAMPLES)
        mmtime[1] = (uint32_t)(bytes / d->fmt.nBlockAlign);
    else {
        mmtime[0] = TIME_BYTES;
        mmtime[1] = (uint32_t)bytes;
    }
    return MMSYSERR_NOERROR;
}

uint32_t waveOutSetVolume(void *h, uint32_t volume)
{
    Dev *d = dev_of(h);
    if (d) {
        pthread_mutex_lock(&d->mu);
        d->volume = volume;
        pthread_mutex_unlock(&d->mu);
    } else if ((uintptr_t)h <= 0xFFFF) {
        default_volume = volume;  /* a device id, not an open handle */
    } else
        return MMSYSERR_INVALHANDLE;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutGetVolume(void *h, uint32_t *volume)
{
    Dev *d = dev_of(h);
    if (!volume)
        return MMSYSERR_INVALPARAM;
    if (d)
        *volume = d->volume;
    else if ((uintptr_t)h <= 0xFFFF)
        *volume = default_volume;
    else
        return MMSYSERR_INVALHANDLE;
    return MMSYSERR_NOERROR;
}
