/*
 * Stand-in for the document reader's native driver library (TORRADORReader), which is a device
 * driver and is not available here. It exports the functions that the TORRADOR.Readers wrapper's
 * jobs call, with the wrapper's layouts, and answers as a swipe reader with no document until a
 * machine-readable zone is swiped with TORRADORReaderStandIn_SwipeCodeline (a test's call). The
 * swiped zone is parsed as ICAO 9303 (TD1, TD2 or TD3) into the codeline record that the wrapper
 * reads.
 */
#include <stdint.h>
#include <stdbool.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

/* ErrorCode values of the wrapper */
#define NO_ERROR_OCCURRED 0
#define ERROR_NOT_INITIALISED 4
#define ERROR_ALREADY_INITIALISED 5
#define ERROR_PARAMETER_INVALID 27
#define NUM_ERROR_CODES 199
#define NUM_EVENT_CODES 39
/* DataFormat.DF_STRUCT, Swipe.SwipeItem.OCR_CODELINE, CheckDigitResult.CDR_NotValidated */
#define DF_STRUCT 11
#define OCR_CODELINE 2
#define CDR_NOT_VALIDATED 3

typedef void (*error_cb)(int32_t code, const char *message);
typedef void (*data_cb)(void *param, int32_t sequence, int32_t format, int32_t length, void *data);
typedef void (*event_cb)(void *param, int32_t event);

#pragma pack(push, 1)
typedef struct { int32_t day, month, year; } date_t;
typedef struct {
    int32_t type, line, position;
    char expected, read;
    int32_t result;
} check_digit_t;
typedef struct {
    char data[200];
    int32_t line_count;
    char line1[200], line2[200], line3[200];
    char doc_id[40], doc_type[40], surname[40], forename[40], second_name[40], forenames[40];
    date_t date_of_birth, expiry_date;
    char issuing_state[40], nationality[40], doc_number[40], sex[40];
    uint8_t short_sex;
    char optional1[40], optional2[40];
    check_digit_t check_digits[5];
    int32_t check_digit_count;
    int32_t validation_result;
    uint8_t mrz_on_rear_side, expired_document;
    int32_t image_source;
} codeline_t;
#pragma pack(pop)

static error_cb on_error;
static bool swipe_initialised;
static data_cb on_data;
static event_cb on_event;
static void *callback_param;

static int32_t fail(int32_t code, const char *message)
{
    if (on_error) on_error(code, message);
    return code;
}

void SetErrorHandler(error_cb callback, void *param) { (void)param; on_error = callback; }
int32_t InitialiseLogging(bool enabled, int32_t level, int32_t mask, const char *file)
{
    (void)enabled; (void)level; (void)mask; (void)file;
    return NO_ERROR_OCCURRED;
}
int32_t ShutdownLogging(void) { return NO_ERROR_OCCURRED; }
int32_t GetErrorCodeCount(void) { return NUM_ERROR_CODES; }
int32_t GetEventCodeCount(void) { return NUM_EVENT_CODES; }
/* No settings file here: the caller's settings stay as they are. */
int32_t LoadSwipeSettings(void *settings) { (void)settings; return NO_ERROR_OCCURRED; }

int32_t SwipeInitialise(void *settings, data_cb data, event_cb event, void *param)
{
    (void)settings;
    if (swipe_initialised) return fail(ERROR_ALREADY_INITIALISED, "Swipe reader already initialised");
    on_data = data;
    on_event = event;
    callback_param = param;
    swipe_initialised = true;
    return NO_ERROR_OCCURRED;
}

int32_t SwipeShutdown(void)
{
    if (!swipe_initialised) return fail(ERROR_NOT_INITIALISED, "Swipe reader not initialised");
    swipe_initialised = false;
    on_data = NULL;
    on_event = NULL;
    return NO_ERROR_OCCURRED;
}

bool IsSwipeInitialised(void) { return swipe_initialised; }

/* Copies length characters of an MRZ field, '<' fillers becoming spaces, trimmed. */
static void field(char *out, const char *from, int length)
{
    int n = 0;
    for (int i = 0; i < length && from[i]; i++) out[n++] = from[i] == '<' ? ' ' : from[i];
    while (n > 0 && out[n - 1] == ' ') n--;
    out[n] = 0;
}

static void mrz_date(date_t *date, const char *yymmdd, bool birth)
{
    int yy = (yymmdd[0] - '0') * 10 + (yymmdd[1] - '0');
    time_t now = time(NULL);
    int this_year = gmtime(&now)->tm_year % 100;
    date->year = (birth && yy > this_year ? 1900 : 2000) + yy;
    date->month = (yymmdd[2] - '0') * 10 + (yymmdd[3] - '0');
    date->day = (yymmdd[4] - '0') * 10 + (yymmdd[5] - '0');
}

/* Name field: surname, then "<<", then given names separated by '<'. */
static void names(codeline_t *c, const char *from, int length)
{
    char name[64];
    memcpy(name, from, length);
    name[length] = 0;
    char *given = strstr(name, "<<");
    if (given) { *given = 0; given += 2; } else given = name + length;
    field(c->surname, name, (int)strlen(name));
    field(c->forenames, given, (int)strlen(given));
    char *second = strchr(c->forenames, ' ');
    field(c->forename, c->forenames, second ? (int)(second - c->forenames) : (int)strlen(c->forenames));
    if (second) {
        char *third = strchr(second + 1, ' ');
        field(c->second_name, second + 1, third ? (int)(third - second - 1) : (int)strlen(second + 1));
    }
}

static void holder_sex(codeline_t *c, char sex)
{
    c->sex[0] = sex == '<' ? 0 : sex;
    c->short_sex = sex == 'M' ? 1 : sex == 'F' ? 2 : 0;
}

/* Parses lines of 44 (TD3), 36 (TD2) or 30 (TD1) characters into the codeline record. */
static int parse(codeline_t *c, const char *mrz)
{
    char *lines[3] = { c->line1, c->line2, c->line3 };
    int count = 0;
    const char *p = mrz;
    while (*p && count < 3) {
        size_t n = strcspn(p, "\r\n");
        if (n > 0) {
            if (n > 44) return 0;
            memcpy(lines[count], p, n);
            lines[count][n] = 0;
            count++;
        }
        p += n;
        while (*p == '\r' || *p == '\n') p++;
    }
    c->line_count = count;
    size_t width = strlen(c->line1);
    snprintf(c->data, sizeof c->data, "%s\n%s%s%s", c->line1, c->line2, count == 3 ? "\n" : "", c->line3);
    for (int i = 1; i < count; i++) if (strlen(lines[i]) != width) return 0;
    field(c->doc_type, c->line1, 2);
    field(c->issuing_state, c->line1 + 2, 3);
    if (count == 3 && width == 30) {
        field(c->doc_number, c->line1 + 5, 9);
        field(c->optional1, c->line1 + 15, 15);
        mrz_date(&c->date_of_birth, c->line2, true);
        holder_sex(c, c->line2[7]);
        mrz_date(&c->expiry_date, c->line2 + 8, false);
        field(c->nationality, c->line2 + 15, 3);
        field(c->optional2, c->line2 + 18, 11);
        names(c, c->line3, 30);
        return 1;
    }
    if (count == 2 && (width == 44 || width == 36)) {
        names(c, c->line1 + 5, (int)width - 5);
        field(c->doc_number, c->line2, 9);
        field(c->nationality, c->line2 + 10, 3);
        mrz_date(&c->date_of_birth, c->line2 + 13, true);
        holder_sex(c, c->line2[20]);
        mrz_date(&c->expiry_date, c->line2 + 21, false);
        field(c->optional1, c->line2 + 28, width == 44 ? 14 : 7);
        return 1;
    }
    return 0;
}

/* The test's swipe: the reader reads the zone and hands the codeline to the data callback. */
int32_t TORRADORReaderStandIn_SwipeCodeline(const char *mrz)
{
    if (!swipe_initialised) return fail(ERROR_NOT_INITIALISED, "Swipe reader not initialised");
    codeline_t codeline;
    memset(&codeline, 0, sizeof codeline);
    codeline.validation_result = CDR_NOT_VALIDATED;
    if (!mrz || !parse(&codeline, mrz)) return fail(ERROR_PARAMETER_INVALID, "Unreadable codeline");
    if (on_data) on_data(callback_param, OCR_CODELINE, DF_STRUCT, (int32_t)sizeof codeline, &codeline);
    return NO_ERROR_OCCURRED;
}
