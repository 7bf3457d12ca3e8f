#!/bin/sh
# Builds the Access ODBC driver stand-in (access_odbc.c) and registers it under the Access driver's name. Run as root.
set -e
mappa=$(dirname "$(dpkg -L libsqliteodbc | grep '/libsqlite3odbc.so$')")
gcc -shared -fPIC -O2 -o /usr/local/lib/libkemias_access_odbc.so "$(dirname "$0")/access_odbc.c" \
    -Wl,--no-as-needed -L"$mappa" -lsqlite3odbc -Wl,-rpath,"$mappa" -ldl
odbcinst -i -d -r <<END
[Microsoft Access Driver (*.mdb)]
Description=Kemias: SQLite ODBC driver under the Access driver's name
Driver=/usr/local/lib/libkemias_access_odbc.so
END
