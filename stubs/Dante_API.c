/* Stand-in for the Dante device library Dante_API.dll: it prints each call instead of reaching a device. */
#include <stdio.h>

int SysReset(const char *devName, const char *arg)
{
    printf("%s: sysreset %s\n", devName, arg);
    return 0;
}

int GetInterface(const char *devName, int argc, char **argv)
{
    int i;
    printf("%s: interface (%d)", devName, argc);
    for (i = 0; i < argc; i++)
        printf(" %s", argv[i]);
    printf("\n");
    return 0;
}
