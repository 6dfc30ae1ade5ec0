/* Stand-in for Windows' msacm32.dll with its MPEG Layer-3 codec
 * (libmsacm32.so): the acm* functions NAudio's AcmMp3FrameDecompressor calls
 * (Mp3FileReader, and so AudioFileReader for .mp3 files).
 *
 * A stream converts MPEGLAYER3WAVEFORMAT (tag 0x55) to 16-bit PCM of the same
 * rate and channels; the decoding is done by Debian's libmpg123. Conversion is
 * synchronous: acmStreamConvert takes all the source bytes it is given and
 * returns the PCM decoded so far. */
#include <mpg123.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define MMSYSERR_INVALPARAM 11
#define ACMERR_NOTPOSSIBLE 512
#define ACMERR_UNPREPARED 514

#define WAVE_FORMAT_PCM 1
#define WAVE_FORMAT_MPEGLAYER3 0x55

#define ACM_FORMATSUGGESTF_WFORMATTAG 0x00010000
#define ACM_FORMATSUGGESTF_NCHANNELS 0x00020000
#define ACM_FORMATSUGGESTF_NSAMPLESPERSEC 0x00040000
#define ACM_FORMATSUGGESTF_WBITSPERSAMPLE 0x00080000
#define ACM_STREAMOPENF_QUERY 0x00000001
#define ACM_STREAMSIZEF_DESTINATION 0x00000001
#define ACM_STREAMCONVERTF_START 0x00000010

#define ACMSTREAMHEADER_STATUSF_DONE 0x00010000
#define ACMSTREAMHEADER_STATUSF_PREPARED 0x00020000
#define ACMSTREAMHEADER_STATUSF_INQUEUE 0x00100000

typedef struct __attribute__((packed)) { /* WAVEFORMATEX = NAudio's WaveFormat */
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;

typedef struct {                  /* ACMSTREAMHEADER = NAudio's AcmStreamHeaderStruct */
    uint32_t cbStruct;
    uint32_t fdwStatus;
    uintptr_t dwUser;
    uint8_t *pbSrc;
    uint32_t cbSrcLength;
    uint32_t cbSrcLengthUsed;
    uintptr_t dwSrcUser;
    uint8_t *pbDst;
    uint32_t cbDstLength;
    uint32_t cbDstLengthUsed;
    uintptr_t dwDstUser;
} ACMSTREAMHEADER;

#define MAGIC 0x41434D33u

typedef struct {
    uint32_t magic;
    mpg123_handle *mh;
    long rate;
    int channels;
} Stream;

/* MPEG-1 (32, 44.1, 48 kHz) frames hold 1152 samples, MPEG-2/2.5 ones 576. */
static uint32_t frame_samples(uint32_t rate)
{
    return rate >= 32000 ? 1152 : 576;
}

/* The smallest frame: the lowest bit rate (MPEG-1 32 kbit/s, else 8 kbit/s). */
static uint32_t min_frame_bytes(uint32_t rate)
{
    uint32_t n = rate >= 32000 ? 144 * 32000 / rate : 72 * 8000 / rate;
    return n ? n : 1;
}

static int mp3_to_pcm_ok(const WAVEFORMATEX *src, const WAVEFORMATEX *dst)
{
    return src && dst && src->wFormatTag == WAVE_FORMAT_MPEGLAYER3 &&
           (src->nChannels == 1 || src->nChannels == 2) && src->nSamplesPerSec &&
           dst->wFormatTag == WAVE_FORMAT_PCM && dst->wBitsPerSample == 16 &&
           dst->nChannels == src->nChannels && dst->nSamplesPerSec == src->nSamplesPerSec;
}

static Stream *stream_of(uintptr_t has)
{
    Stream *s = (Stream *)has;
    return s && s->magic == MAGIC ? s : NULL;
}

static int open_decoder(Stream *s)
{
    int err = MPG123_OK;
    if (s->mh) {
        mpg123_close(s->mh);
        return mpg123_open_feed(s->mh) == MPG123_OK;
    }
    s->mh = mpg123_new(NULL, &err);
    if (!s->mh)
        return 0;
    /* Whole frames come in, one per call: decode each at once, as the
     * Windows codec does, instead of waiting for the next frame's header. */
    mpg123_param(s->mh, MPG123_ADD_FLAGS, MPG123_QUIET | MPG123_NO_READAHEAD | MPG123_IGNORE_INFOFRAME, 0);
    mpg123_param(s->mh, MPG123_REMOVE_FLAGS, MPG123_GAPLESS, 0);
    mpg123_format_none(s->mh);
    if (mpg123_format(s->mh, s->rate, s->channels == 1 ? MPG123_MONO : MPG123_STEREO,
                      MPG123_ENC_SIGNED_16) != MPG123_OK ||
        mpg123_open_feed(s->mh) != MPG123_OK) {
        mpg123_delete(s->mh);
        s->mh = NULL;
        return 0;
    }
    return 1;
}

uint32_t acmFormatSuggest(uintptr_t had, const WAVEFORMATEX *src, WAVEFORMATEX *dst,
                          uint32_t cbDst, uint32_t flags)
{
    WAVEFORMATEX pcm;
    (void)had;
    if (!src || !dst || cbDst < 16)
        return MMSYSERR_INVALPARAM;
    if (flags & 0xFFF0FFFF)
        return MMSYSERR_INVALFLAG;
    if (src->wFormatTag != WAVE_FORMAT_MPEGLAYER3 || src->nChannels < 1 ||
        src->nChannels > 2 || !src->nSamplesPerSec)
        return ACMERR_NOTPOSSIBLE;
    pcm.wFormatTag = WAVE_FORMAT_PCM;
    pcm.nChannels = src->nChannels;
    pcm.nSamplesPerSec = src->nSamplesPerSec;
    pcm.wBitsPerSample = 16;
    pcm.nBlockAlign = 2 * pcm.nChannels;
    pcm.nAvgBytesPerSec = pcm.nSamplesPerSec * pcm.nBlockAlign;
    pcm.cbSize = 0;
    if (((flags & ACM_FORMATSUGGESTF_WFORMATTAG) && dst->wFormatTag != pcm.wFormatTag) ||
        ((flags & ACM_FORMATSUGGESTF_NCHANNELS) && dst->nChannels != pcm.nChannels) ||
        ((flags & ACM_FORMATSUGGESTF_NSAMPLESPERSEC) && dst->nSamplesPerSec != pcm.nSamplesPerSec) ||
        ((flags & ACM_FORMATSUGGESTF_WBITSPERSAMPLE) && dst->wBitsPerSample != pcm.wBitsPerSample))
        return ACMERR_NOTPOSSIBLE;
    memcpy(dst, &pcm, cbDst < sizeof pcm ? cbDst : sizeof pcm);
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamOpen(uintptr_t *phas, uintptr_t had, const WAVEFORMATEX *src,
                       const WAVEFORMATEX *dst, void *filter, uintptr_t callback,
                       uintptr_t instance, uint32_t flags)
{
    Stream *s;
    (void)had, (void)callback, (void)instance;
    if (!src || !dst)
        return MMSYSERR_INVALPARAM;
    if (filter || !mp3_to_pcm_ok(src, dst))
        return ACMERR_NOTPOSSIBLE;
    if (flags & ACM_STREAMOPENF_QUERY)
        return MMSYSERR_NOERROR;
    if (!phas)
        return MMSYSERR_INVALPARAM;
    s = calloc(1, sizeof *s);
    if (!s)
        return MMSYSERR_NOMEM;
    s->magic = MAGIC;
    s->rate = src->nSamplesPerSec;
    s->channels = src->nChannels;
    if (!open_decoder(s)) {
        free(s);
        return ACMERR_NOTPOSSIBLE;
    }
    *phas = (uintptr_t)s;
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamClose(uintptr_t has, uint32_t flags)
{
    Stream *s = stream_of(has);
    (void)flags;
    if (!s)
        return MMSYSERR_INVALHANDLE;
    mpg123_delete(s->mh);
    s->magic = 0;
    free(s);
    return MMSYSERR_NOERROR;
}

/* Worst cases: every source frame the smallest possible, every destination
 * frame the largest possible (1441 bytes: 320 kbit/s at 32 kHz, padded). */
uint32_t acmStreamSize(uintptr_t has, uint32_t input, uint32_t *output, uint32_t flags)
{
    Stream *s = stream_of(has);
    uint64_t frame_pcm, n;
    if (!s)
        return MMSYSERR_INVALHANDLE;
    if (!output)
        return MMSYSERR_INVALPARAM;
    frame_pcm = (uint64_t)frame_samples(s->rate) * s->channels * 2;
    if (flags & ACM_STREAMSIZEF_DESTINATION) {
        n = input / frame_pcm * 1441;
    } else {
        n = (input / min_frame_bytes(s->rate) + 2) * frame_pcm;
    }
    if (n == 0 || n > 0x7FFFFFFF)
        return ACMERR_NOTPOSSIBLE;
    *output = (uint32_t)n;
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamPrepareHeader(uintptr_t has, ACMSTREAMHEADER *h, uint32_t flags)
{
    (void)flags;
    if (!stream_of(has))
        return MMSYSERR_INVALHANDLE;
    if (!h || h->cbStruct < sizeof *h || !h->pbSrc || !h->pbDst)
        return MMSYSERR_INVALPARAM;
    h->fdwStatus = (h->fdwStatus | ACMSTREAMHEADER_STATUSF_PREPARED) &
                   ~(ACMSTREAMHEADER_STATUSF_DONE | ACMSTREAMHEADER_STATUSF_INQUEUE);
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamUnprepareHeader(uintptr_t has, ACMSTREAMHEADER *h, uint32_t flags)
{
    (void)flags;
    if (!stream_of(has))
        return MMSYSERR_INVALHANDLE;
    if (!h || h->cbStruct < sizeof *h)
        return MMSYSERR_INVALPARAM;
    if (!(h->fdwStatus & ACMSTREAMHEADER_STATUSF_PREPARED))
        return ACMERR_UNPREPARED;
    h->fdwStatus &= ~ACMSTREAMHEADER_STATUSF_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamConvert(uintptr_t has, ACMSTREAMHEADER *h, uint32_t flags)
{
    Stream *s = stream_of(has);
    size_t used = 0;
    int r;
    if (!s)
        return MMSYSERR_INVALHANDLE;
    if (!h || h->cbStruct < sizeof *h)
        return MMSYSERR_INVALPARAM;
    if (!(h->fdwStatus & ACMSTREAMHEADER_STATUSF_PREPARED))
        return ACMERR_UNPREPARED;
    h->fdwStatus &= ~ACMSTREAMHEADER_STATUSF_DONE;
    if ((flags & ACM_STREAMCONVERTF_START) && !open_decoder(s))
        return ACMERR_NOTPOSSIBLE;
    if (h->cbSrcLength && mpg123_feed(s->mh, h->pbSrc, h->cbSrcLength) != MPG123_OK)
        return ACMERR_NOTPOSSIBLE;
    for (;;) {
        size_t done = 0;
        r = mpg123_read(s->mh, h->pbDst + used, h->cbDstLength - used, &done);
        used += done;
        if (r == MPG123_NEW_FORMAT || (r == MPG123_OK && used < h->cbDstLength && done))
            continue;
        if (r == MPG123_ERR && done == 0 && mpg123_errcode(s->mh) != MPG123_BAD_HANDLE) {
            /* a damaged frame: skip what the decoder holds, go on next time */
            open_decoder(s);
        }
        break;                    /* NEED_MORE, or the destination is full */
    }
    h->cbSrcLengthUsed = h->cbSrcLength;
    h->cbDstLengthUsed = (uint32_t)used;
    h->fdwStatus |= ACMSTREAMHEADER_STATUSF_DONE;
    return MMSYSERR_NOERROR;
}

uint32_t acmStreamReset(uintptr_t has, uint32_t flags)
{
    (void)flags;
    return stream_of(has) ? MMSYSERR_NOERROR : MMSYSERR_INVALHANDLE;
}
