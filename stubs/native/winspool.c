/*
 * Stand-in for the Windows print spooler library winspool.drv (its ANSI entry points), built as
 * libwinspool.drv.so so that Mono finds it for DllImport("winspool.drv"). Each printer is a folder
 * under the directory named by the environment variable PRINTER_STANDIN_DIR:
 *   <dir>/<printer>/             the printer exists only when this folder does
 *   <dir>/<printer>/status.bin   what a read returns; no file, the read fails
 *   <dir>/<printer>/received.log every WritePrinter call appended as one line of uppercase hex
 *   <dir>/<printer>/flash<n>.bin flash page n (256 bytes); a missing file reads as all 0xFF
 *   <dir>/<printer>/flash_request  page number of a pending flash page request (ESC 4 18 n ...);
 *                                the next read returns the 270-byte reply with the page at offset
 *                                12 and removes this file
 * A flash page write (ESC 4 17 ..., 271 bytes) stores its 256 page bytes from offset 13 into
 * flash0.bin. GetPrinterDriverDirectoryA answers <dir>/drivers.
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define PATH_SIZE 4096
#define FLASH_PAGE_SIZE 256
#define FLASH_REPLY_SIZE 270
#define FLASH_REPLY_OFFSET 12
#define FLASH_WRITE_SIZE 271
#define FLASH_WRITE_OFFSET 13

/* Windows error codes, left in errno, which Mono hands to Marshal.GetLastWin32Error. */
#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_PRINTER_NAME 1801

typedef int BOOL;
typedef unsigned int DWORD;

typedef struct
{
    char *pDocName;
    char *pOutputFile;
    char *pDatatype;
} DOC_INFO_1A;

typedef struct
{
    char path[PATH_SIZE - 32];    /* <dir>/<printer>, leaving room for a file name */
    int in_doc;
} PRINTER;

static DWORD next_job_id = 1;

static void file_path(char *out, const PRINTER *printer, const char *name)
{
    snprintf(out, PATH_SIZE, "%s/%s", printer->path, name);
}

/* Reads up to size bytes of the file; returns the count read, or -1 when the file can't be opened. */
static long read_file(const char *path, unsigned char *buf, size_t size)
{
    FILE *f = fopen(path, "rb");
    long n;

    if (f == NULL)
    {
        return -1;
    }
    n = (long)fread(buf, 1, size, f);
    fclose(f);
    return n;
}

static BOOL write_file(const char *path, const char *mode, const void *buf, size_t size)
{
    FILE *f = fopen(path, mode);
    BOOL ok;

    if (f == NULL)
    {
        return 0;
    }
    ok = fwrite(buf, 1, size, f) == size;
    return fclose(f) == 0 && ok;
}

BOOL OpenPrinterA(char *pPrinterName, void **phPrinter, void *pDefault)
{
    const char *dir = getenv("PRINTER_STANDIN_DIR");
    PRINTER *printer;
    struct stat st;

    (void)pDefault;
    if (phPrinter == NULL)
    {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    *phPrinter = NULL;
    if (dir == NULL || pPrinterName == NULL || pPrinterName[0] == '\0')
    {
        errno = ERROR_INVALID_PRINTER_NAME;
        return 0;
    }
    printer = calloc(1, sizeof(PRINTER));
    if (printer == NULL)
    {
        return 0;
    }
    if (snprintf(printer->path, sizeof(printer->path), "%s/%s", dir, pPrinterName) >= (int)sizeof(printer->path)
        || stat(printer->path, &st) != 0 || !S_ISDIR(st.st_mode))
    {
        free(printer);
        errno = ERROR_INVALID_PRINTER_NAME;
        return 0;
    }
    *phPrinter = printer;
    return 1;
}

BOOL ClosePrinter(void *hPrinter)
{
    if (hPrinter == NULL)
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    free(hPrinter);
    return 1;
}

DWORD StartDocPrinterA(void *hPrinter, DWORD Level, DOC_INFO_1A *pDocInfo)
{
    PRINTER *printer = hPrinter;

    if (printer == NULL || Level != 1 || pDocInfo == NULL || printer->in_doc)
    {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    printer->in_doc = 1;
    return next_job_id++;
}

BOOL EndDocPrinter(void *hPrinter)
{
    PRINTER *printer = hPrinter;

    if (printer == NULL || !printer->in_doc)
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    printer->in_doc = 0;
    return 1;
}

BOOL StartPagePrinter(void *hPrinter)
{
    PRINTER *printer = hPrinter;

    if (printer == NULL || !printer->in_doc)
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    return 1;
}

BOOL EndPagePrinter(void *hPrinter)
{
    return StartPagePrinter(hPrinter);
}

BOOL WritePrinter(void *hPrinter, void *pBuf, DWORD cbBuf, DWORD *pcWritten)
{
    PRINTER *printer = hPrinter;
    const unsigned char *bytes = pBuf;
    char path[PATH_SIZE];
    char *line;
    DWORD i;
    BOOL ok;

    if (pcWritten != NULL)
    {
        *pcWritten = 0;
    }
    if (printer == NULL || !printer->in_doc || pcWritten == NULL || (bytes == NULL && cbBuf > 0))
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }

    line = malloc((size_t)cbBuf * 2 + 2);
    if (line == NULL)
    {
        return 0;
    }
    for (i = 0; i < cbBuf; i++)
    {
        sprintf(line + i * 2, "%02X", bytes[i]);
    }
    line[cbBuf * 2] = '\n';
    file_path(path, printer, "received.log");
    ok = write_file(path, "ab", line, (size_t)cbBuf * 2 + 1);
    free(line);

    if (ok && cbBuf >= 4 && bytes[0] == 0x1B && bytes[1] == 0x04 && bytes[2] == 0x12)
    {
        char page[8];

        snprintf(page, sizeof(page), "%u\n", bytes[3]);
        file_path(path, printer, "flash_request");
        ok = write_file(path, "wb", page, strlen(page));
    }
    else if (ok && cbBuf == FLASH_WRITE_SIZE && bytes[0] == 0x1B && bytes[1] == 0x04 && bytes[2] == 0x11)
    {
        file_path(path, printer, "flash0.bin");
        ok = write_file(path, "wb", bytes + FLASH_WRITE_OFFSET, FLASH_PAGE_SIZE);
    }

    if (ok)
    {
        *pcWritten = cbBuf;
    }
    return ok;
}

BOOL ReadPrinter(void *hPrinter, void *pBuf, DWORD cbBuf, DWORD *pNoBytesRead)
{
    PRINTER *printer = hPrinter;
    unsigned char reply[FLASH_REPLY_SIZE];
    char path[PATH_SIZE];
    unsigned int page;
    long n;
    FILE *f;

    if (pNoBytesRead != NULL)
    {
        *pNoBytesRead = 0;
    }
    if (printer == NULL || pNoBytesRead == NULL || (pBuf == NULL && cbBuf > 0))
    {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }

    file_path(path, printer, "flash_request");
    f = fopen(path, "r");
    if (f != NULL)
    {
        n = fscanf(f, "%u", &page);
        fclose(f);
        remove(path);
        if (n != 1)
        {
            return 0;
        }
        memset(reply, 0, sizeof(reply));
        reply[0] = 0x1B;
        reply[1] = 0x04;
        reply[2] = 0x12;
        reply[3] = (unsigned char)page;
        memset(reply + FLASH_REPLY_OFFSET, 0xFF, FLASH_PAGE_SIZE);
        snprintf(path, sizeof(path), "%s/flash%u.bin", printer->path, page);
        read_file(path, reply + FLASH_REPLY_OFFSET, FLASH_PAGE_SIZE);
        n = cbBuf < sizeof(reply) ? cbBuf : sizeof(reply);
        memcpy(pBuf, reply, (size_t)n);
        *pNoBytesRead = (DWORD)n;
        return 1;
    }

    file_path(path, printer, "status.bin");
    n = read_file(path, pBuf, cbBuf);
    if (n < 0)
    {
        return 0;
    }
    *pNoBytesRead = (DWORD)n;
    return 1;
}

BOOL GetPrinterDriverDirectoryA(char *pName, char *pEnvironment, DWORD Level, char *pDriverDirectory, DWORD cbBuf, DWORD *pcbNeeded)
{
    const char *dir = getenv("PRINTER_STANDIN_DIR");
    const char *suffix = "/drivers";
    DWORD needed;

    (void)pName;
    (void)pEnvironment;
    if (dir == NULL || Level != 1 || pcbNeeded == NULL)
    {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    needed = (DWORD)(strlen(dir) + strlen(suffix) + 1);
    *pcbNeeded = needed;
    if (pDriverDirectory == NULL || cbBuf < needed)
    {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    snprintf(pDriverDirectory, cbBuf, "%s%s", dir, suffix);
    return 1;
}
