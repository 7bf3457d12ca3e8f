/* Stand-in for the Microsoft Access ODBC driver (*.mdb), which this platform does not have.
   Every ODBC call goes on to Debian's SQLite ODBC driver (linked in); only SQLDriverConnect is
   here, and it turns "DBQ=<file> ;" in the connection string into "Database=<file>;". */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>
#include <sql.h>

typedef SQLRETURN (*Kapcsolo)(SQLHDBC, SQLHWND, SQLCHAR *, SQLSMALLINT, SQLCHAR *, SQLSMALLINT, SQLSMALLINT *, SQLUSMALLINT);

SQLRETURN SQLDriverConnect(SQLHDBC dbc, SQLHWND ablak, SQLCHAR *be, SQLSMALLINT behossz,
                           SQLCHAR *ki, SQLSMALLINT kimax, SQLSMALLINT *kihossz, SQLUSMALLINT mod)
{
    static Kapcsolo valodi;
    char regi[4096], uj[4200];
    size_t n = behossz == SQL_NTS ? strlen((char *)be) : (size_t)behossz;
    if (n >= sizeof regi)
        n = sizeof regi - 1;
    memcpy(regi, be, n);
    regi[n] = 0;
    strcpy(uj, regi);
    char *p = strcasestr(regi, "DBQ=");
    if (p)
        {
        char *ertek = p + 4, *vege = strchr(ertek, ';');
        size_t hossz = vege ? (size_t)(vege - ertek) : strlen(ertek);
        while (hossz > 0 && ertek[hossz - 1] == ' ')
            hossz--;
        snprintf(uj, sizeof uj, "%.*sDatabase=%.*s%s", (int)(p - regi), regi, (int)hossz, ertek, vege ? vege : "");
        }
    if (!valodi)
        valodi = (Kapcsolo)dlsym(dlopen("libsqlite3odbc.so", RTLD_NOW), "SQLDriverConnect");
    return valodi(dbc, ablak, (SQLCHAR *)uj, SQL_NTS, ki, kimax, kihossz, mod);
}
