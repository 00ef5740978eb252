/*
 * Stand-in for ITCSSApi.DLL, the handheld's settings service, which is not on these machines.
 * It keeps the settings it is given in this process, per wmi class and key value, and answers
 * every target address itself: nothing goes to the network. XML is read and written with
 * libxml2; strings of the W calls are UTF-16.
 */
#include <libxml/parser.h>
#include <libxml/tree.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t WCHAR;

#define E_SSCLIENT_OPEN_INPUT_FAILED 0xC16B0001u
#define E_SSCLIENT_PARSE_INPUT_FAILED 0xC16B0003u
#define E_SSCLIENT_OPEN_OUTPUT_FAILED 0xC16B0004u
#define E_SSCLIENT_MISSING_ATTRIBUTE 0xC16B0007u
#define E_SSAPI_RCV_BUFFER_TOO_SMALL 0xC16E0026u
#define E_SSAPI_MALFORMED_XML 0xC16E0031u

typedef struct setting { char *wmi, *key, *name, *value; struct setting *next; } setting_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static setting_t *settings;

static char *narrow(const WCHAR *in)
{
    size_t n = 0;
    while (in[n]) n++;
    char *out = malloc(n * 3 + 1), *p = out;
    for (size_t i = 0; i < n; i++) {
        unsigned c = in[i];
        if (c < 0x80) *p++ = (char)c;
        else if (c < 0x800) { *p++ = (char)(0xC0 | c >> 6); *p++ = (char)(0x80 | (c & 0x3F)); }
        else { *p++ = (char)(0xE0 | c >> 12); *p++ = (char)(0x80 | (c >> 6 & 0x3F)); *p++ = (char)(0x80 | (c & 0x3F)); }
    }
    *p = 0;
    return out;
}

/* Writes UTF-8 text as UTF-16 when it fits the caller's size in characters, terminator included;
   the size is set to what is needed either way. */
static uint32_t reply(const char *text, WCHAR *out, int *size)
{
    const unsigned char *s = (const unsigned char *)text;
    int n = 0;
    for (const unsigned char *p = s; *p; p++) n += (*p & 0xC0) != 0x80;
    int fits = n + 1 <= *size;
    *size = n + 1;
    if (!fits) return E_SSAPI_RCV_BUFFER_TOO_SMALL;
    for (int i = 0; i < n; i++) {
        unsigned c = *s++;
        if (c >= 0xE0) { c = (c & 0x0F) << 12 | (s[0] & 0x3F) << 6 | (s[1] & 0x3F); s += 2; }
        else if (c >= 0xC0) { c = (c & 0x1F) << 6 | (*s & 0x3F); s++; }
        out[i] = (WCHAR)c;
    }
    out[n] = 0;
    return 0;
}

static setting_t *find(const char *wmi, const char *key, const char *name)
{
    for (setting_t *s = settings; s; s = s->next)
        if (!strcmp(s->wmi, wmi) && !strcmp(s->key, key) && !strcmp(s->name, name)) return s;
    return NULL;
}

static void store(const char *wmi, const char *key, const char *name, const char *value)
{
    setting_t *s = find(wmi, key, name);
    if (!s) {
        s = calloc(1, sizeof *s);
        s->wmi = strdup(wmi); s->key = strdup(key); s->name = strdup(name);
        s->next = settings; settings = s;
    } else {
        free(s->value);
    }
    s->value = strdup(value);
}

static int is(xmlNode *n, const char *name) { return n->type == XML_ELEMENT_NODE && !xmlStrcmp(n->name, BAD_CAST name); }

static char *attribute(xmlNode *n, const char *name) { return (char *)xmlGetProp(n, BAD_CAST name); }

/* The value of the wmi element's key item, or NULL. */
static char *key_value(xmlNode *wmi, const char *key)
{
    for (xmlNode *item = wmi->children; item; item = item->next) {
        if (!is(item, "item")) continue;
        char *name = attribute(item, "name");
        int match = name && !strcmp(name, key);
        xmlFree(name);
        if (match) return attribute(item, "value");
    }
    return NULL;
}

/* Stores (set) or looks up (get) every item of one wmi instance, writing the stored values into
   the items. */
static void fill(xmlNode *wmi, const char *cls, const char *key, int set)
{
    for (xmlNode *item = wmi->children; item; item = item->next) {
        if (!is(item, "item")) continue;
        char *name = attribute(item, "name"), *value = attribute(item, "value");
        if (name && set && value) store(cls, key, name, value);
        setting_t *s = name ? find(cls, key, name) : NULL;
        if (s) xmlSetProp(item, BAD_CAST "value", BAD_CAST s->value);
        xmlFree(name); xmlFree(value);
    }
}

/* Answers one wmi element. A get whose key item has no value lists every stored instance. */
static uint32_t answer_wmi(xmlNode *wmi, int set)
{
    char *cls = attribute(wmi, "class"), *key = attribute(wmi, "key");
    uint32_t result = 0;
    if (!cls || !key) {
        result = E_SSCLIENT_MISSING_ATTRIBUTE;
    } else {
        char *instance = key_value(wmi, key);
        if (instance) {
            fill(wmi, cls, instance, set);
        } else if (!set) {
            xmlNode *template = xmlCopyNode(wmi, 1), *at = wmi;
            int first = 1;
            for (setting_t *s = settings; s; s = s->next) {
                if (strcmp(s->wmi, cls) || strcmp(s->name, key) || strcmp(s->key, s->value)) continue;
                xmlNode *copy = first ? wmi : xmlAddNextSibling(at, xmlCopyNode(template, 1));
                fill(copy, cls, s->key, 0);
                at = copy;
                first = 0;
            }
            xmlFreeNode(template);
        } else {
            result = E_SSCLIENT_MISSING_ATTRIBUTE;
        }
        xmlFree(instance);
    }
    xmlFree(cls); xmlFree(key);
    return result;
}

/* Answers every target's set or get sections in place. */
static uint32_t answer_target(xmlNode *target, const char *section)
{
    uint32_t result = 0;
    for (xmlNode *s = target->children; s; s = s->next)
        if (is(s, section))
            for (xmlNode *wmi = s->children; wmi; wmi = wmi->next)
                if (is(wmi, "wmi") && !result) result = answer_wmi(wmi, !strcmp(section, "set"));
    return result;
}

static uint32_t request(const WCHAR *data, WCHAR *out, int *size, const char *root, const char *section)
{
    char *text = narrow(data);
    xmlDoc *doc = xmlReadMemory(text, (int)strlen(text), NULL, NULL, XML_PARSE_NOBLANKS | XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
    free(text);
    xmlNode *top = doc ? xmlDocGetRootElement(doc) : NULL;
    if (!top || !is(top, root)) { xmlFreeDoc(doc); return E_SSAPI_MALFORMED_XML; }
    pthread_mutex_lock(&lock);
    uint32_t result = 0;
    for (xmlNode *target = top->children; target && !result; target = target->next)
        if (is(target, "target")) result = answer_target(target, section);
    pthread_mutex_unlock(&lock);
    if (!result) {
        xmlBuffer *buffer = xmlBufferCreate();
        xmlNodeDump(buffer, doc, top, 0, 0);
        result = reply((const char *)xmlBufferContent(buffer), out, size);
        xmlBufferFree(buffer);
    }
    xmlFreeDoc(doc);
    return result;
}

uint32_t ITCSSSetW(const WCHAR *data, WCHAR *out, int *size, int timeout)
{
    return request(data, out, size, "setdata", "set");
}

uint32_t ITCSSGetW(const WCHAR *data, WCHAR *out, int *size, int timeout)
{
    return request(data, out, size, "getdata", "get");
}

/* Applies each target of the input file's group and records the outcome in the output file:
   the setdata reply of a target that was applied, or the target with its error code. */
uint32_t ITCSSConfigFromFileW(const WCHAR *in_name, const WCHAR *out_name, WCHAR *out, int *size, int timeout)
{
    char *in_path = narrow(in_name), *out_path = narrow(out_name);
    uint32_t result = 0;
    FILE *check = fopen(in_path, "r");
    xmlDoc *doc = check ? xmlReadFile(in_path, NULL, XML_PARSE_NOBLANKS | XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING) : NULL;
    xmlNode *group = doc ? xmlDocGetRootElement(doc) : NULL;
    if (check) fclose(check);
    if (!check) result = E_SSCLIENT_OPEN_INPUT_FAILED;
    else if (!group) result = E_SSCLIENT_PARSE_INPUT_FAILED;
    if (!result) {
        xmlDoc *record = xmlNewDoc(BAD_CAST "1.0");
        xmlNode *configfile = xmlNewNode(NULL, BAD_CAST "configfile");
        xmlDocSetRootElement(record, configfile);
        pthread_mutex_lock(&lock);
        for (xmlNode *target = group->children; target; target = target->next) {
            if (!is(target, "target")) continue;
            xmlNode *copy = xmlCopyNode(target, 1);
            uint32_t error = answer_target(copy, "set");
            if (error) {
                char code[16];
                snprintf(code, sizeof code, "0x%08X", error);
                xmlFreeNode(copy);
                copy = xmlCopyNode(target, 1);
                xmlSetProp(copy, BAD_CAST "value", BAD_CAST code);
                xmlAddChild(configfile, copy);
            } else {
                xmlAddChild(xmlNewChild(configfile, NULL, BAD_CAST "setdata", NULL), copy);
            }
        }
        pthread_mutex_unlock(&lock);
        if (xmlSaveFormatFile(out_path, record, 1) < 0) result = E_SSCLIENT_OPEN_OUTPUT_FAILED;
        xmlFreeDoc(record);
    }
    xmlFreeDoc(doc);
    free(in_path); free(out_path);
    return result;
}

/* Ends the session with the service. The service keeps its settings, and a later call starts a
   new session. */
void Uninit(void)
{
}
