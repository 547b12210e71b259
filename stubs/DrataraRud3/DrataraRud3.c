/*
 * Stand-in for the native DrataraRud3 library, the USB driver of the RUD-3 card reader that
 * 007 (DrataraUsbReader) calls through DllImport. No reader hardware exists here: this library
 * presents one reader that loops back what is written to it, so the wrapper's jobs (list
 * devices, connect, read, write) and its status codes run for real. Only the functions the
 * wrapper calls are present. Built by DrataraRud3.csproj with gcc.
 */
#include <string.h>

#define RUD3_OK 0
#define RUD3_DEVICE_NOT_FOUND 2
#define RUD3_DEVICE_CANNOT_OPEN 4
#define RUD3_INVALID_BUFFER_SIZE 5
#define RUD3_TIMEOUT 8
#define RUD3_DEVICE_CANNOT_CLOSE 10
#define RUD3_WRITE_ERROR 11
#define RUD3_READ_ERROR 12
#define FTD_RUD3 3
#define DEVICE_BUFFER 64

static const char *serial_number = "RUD3STUB0001";
static const char *description = "RUD-3 USB reader (stand-in)";
static const char *port = "stub0";

static struct {
	int open;
	char pending[DEVICE_BUFFER];
	unsigned pending_length;
} reader;

static void copy_text(char *target, const char *text, unsigned capacity)
{
	strncpy(target, text, capacity - 1);
	target[capacity - 1] = 0;
}

static int is_reader(const char *serial)
{
	return serial != 0 && strcmp(serial, serial_number) == 0;
}

/* A length beyond the reader's buffers is refused, as the driver's status RUD3_INVALID_BUFFER_SIZE says. */
unsigned rud3LibVer(char *version, int length)
{
	if (length <= 0 || length > DEVICE_BUFFER)
		return RUD3_INVALID_BUFFER_SIZE;
	copy_text(version, "DrataraRud3 stand-in 1.0", (unsigned)length);
	return RUD3_OK;
}

unsigned rud3GetDeviceCount(unsigned *count, unsigned short type)
{
	*count = (type == 0 || type == FTD_RUD3) ? 1 : 0;
	return *count ? RUD3_OK : RUD3_DEVICE_NOT_FOUND;
}

unsigned rud3GetSerialNumber(unsigned index, unsigned short type, char *serial)
{
	if (index != 0 || (type != 0 && type != FTD_RUD3))
		return RUD3_DEVICE_NOT_FOUND;
	copy_text(serial, serial_number, 126);
	return RUD3_OK;
}

unsigned rud3GetDescriptionBySerialNumber(const char *serial, char *text)
{
	if (!is_reader(serial))
		return RUD3_DEVICE_NOT_FOUND;
	copy_text(text, description, 126);
	return RUD3_OK;
}

unsigned rud3GetPort(const char *serial, char *text)
{
	if (!is_reader(serial))
		return RUD3_DEVICE_NOT_FOUND;
	copy_text(text, port, 126);
	return RUD3_OK;
}

unsigned rud3Open(void **handle, const char *serial)
{
	if (!is_reader(serial))
		return RUD3_DEVICE_NOT_FOUND;
	if (reader.open)
		return RUD3_DEVICE_CANNOT_OPEN;
	reader.open = 1;
	reader.pending_length = 0;
	*handle = &reader;
	return RUD3_OK;
}

unsigned rud3Close(void **handle)
{
	if (*handle != &reader || !reader.open)
		return RUD3_DEVICE_CANNOT_CLOSE;
	reader.open = 0;
	*handle = 0;
	return RUD3_OK;
}

unsigned rud3Write(void **handle, const char *buffer, unsigned length, unsigned *written, unsigned timeout)
{
	*written = 0;
	if (*handle != &reader || !reader.open)
		return RUD3_WRITE_ERROR;
	if (length >= DEVICE_BUFFER)
		return RUD3_INVALID_BUFFER_SIZE;
	memcpy(reader.pending, buffer, length);
	reader.pending_length = length;
	*written = length;
	return RUD3_OK;
}

unsigned rud3Read(void **handle, char *buffer, unsigned length, unsigned *read, unsigned timeout)
{
	*read = 0;
	if (*handle != &reader || !reader.open)
		return RUD3_READ_ERROR;
	if (reader.pending_length == 0)
		return RUD3_TIMEOUT;
	if (reader.pending_length >= length)
		return RUD3_INVALID_BUFFER_SIZE;
	memcpy(buffer, reader.pending, reader.pending_length);
	buffer[reader.pending_length] = 0;
	*read = reader.pending_length;
	reader.pending_length = 0;
	return RUD3_OK;
}
