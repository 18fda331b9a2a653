/* Stand-in for the native DrawingTools.dll add-in: DrawingTools.reg stands for its COM registration. */
#include <stdio.h>

int DllRegisterServer(void)
{
   FILE *file = fopen("DrawingTools.reg", "w");
   return file ? fclose(file) : 1;
}

int DllUnregisterServer(void)
{
   return remove("DrawingTools.reg");
}
