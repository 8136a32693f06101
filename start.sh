#!/bin/bash
# Starts MariaDB and the SQL Server stand-in, builds the program and opens its main window under
# Mono (in Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
stubs/sqlserver.sh start
dotnet build src -nologo -v q
export NTLM_USER_FILE="$PWD/stubs/ntlm_user" MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
cd src/bin/Debug/net48
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1280x1024x24" mono CampusAutomation.exe
else
    exec mono CampusAutomation.exe
fi
