/*
 * Stand-in for ITCScan.DLL (also imported as itcscan.DLL), the handheld's scanner driver, which
 * is not on these machines. It keeps the driver's state in this process: open handles, scanner
 * enable, trigger, LEDs, attributes and filter grid, command settings, the key=value barcode
 * configuration of each port, and the devices it has been told of.
 *
 * Scans come from a text file that the user writes, named by the environment variable
 * ITCSCAN_INPUT and read as lines are appended while a reader is open. Each new line goes to
 * every open handle:
 *   BARCODE <symbology> <data>                      a barcode (data runs to the end of line)
 *   NOREAD                                          a scan that read nothing
 *   ERROR <code>                                    a read error with its code
 *   ADDED <handle> <port id> <type> <port> <name>   a device added (type BT is Bluetooth)
 *   REMOVED <handle>                                a device removed
 *   STATE <handle> <state>                          a device changing state
 * Strings of the Unicode imports are UTF-16; the others are 8-bit. BOOL is a 4-byte int.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef int BOOL;
typedef uint16_t WCHAR;

#define E_TIMEOUT (-1050673148)
#define E_FAIL_ (-1)
#define MAX_HANDLES 16
#define MAX_EVENTS 256
#define MAX_TEXT 512

enum { MSG_READ = 0, MSG_CANCELED = 1, MSG_ERROR = 2, MSG_NOTIFY = 3, MSG_NOREAD = 4 };

typedef struct {
    int type, symbology, length, code;
    int notify, state, device, port_id;
    char data[MAX_TEXT], name[64], dev_type[64], port[64];
} event_t;

typedef struct {
    int handle, port_id, online, enabled, trigger, read_led;
    char type[64], port[64], name[64];
} device_t;

typedef struct {
    int open, pending, autoread, enabled, trigger, data_led, read_led, next_device;
    int cancel_messages, cancel_bytes, port_cursor, bt_cursor;
    unsigned char attributes[256];
    char name[64], grid[256];
    int queue[MAX_EVENTS], head, count;
} handle_t;

typedef struct entry { char *target, *key, *value; int key_len, value_len; struct entry *next; } entry_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t changed = PTHREAD_COND_INITIALIZER;
static handle_t handles[MAX_HANDLES + 1];
static event_t events[MAX_EVENTS];
static int next_event;
static device_t devices[32];
static int device_count;
static entry_t *config, *commands;
static int data_mapper_log;
static char input_path[1024];
static long input_offset;

static void narrow(const WCHAR *in, char *out, int size)
{
    int i = 0;
    while (in && in[i] && i < size - 1) { out[i] = (char)in[i]; i++; }
    out[i] = 0;
}

static void widen(const char *in, WCHAR *out, int size)
{
    int i = 0;
    while (in[i] && i < size - 1) { out[i] = (unsigned char)in[i]; i++; }
    out[i] = 0;
}

static device_t *find_device(int handle)
{
    for (int i = 0; i < device_count; i++)
        if (devices[i].handle == handle) return &devices[i];
    return NULL;
}

static void post(event_t *e)
{
    int token = next_event;
    next_event = (next_event + 1) % MAX_EVENTS;
    events[token] = *e;
    for (int h = 1; h <= MAX_HANDLES; h++) {
        handle_t *s = &handles[h];
        if (s->open && s->count < MAX_EVENTS) s->queue[(s->head + s->count++) % MAX_EVENTS] = token;
    }
}

static void parse(char *line)
{
    event_t e;
    char word[16];
    memset(&e, 0, sizeof e);
    line[strcspn(line, "\r\n")] = 0;
    if (sscanf(line, "%15s", word) != 1) return;
    if (!strcmp(word, "BARCODE")) {
        int skip = 0;
        if (sscanf(line, "BARCODE %d %n", &e.symbology, &skip) < 1 || !skip) return;
        e.type = MSG_READ;
        snprintf(e.data, sizeof e.data, "%s", line + skip);
        e.length = (int)strlen(e.data);
    } else if (!strcmp(word, "NOREAD")) {
        e.type = MSG_NOREAD;
    } else if (!strcmp(word, "ERROR")) {
        e.type = MSG_ERROR;
        if (sscanf(line, "ERROR %d", &e.code) != 1) return;
    } else if (!strcmp(word, "ADDED")) {
        int skip = 0;
        e.type = MSG_NOTIFY; e.notify = 1; e.state = 2;
        if (sscanf(line, "ADDED %d %d %63s %63s %n", &e.device, &e.port_id, e.dev_type, e.port, &skip) < 4 || !skip) return;
        snprintf(e.name, sizeof e.name, "%s", line + skip);
        device_t *d = find_device(e.device);
        if (!d && device_count < 32) d = &devices[device_count++];
        if (!d) return;
        memset(d, 0, sizeof *d);
        d->handle = e.device; d->port_id = e.port_id; d->online = 1; d->enabled = 1;
        strcpy(d->type, e.dev_type); strcpy(d->port, e.port); strcpy(d->name, e.name);
    } else if (!strcmp(word, "REMOVED")) {
        e.type = MSG_NOTIFY; e.notify = 2;
        if (sscanf(line, "REMOVED %d", &e.device) != 1) return;
        device_t *d = find_device(e.device);
        if (d) {
            e.port_id = d->port_id;
            strcpy(e.dev_type, d->type); strcpy(e.port, d->port); strcpy(e.name, d->name);
            *d = devices[--device_count];
        }
    } else if (!strcmp(word, "STATE")) {
        e.type = MSG_NOTIFY; e.notify = 3;
        if (sscanf(line, "STATE %d %d", &e.device, &e.state) != 2) return;
        device_t *d = find_device(e.device);
        if (d) {
            d->online = e.state == 2;
            e.port_id = d->port_id;
            strcpy(e.dev_type, d->type); strcpy(e.port, d->port); strcpy(e.name, d->name);
        }
    } else {
        return;
    }
    post(&e);
}

/* Reads the lines appended to the input file since the last look. A new file name starts over. */
static void poll_input(void)
{
    const char *path = getenv("ITCSCAN_INPUT");
    char line[MAX_TEXT + 64];
    if (!path) return;
    if (strcmp(path, input_path)) {
        snprintf(input_path, sizeof input_path, "%s", path);
        input_offset = 0;
    }
    FILE *f = fopen(path, "r");
    if (!f) return;
    fseek(f, input_offset, SEEK_SET);
    while (fgets(line, sizeof line, f) && strchr(line, '\n')) {
        input_offset = ftell(f);
        parse(line);
    }
    fclose(f);
}

static void wait_a_little(void)
{
    struct timespec t;
    clock_gettime(CLOCK_REALTIME, &t);
    t.tv_nsec += 20 * 1000000;
    if (t.tv_nsec >= 1000000000) { t.tv_sec++; t.tv_nsec -= 1000000000; }
    pthread_cond_timedwait(&changed, &lock, &t);
}

static int is_read(int token) { return events[token].type != MSG_NOTIFY; }

/* Takes the first queued event that the filter accepts, or -1. */
static int take(handle_t *s, int reads_only, int reads_allowed)
{
    for (int i = 0; i < s->count; i++) {
        int at = (s->head + i) % MAX_EVENTS, token = s->queue[at];
        if (reads_only ? !is_read(token) : (is_read(token) && !reads_allowed)) continue;
        for (int j = i; j > 0; j--)
            s->queue[(s->head + j) % MAX_EVENTS] = s->queue[(s->head + j - 1) % MAX_EVENTS];
        s->head = (s->head + 1) % MAX_EVENTS;
        s->count--;
        return token;
    }
    return -1;
}

static handle_t *get(int h) { return h > 0 && h <= MAX_HANDLES && handles[h].open ? &handles[h] : NULL; }

/* The device chosen by SetActionOnNextDevice, used once by the next call. */
static device_t *next_device(handle_t *s)
{
    device_t *d = find_device(s->next_device);
    s->next_device = 0;
    return d;
}

int ITCSCAN_Open(int *handle, const WCHAR *name)
{
    pthread_mutex_lock(&lock);
    for (int h = 1; h <= MAX_HANDLES; h++) {
        if (handles[h].open) continue;
        memset(&handles[h], 0, sizeof handles[h]);
        handles[h].open = 1;
        handles[h].enabled = 1;
        narrow(name, handles[h].name, sizeof handles[h].name);
        *handle = h;
        pthread_mutex_unlock(&lock);
        return 0;
    }
    pthread_mutex_unlock(&lock);
    return -1056702410;
}

int ITCSCAN_Close(int h)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) s->open = 0;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_WinAsyncRead(int h, void *window, unsigned size)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) s->pending = 1;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

void ITCSCAN_SetAutoReadFlag(int h, BOOL on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) s->pending = s->autoread = on != 0;
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
}

void ITCSCAN_SetWaitEvent(int h)
{
    pthread_mutex_lock(&lock);
    pthread_cond_broadcast(&changed);
    pthread_mutex_unlock(&lock);
}

void ITCSCAN_WinStopReading(int h)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) s->pending = s->autoread = 0;
    pthread_mutex_unlock(&lock);
}

/* Blocks until an event can be handed on; fails once the handle is closed. */
int ITCSCAN_GetBarcodeMessage(int h, int *type, int *data)
{
    pthread_mutex_lock(&lock);
    for (;;) {
        handle_t *s = get(h);
        if (!s) { pthread_mutex_unlock(&lock); return E_FAIL_; }
        poll_input();
        int token = take(s, 0, s->pending);
        if (token >= 0) {
            event_t *e = &events[token];
            if (e->type != MSG_NOTIFY) s->pending = s->autoread;
            *type = e->type;
            *data = e->type == MSG_ERROR ? e->code : token + 1;
            pthread_mutex_unlock(&lock);
            return 0;
        }
        wait_a_little();
    }
}

void GetScannedDataValues3(intptr_t token, int *bytes, int *symbology, int *data_type,
                           unsigned char *buffer, int *device, int *detail)
{
    pthread_mutex_lock(&lock);
    event_t *e = &events[(token - 1) % MAX_EVENTS];
    memcpy(buffer, e->data, e->length);
    *bytes = e->length; *symbology = e->symbology; *data_type = 1; *device = 0; *detail = 0;
    pthread_mutex_unlock(&lock);
}

void GetNotificationValues(intptr_t token, int *notify, int *state, int *device, int *port_id,
                           WCHAR *name, WCHAR *dev_type, WCHAR *port)
{
    pthread_mutex_lock(&lock);
    event_t *e = &events[(token - 1) % MAX_EVENTS];
    *notify = e->notify; *state = e->state; *device = e->device; *port_id = e->port_id;
    widen(e->name, name, 64); widen(e->dev_type, dev_type, 64); widen(e->port, port, 64);
    pthread_mutex_unlock(&lock);
}

void GetCanceledDataValues(int h, int *bytes, int *messages)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    *bytes = s ? s->cancel_bytes : 0;
    *messages = s ? s->cancel_messages : 0;
    pthread_mutex_unlock(&lock);
}

/* A synchronous read: it replaces the asynchronous one and waits for the next scan. */
int ITCSCAN_OldRead(int h, unsigned char *buffer, unsigned size, unsigned *returned, int timeout,
                    unsigned *symbology, unsigned *data_type)
{
    struct timespec start, now;
    clock_gettime(CLOCK_MONOTONIC, &start);
    pthread_mutex_lock(&lock);
    for (;;) {
        handle_t *s = get(h);
        if (!s) { pthread_mutex_unlock(&lock); return E_FAIL_; }
        s->pending = 0;
        poll_input();
        int token = take(s, 1, 1);
        if (token >= 0) {
            event_t *e = &events[token];
            int result = e->type == MSG_ERROR ? e->code : e->type == MSG_NOREAD ? E_TIMEOUT : 0;
            if (!result && (unsigned)e->length > size) result = -1056702437;
            if (!result) {
                memcpy(buffer, e->data, e->length);
                *returned = e->length; *symbology = e->symbology; *data_type = 1;
            }
            pthread_mutex_unlock(&lock);
            return result;
        }
        clock_gettime(CLOCK_MONOTONIC, &now);
        long waited = (now.tv_sec - start.tv_sec) * 1000 + (now.tv_nsec - start.tv_nsec) / 1000000;
        if (timeout != -1 && waited >= timeout) { pthread_mutex_unlock(&lock); return E_TIMEOUT; }
        wait_a_little();
    }
}

/* Ends the pending read; with flush, drops the scans not yet read and counts them. */
static int cancel(int h, BOOL flush, int *messages, int *bytes)
{
    int m = 0, b = 0, token;
    handle_t *s = get(h);
    if (!s) return E_FAIL_;
    s->pending = s->autoread = 0;
    poll_input();
    while (flush && (token = take(s, 1, 1)) >= 0) { m++; b += events[token].length; }
    s->cancel_messages = m; s->cancel_bytes = b;
    if (messages) *messages = m;
    if (bytes) *bytes = b;
    return 0;
}

int ITCSCAN_CancelRead(int h, BOOL flush, int *messages, int *bytes)
{
    pthread_mutex_lock(&lock);
    int result = cancel(h, flush, messages, bytes);
    pthread_mutex_unlock(&lock);
    return result;
}

int ITCSCAN_CancelNetRead(int h, BOOL flush)
{
    pthread_mutex_lock(&lock);
    int result = cancel(h, flush, NULL, NULL);
    pthread_mutex_unlock(&lock);
    return result;
}

int ITCSCAN_SetActionOnNextDevice(int h, int device)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    int ok = s && find_device(device);
    if (ok) s->next_device = device;
    pthread_mutex_unlock(&lock);
    return ok ? 0 : E_FAIL_;
}

int ITCSCAN_SetScannerEnable(int h, int on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    device_t *d = s ? next_device(s) : NULL;
    if (d) d->enabled = on != 0; else if (s) s->enabled = on != 0;
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_GetScannerEnable(int h, int *on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    device_t *d = s ? next_device(s) : NULL;
    if (s) *on = d ? d->enabled : s->enabled;
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_SetTriggerScanner(int h, BOOL on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    device_t *d = s ? next_device(s) : NULL;
    if (d) d->trigger = on != 0; else if (s) s->trigger = on != 0;
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_SetReadLED(int h, BOOL on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    device_t *d = s ? next_device(s) : NULL;
    if (d) d->read_led = on != 0; else if (s) s->read_led = on != 0;
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_SetDataLED(int h, BOOL on)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) s->data_led = on != 0;
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_SetAttribute(int h, int attribute, const unsigned char *data, int size)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    int ok = s && attribute >= 0 && attribute < 256 && size >= 1;
    if (ok) s->attributes[attribute] = data[0];
    pthread_mutex_unlock(&lock);
    return ok ? 0 : E_FAIL_;
}

int ITCSCAN_SetScannerFilterGrid(int h, const WCHAR *grid)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    if (s) narrow(grid, s->grid, sizeof s->grid);
    pthread_mutex_unlock(&lock);
    return s ? 0 : E_FAIL_;
}

int ITCSCAN_GetScannerFilterGrid(int h, WCHAR *grid, int *length)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    int ok = s && (int)strlen(s->grid) < *length;
    if (ok) { widen(s->grid, grid, *length); *length = (int)strlen(s->grid); }
    pthread_mutex_unlock(&lock);
    return ok ? 0 : -5;
}

/* Command settings: the first byte is the operation, the last byte of a setting its value, and
   the bytes between are the key that a read or status command names. */
static BOOL store_setting(const char *target, const unsigned char *command, int size)
{
    if (size < 2) return 0;
    for (entry_t *e = commands; e; e = e->next)
        if (!strcmp(e->target, target) && e->key_len == size - 2 && !memcmp(e->key, command + 1, size - 2)) {
            e->value[0] = (char)command[size - 1];
            return 1;
        }
    entry_t *e = calloc(1, sizeof *e);
    e->target = strdup(target);
    e->key = malloc(size); memcpy(e->key, command + 1, size - 2); e->key_len = size - 2;
    e->value = malloc(1); e->value[0] = (char)command[size - 1]; e->value_len = 1;
    e->next = commands; commands = e;
    return 1;
}

static BOOL read_setting(const char *target, const unsigned char *command, int size,
                         unsigned char *answer, int *answer_size)
{
    if (size < 1) return 0;
    for (entry_t *e = commands; e; e = e->next)
        if (!strcmp(e->target, target) && e->key_len == size - 1 && !memcmp(e->key, command + 1, size - 1)) {
            if (*answer_size < e->value_len) return 0;
            memcpy(answer, e->value, e->value_len);
            *answer_size = e->value_len;
            return 1;
        }
    return 0;
}

static device_t *device_named(const char *name, int by_port)
{
    for (int i = 0; i < device_count; i++)
        if (!strcmp(by_port ? devices[i].port : devices[i].name, name) && (by_port || !strcmp(devices[i].type, "BT")))
            return &devices[i];
    return NULL;
}

#define COMMAND(body) { pthread_mutex_lock(&lock); BOOL r = get(h) ? (body) : 0; pthread_mutex_unlock(&lock); return r; }

BOOL ITCSCAN_SetupCommandSettings(int h, const unsigned char *c, int n) COMMAND(store_setting(handles[h].name, c, n))
BOOL ITCSCAN_ControlCommandSettings(int h, const unsigned char *c, int n) COMMAND(store_setting(handles[h].name, c, n))
BOOL ITCSCAN_SetupComandRead(int h, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(read_setting(handles[h].name, c, n, a, an))
BOOL ITCSCAN_StatusCommand(int h, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(read_setting(handles[h].name, c, n, a, an))
BOOL ITCSCAN_SetupCommandSettingsWithPortName(int h, const char *p, const unsigned char *c, int n) COMMAND(device_named(p, 1) && store_setting(p, c, n))
BOOL ITCSCAN_ControlCommandSettingsWithPortName(int h, const char *p, const unsigned char *c, int n) COMMAND(device_named(p, 1) && store_setting(p, c, n))
BOOL ITCSCAN_SetupComandReadWithPortName(int h, const char *p, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(device_named(p, 1) && read_setting(p, c, n, a, an))
BOOL ITCSCAN_StatusCommandWithPortName(int h, const char *p, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(device_named(p, 1) && read_setting(p, c, n, a, an))
BOOL ITCSCAN_SetupCommandSettingsWithBTScannerName(int h, const char *p, const unsigned char *c, int n) COMMAND(device_named(p, 0) && store_setting(p, c, n))
BOOL ITCSCAN_ControlCommandSettingsWithBTScannerName(int h, const char *p, const unsigned char *c, int n) COMMAND(device_named(p, 0) && store_setting(p, c, n))
BOOL ITCSCAN_SetupCommandReadWithBTScannerName(int h, const char *p, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(device_named(p, 0) && read_setting(p, c, n, a, an))
BOOL ITCSCAN_StatusCommandWithBTScannerName(int h, const char *p, const unsigned char *c, int n, unsigned char *a, int *an) COMMAND(device_named(p, 0) && read_setting(p, c, n, a, an))

static BOOL store_all_bt(const unsigned char *c, int n)
{
    BOOL any = 0;
    for (int i = 0; i < device_count; i++)
        if (!strcmp(devices[i].type, "BT")) any = store_setting(devices[i].name, c, n) || any;
    return any;
}

BOOL ITCSCAN_SetupCommandSettingsWithAllBTScanner(int h, const unsigned char *c, int n) COMMAND(store_all_bt(c, n))
BOOL ITCSCAN_ControlCommandSettingsWithAllBTScanner(int h, const unsigned char *c, int n) COMMAND(store_all_bt(c, n))

static int count_devices(int bluetooth)
{
    int n = 0;
    for (int i = 0; i < device_count; i++) n += !bluetooth || !strcmp(devices[i].type, "BT");
    return n;
}

int ITCSCAN_GetNumberOfDevices(int h, int *number)
{
    pthread_mutex_lock(&lock);
    *number = count_devices(0);
    pthread_mutex_unlock(&lock);
    return 0;
}

int ITCSCAN_GetNumberOfBluetoothScanners(int h)
{
    pthread_mutex_lock(&lock);
    int n = count_devices(1);
    pthread_mutex_unlock(&lock);
    return n;
}

/* Walks the known devices, from the first when asked; non-zero once they run out. */
static int next_name(int *cursor, BOOL first, int bluetooth, char *out)
{
    if (first) *cursor = 0;
    while (*cursor < device_count) {
        device_t *d = &devices[(*cursor)++];
        if (bluetooth && strcmp(d->type, "BT")) continue;
        strcpy(out, bluetooth ? d->name : d->port);
        return 0;
    }
    return E_FAIL_;
}

int ITCSCAN_GetScannerPortNames(int h, char *port, BOOL first)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    int r = s ? next_name(&s->port_cursor, first, 0, port) : E_FAIL_;
    pthread_mutex_unlock(&lock);
    return r;
}

int ITCSCAN_GetBluetoothScannerNames(int h, char *name, int *length, BOOL first)
{
    pthread_mutex_lock(&lock);
    handle_t *s = get(h);
    int r = s ? next_name(&s->bt_cursor, first, 1, name) : E_FAIL_;
    if (!r) *length = (int)strlen(name);
    pthread_mutex_unlock(&lock);
    return r;
}

/* The barcode configuration: key=value items per port, split at the first '='. The value comes
   XML-escaped from the callers, as the driver's XML data mapper takes it. */
static void unescape(char *s)
{
    static const char *names[] = { "&lt;", "<", "&gt;", ">", "&amp;", "&" };
    char *out = s;
    while (*s) {
        int i;
        for (i = 0; i < 6; i += 2)
            if (!strncmp(s, names[i], strlen(names[i]))) break;
        if (i < 6) { *out++ = names[i + 1][0]; s += strlen(names[i]); }
        else *out++ = *s++;
    }
    *out = 0;
}

static int set_item(const char *port, const char *item)
{
    const char *equals = strchr(item, '=');
    if (!equals || equals == item) return -5;
    char *key = strndup(item, equals - item), *value = strdup(equals + 1);
    unescape(value);
    for (entry_t *e = config; e; e = e->next)
        if (!strcmp(e->target, port) && !strcmp(e->key, key)) {
            free(e->value); free(key);
            e->value = value;
            return 0;
        }
    entry_t *e = calloc(1, sizeof *e);
    e->target = strdup(port); e->key = key; e->value = value;
    e->next = config; config = e;
    return 0;
}

int ITCSCAN_SetBarcodeConfiguration2(const WCHAR *port, const WCHAR *item, const WCHAR *path)
{
    char p[64], text[MAX_TEXT];
    narrow(port, p, sizeof p); narrow(item, text, sizeof text);
    pthread_mutex_lock(&lock);
    int r = set_item(p, text);
    pthread_mutex_unlock(&lock);
    return r;
}

int ITCSCAN_GetBarcodeConfiguration2(const WCHAR *port, const WCHAR *item, WCHAR *value, int length,
                                     const WCHAR *path)
{
    char p[64], key[MAX_TEXT];
    narrow(port, p, sizeof p); narrow(item, key, sizeof key);
    pthread_mutex_lock(&lock);
    value[0] = 0;
    for (entry_t *e = config; e; e = e->next)
        if (!strcmp(e->target, p) && !strcmp(e->key, key)) { widen(e->value, value, length); break; }
    pthread_mutex_unlock(&lock);
    return 0;
}

/* Applies a file of key=value lines to the default port. */
int ITCSCAN_SetBarcodeConfigurationFromFile2(const WCHAR *file, const WCHAR *path)
{
    char name[1024], line[MAX_TEXT];
    int r = 0;
    narrow(file, name, sizeof name);
    FILE *f = fopen(name, "r");
    if (!f) return -5;
    pthread_mutex_lock(&lock);
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        if (line[0] && set_item("default", line) < 0) r = -5;
    }
    pthread_mutex_unlock(&lock);
    fclose(f);
    return r;
}

void ITCSCAN_SetDataMapperLog2(BOOL on, const WCHAR *path)
{
    data_mapper_log = on != 0;
}
