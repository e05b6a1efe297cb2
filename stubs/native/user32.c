/*
 * Stand-in for the two Windows user32 calls that the program makes, built as libuser32.so so that
 * Mono finds it for DllImport("user32") and DllImport("user32.dll") before its own fallback
 * library, which lacks both. RegisterWindowMessage hands out ids from 0xC000 upward, the same id
 * for the same name with ASCII case ignored, from a table kept in this process. PostMessage always
 * fails, since no window of another process can be reached here.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define FIRST_MESSAGE 0xC000
#define MESSAGE_COUNT (0xFFFF - FIRST_MESSAGE + 1)

static char *names[MESSAGE_COUNT];
static unsigned int name_count;
static pthread_mutex_t names_lock = PTHREAD_MUTEX_INITIALIZER;

/* Returns the message id, or 0 when the name is empty or the table is full. */
unsigned int RegisterWindowMessageA(const char *lpString)
{
    unsigned int id = 0;
    unsigned int i;

    if (lpString == NULL || lpString[0] == '\0')
    {
        return 0;
    }
    pthread_mutex_lock(&names_lock);
    for (i = 0; i < name_count && id == 0; i++)
    {
        if (strcasecmp(names[i], lpString) == 0)
        {
            id = FIRST_MESSAGE + i;
        }
    }
    if (id == 0 && name_count < MESSAGE_COUNT && (names[name_count] = strdup(lpString)) != NULL)
    {
        id = FIRST_MESSAGE + name_count++;
    }
    pthread_mutex_unlock(&names_lock);
    return id;
}

unsigned int RegisterWindowMessage(const char *lpString)
{
    return RegisterWindowMessageA(lpString);
}

int PostMessageA(void *hWnd, unsigned int Msg, uintptr_t wParam, intptr_t lParam)
{
    (void)hWnd;
    (void)Msg;
    (void)wParam;
    (void)lParam;
    return 0;
}

int PostMessage(void *hWnd, unsigned int Msg, uintptr_t wParam, intptr_t lParam)
{
    return PostMessageA(hWnd, Msg, wParam, lParam);
}
