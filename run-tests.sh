#!/bin/bash
# Builds the program and its tests, starts the SQL Server stand-in on a freshly loaded database,
# and runs the tests under Mono (in Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
stubs/sqlserver.sh start
stubs/sqlserver.sh reload
dotnet build tests/CampusAutomation.Tests -nologo -v q
export NTLM_USER_FILE="$PWD/stubs/ntlm_user" MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
cd tests/CampusAutomation.Tests/bin/Debug/net48
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
# A home of their own: Mono keeps Windows Forms settings there (a file dialog's last folder, which
# may no longer exist), and the tests start from none.
export HOME="$(mktemp -d)"
run() {
    if [ -z "$DISPLAY" ]; then
        timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" CampusAutomation.Tests.dll "$@"
    else
        timeout 1800 mono "$runner" CampusAutomation.Tests.dll "$@"
    fi
}
# Mono's libgdiplus now and then aborts the process in a finalizer (exit 134 or 139, after or
# between tests); the run is then made once more.
run "$@" || { status=$?; [ $status -eq 134 ] || [ $status -eq 139 ] || exit $status; echo "mono aborted ($status); running the tests again"; run "$@"; }
