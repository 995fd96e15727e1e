/* Plain stand-in for the Objective-C runtime and the Elian library's ElianNative class:
   it prints each message it is sent and sends nothing over a network. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char elian_native;

void *objc_getClass(const char *name)
{
    return strcmp(name, "ElianNative") == 0 ? &elian_native : NULL;
}

char *sel_registerName(const char *name)
{
    return strdup(name);
}

intptr_t objc_msgSend(void *self, const char *sel, intptr_t a, intptr_t b, intptr_t c)
{
    if (self == NULL)
        return 0;
    if (strcmp(sel, "alloc") == 0)
        return (intptr_t)malloc(1);
    if (strcmp(sel, "init") == 0)
        return (intptr_t)self;
    if (strcmp(sel, "InitSmartConnection:sendV4:") == 0)
        printf("ElianNative InitSmartConnection sendV1=%d sendV4=%d\n", (int)a, (int)b);
    else if (strcmp(sel, "StartSmartConnection:Password:Custom:") == 0)
        printf("ElianNative StartSmartConnection SSID=%s Password=%s Custom=%s\n", (char *)a, (char *)b, (char *)c);
    else if (strcmp(sel, "StopSmartConnection") == 0)
        printf("ElianNative StopSmartConnection\n");
    else
    {
        fprintf(stderr, "unrecognized selector sent to ElianNative: %s\n", sel);
        abort();
    }
    fflush(stdout);
    return 0;
}

intptr_t objc_msgSendSuper(void *self, const char *sel, intptr_t a, intptr_t b, intptr_t c)
{
    return objc_msgSend(self, sel, a, b, c);
}
