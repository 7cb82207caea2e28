/*
 * Stand-in for the licence library ".\dll\ks.dll" that QuareTix.Common.KS_wrapper
 * (projects/QuareTix/Common/KS_wrapper.cs) calls. The real library cannot be had here.
 *
 * It always refuses: nothing is registered, no option and no module is unlocked, and there is
 * no registration data. The registration dialog shows nothing and changes nothing. No key,
 * setting or date makes any of these calls pass.
 *
 * Built by stubs/native/QuareTix.Native.targets into libks.so; the exe's .config maps
 * ".\dll\ks.dll" to it with <dllmap>.
 */
#include <stdlib.h>

/* The language for the dialog and messages; there is nothing to show in it. */
void setLang(const char *lang)
{
    (void)lang;
}

/* The domain and locale folder of the messages; nothing is read from them. */
void addDomain(const char *domain, const char *path)
{
    (void)domain;
    (void)path;
}

/* The registration dialog: nothing can be registered, so nothing is shown or stored. */
void dialog(const char *lang)
{
    (void)lang;
}

/* Win32 BOOL: never registered. */
int isRegistered(const char *exeName)
{
    (void)exeName;
    return 0;
}

int Registered_Option(int option)
{
    (void)option;
    return 0;
}

int Registered_Modul(int modul)
{
    (void)modul;
    return 0;
}

/*
 * KS_wrapper passes "out StringBuilder": the library hands back a string of its own, which the
 * marshaller copies and then frees. There is no registration data, so it is an empty string.
 */
void getRegistrationData(char **data)
{
    char *empty = malloc(1);
    if (empty != NULL)
        empty[0] = '\0';
    *data = empty;
}
