/*
 * Stand-in for ITCMSRApi.dll (imported as itcmsrapi.dll), the handheld's magnetic stripe reader
 * driver, which is not on these machines. It reports version 1.0, hands out reader handles and
 * reads swipes from a text file that the user writes, named by the environment variable
 * MSR_INPUT: three lines make one swipe (tracks 1, 2 and 3, an empty line for an empty track),
 * read as swipes are appended. Strings of the W calls are UTF-16.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef uint16_t WCHAR;

#define E_TIMEOUT 0x800705B4u           /* no swipe came before the timeout */
#define E_INSUFFICIENT_BUFFER 0x8007007Au
#define E_INVALID_HANDLE 0x80070006u
#define TRACK 512

typedef struct { int open; } reader_t;

static char input_path[1024];
static long input_offset;

/* Reads the next complete swipe after the last one taken, without taking it. */
static int peek_swipe(char tracks[3][TRACK], long *end)
{
    const char *path = getenv("MSR_INPUT");
    if (!path) return 0;
    if (strcmp(path, input_path)) {
        snprintf(input_path, sizeof input_path, "%s", path);
        input_offset = 0;
    }
    FILE *f = fopen(path, "r");
    if (!f) return 0;
    fseek(f, input_offset, SEEK_SET);
    int n = 0;
    while (n < 3 && fgets(tracks[n], TRACK, f) && strchr(tracks[n], '\n')) {
        tracks[n][strcspn(tracks[n], "\r\n")] = 0;
        n++;
    }
    *end = ftell(f);
    fclose(f);
    return n == 3;
}

/* Waits up to the timeout (milliseconds, negative for ever) for a swipe. */
static int wait_swipe(char tracks[3][TRACK], long *end, int timeout)
{
    struct timespec pause = { 0, 20 * 1000000 };
    for (int waited = 0; !peek_swipe(tracks, end); waited += 20) {
        if (timeout >= 0 && waited >= timeout) return 0;
        nanosleep(&pause, NULL);
    }
    return 1;
}

uint32_t ITC_MSRGetVersion(uint32_t *major, uint32_t *minor, uint32_t *build, uint32_t *revision)
{
    *major = 1; *minor = 0; *build = 0; *revision = 0;
    return 0;
}

uint32_t ITC_MSRInitializeInterface(void **reader)
{
    reader_t *r = calloc(1, sizeof *r);
    r->open = 1;
    *reader = r;
    return 0;
}

uint32_t ITC_MSRInitializeInterfaceExA(void **reader, const char *device, uint32_t flags)
{
    return ITC_MSRInitializeInterface(reader);
}

uint32_t ITC_MSRInitializeInterfaceExW(void **reader, const WCHAR *device, uint32_t flags)
{
    return ITC_MSRInitializeInterface(reader);
}

uint32_t ITC_MSRDisposeInterface(void *reader)
{
    if (!reader) return E_INVALID_HANDLE;
    free(reader);
    return 0;
}

/* Drops the swipes not yet read. */
uint32_t ITC_MSRClear(void *reader)
{
    char tracks[3][TRACK];
    long end;
    if (!reader) return E_INVALID_HANDLE;
    while (peek_swipe(tracks, &end)) input_offset = end;
    return 0;
}

/* Copies one track as 8-bit or UTF-16 characters. */
static void copy_track(const char *track, void *out, int wide)
{
    size_t n = strlen(track);
    for (size_t i = 0; i < n; i++) {
        if (wide) ((WCHAR *)out)[i] = (unsigned char)track[i];
        else ((char *)out)[i] = track[i];
    }
}

static uint32_t read_tracks(void *reader, void *out[3], const uint32_t size[3], uint32_t *count[3],
                            int timeout, int wide)
{
    char tracks[3][TRACK];
    long end;
    uint32_t result = 0;
    if (!reader) return E_INVALID_HANDLE;
    if (!wait_swipe(tracks, &end, timeout)) return E_TIMEOUT;
    for (int t = 0; t < 3; t++) {
        *count[t] = (uint32_t)strlen(tracks[t]);
        if (*count[t] > size[t]) result = E_INSUFFICIENT_BUFFER;
    }
    if (result) return result;
    for (int t = 0; t < 3; t++) copy_track(tracks[t], out[t], wide);
    input_offset = end;
    return 0;
}

uint32_t ITC_MSRReadA(void *reader, char *t1, uint32_t s1, uint32_t *n1, char *t2, uint32_t s2,
                      uint32_t *n2, char *t3, uint32_t s3, uint32_t *n3, int timeout)
{
    void *out[3] = { t1, t2, t3 };
    uint32_t size[3] = { s1, s2, s3 }, *count[3] = { n1, n2, n3 };
    return read_tracks(reader, out, size, count, timeout, 0);
}

uint32_t ITC_MSRReadW(void *reader, WCHAR *t1, uint32_t s1, uint32_t *n1, WCHAR *t2, uint32_t s2,
                      uint32_t *n2, WCHAR *t3, uint32_t s3, uint32_t *n3, int timeout)
{
    void *out[3] = { t1, t2, t3 };
    uint32_t size[3] = { s1, s2, s3 }, *count[3] = { n1, n2, n3 };
    return read_tracks(reader, out, size, count, timeout, 1);
}

/* The three tracks in a row in one buffer. */
static uint32_t read_raw(void *reader, void *buffer, uint32_t size, uint32_t *count, int timeout, int wide)
{
    char tracks[3][TRACK], all[3 * TRACK];
    long end;
    if (!reader) return E_INVALID_HANDLE;
    if (!wait_swipe(tracks, &end, timeout)) return E_TIMEOUT;
    snprintf(all, sizeof all, "%s%s%s", tracks[0], tracks[1], tracks[2]);
    *count = (uint32_t)strlen(all);
    if (*count > size) return E_INSUFFICIENT_BUFFER;
    copy_track(all, buffer, wide);
    input_offset = end;
    return 0;
}

uint32_t ITC_MSRReadRawA(void *reader, char *buffer, uint32_t size, uint32_t *count, int timeout)
{
    return read_raw(reader, buffer, size, count, timeout, 0);
}

uint32_t ITC_MSRReadRawW(void *reader, WCHAR *buffer, uint32_t size, uint32_t *count, int timeout)
{
    return read_raw(reader, buffer, size, count, timeout, 1);
}

/* The reader has no writing head. */
uint32_t ITC_MSRWriteA(void *reader, const char *data, uint32_t size, int timeout)
{
    return 0x80004001u;
}

uint32_t ITC_MSRWriteW(void *reader, const WCHAR *data, uint32_t size, int timeout)
{
    return 0x80004001u;
}
