#!/usr/bin/env bash
# Stand-in for SQL Server Express for this project: starts a private MariaDB server (socket only)
# holding the `campus` database built from db/*.sql, and the TDS stand-in in stubs/SqlServer/ that
# answers Mono's SqlClient (`Data Source=.\SQLEXPRESS;...;User Instance=True`) and hands every
# stored-procedure call to MariaDB.
#
#   stubs/sqlserver.sh start     start MariaDB with a fresh `campus` database from db/*.sql, then the
#                                stand-in (does nothing if they run already)
#   stubs/sqlserver.sh stop      stop both
#   stubs/sqlserver.sh reload    drop and recreate the database from db/*.sql (server running)
#   stubs/sqlserver.sh status    say what runs where
#   stubs/sqlserver.sh sql [mariadb client args]   e.g. `sql < file.sql`, `sql -e "select 1"`
#
# Environment: CAMPUS_SQL_STATE   state folder (default <repo>/.state/sqlserver; keep it out of git)
#              CAMPUS_SQL_PORT    loopback TCP port of the stand-in (default 1433)
#              CAMPUS_SQL_PIPE    Unix socket of the user instance (default /tmp/campus-sqlexpress)
#              CAMPUS_SQL_VERBOSE=1  log every login and procedure call to <state>/standin.log
# Clients need NTLM_USER_FILE=<repo>/stubs/ntlm_user (Integrated Security through gss-ntlmssp).
set -euo pipefail

REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
STATE="${CAMPUS_SQL_STATE:-$REPO/.state/sqlserver}"
PORT="${CAMPUS_SQL_PORT:-1433}"
PIPE="${CAMPUS_SQL_PIPE:-/tmp/campus-sqlexpress}"
DB=campus
DBUSER=campus
DBPASS=campus
SOCK="$STATE/mariadb.sock"
CNF="$STATE/my.cnf"
OSUSER="$(id -un)"

log() { echo "sqlserver.sh: $*" >&2; }

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

client() { mariadb --defaults-file="$CNF" "$@"; }

write_cnf() {
    mkdir -p "$STATE"
    cat > "$CNF" <<EOF
[mysqld]
datadir=$STATE/data
socket=$SOCK
pid-file=$STATE/mariadbd.pid
log-error=$STATE/mariadbd.log
skip-networking
lower_case_table_names=1
sql_mode=NO_ENGINE_SUBSTITUTION
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
skip-log-bin
max_allowed_packet=256M
innodb_buffer_pool_size=128M
[client]
socket=$SOCK
user=$DBUSER
password=$DBPASS
default-character-set=utf8mb4
[mariadb-dump]
socket=$SOCK
user=$DBUSER
password=$DBPASS
max_allowed_packet=256M
EOF
}

start_mariadb() {
    if alive "$STATE/mariadbd.pid"; then return; fi
    write_cnf
    if [ ! -d "$STATE/data/mysql" ]; then
        log "creating MariaDB data folder $STATE/data"
        mariadb-install-db --defaults-file="$CNF" --user="$OSUSER" --skip-test-db \
            --auth-root-authentication-method=socket >"$STATE/install.log" 2>&1 \
            || { cat "$STATE/install.log" >&2; exit 1; }
    fi
    rm -f "$SOCK"
    setsid mariadbd --defaults-file="$CNF" --user="$OSUSER" </dev/null >>"$STATE/mariadbd.log" 2>&1 &
    for _ in $(seq 1 60); do
        mariadb-admin --no-defaults --socket="$SOCK" ping >/dev/null 2>&1 && break
        sleep 0.5
    done
    if ! client -e "select 1" >/dev/null 2>&1; then
        mariadb --no-defaults --socket="$SOCK" -u"$OSUSER" -e \
            "CREATE USER IF NOT EXISTS '$DBUSER'@'localhost' IDENTIFIED BY '$DBPASS';
             GRANT ALL PRIVILEGES ON *.* TO '$DBUSER'@'localhost' WITH GRANT OPTION;" \
            || { log "MariaDB did not start, see $STATE/mariadbd.log"; exit 1; }
    fi
    # The database is built from db/ once; later starts keep the data entered since.
    client -e "USE \`$DB\`" 2>/dev/null || load_db
}

load_db() {
    client -e "DROP DATABASE IF EXISTS \`$DB\`; CREATE DATABASE \`$DB\`;"
    shopt -s nullglob
    for f in "$REPO"/db/*.sql; do
        log "loading ${f#$REPO/}"
        client "$DB" < "$f" || { log "loading ${f#$REPO/} failed"; exit 1; }
    done
}

start_standin() {
    if alive "$STATE/standin.pid"; then return; fi
    log "building stubs/SqlServer"
    dotnet build "$REPO/stubs/SqlServer/SqlServerStandIn.csproj" -c Release -nologo -v q \
        -o "$STATE/bin" -p:BaseIntermediateOutputPath="$STATE/obj/" \
        >"$STATE/build.log" 2>&1 || { cat "$STATE/build.log" >&2; exit 1; }
    : >"$STATE/standin.log"
    setsid dotnet "$STATE/bin/SqlServerStandIn.dll" --tcp-port "$PORT" --pipe "$PIPE" \
        --mariadb-socket "$SOCK" --database "$DB" --user "$DBUSER" --password "$DBPASS" \
        ${CAMPUS_SQL_VERBOSE:+--verbose} \
        </dev/null >>"$STATE/standin.log" 2>&1 &
    echo $! >"$STATE/standin.pid"
    for _ in $(seq 1 60); do
        if grep -q "^ready" "$STATE/standin.log" && [ -S "$PIPE" ] \
           && (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then return; fi
        alive "$STATE/standin.pid" || break
        sleep 0.5
    done
    cat "$STATE/standin.log" >&2; log "the stand-in did not start"; exit 1
}

refresh_standin() { alive "$STATE/standin.pid" && kill -HUP "$(cat "$STATE/standin.pid")" || true; }

status() {
    alive "$STATE/mariadbd.pid" && log "MariaDB running, socket $SOCK, database $DB (state $STATE)" \
        || log "MariaDB not running (state $STATE)"
    alive "$STATE/standin.pid" && log "stand-in running: SQL Browser udp 127.0.0.1:1434, tcp 127.0.0.1:$PORT, user instance socket $PIPE, log $STATE/standin.log" \
        || log "stand-in not running"
}

case "${1:-}" in
    start)
        start_mariadb
        start_standin
        status ;;
    stop)
        for p in standin mariadbd; do
            if alive "$STATE/$p.pid"; then
                pid="$(cat "$STATE/$p.pid")"; kill "$pid"
                for _ in $(seq 1 60); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
            fi
            rm -f "$STATE/$p.pid"
        done
        log "stopped" ;;
    reload)
        alive "$STATE/mariadbd.pid" || { log "not running; use start"; exit 1; }
        load_db
        refresh_standin
        log "database $DB reloaded from db/*.sql" ;;
    sql)
        shift
        alive "$STATE/mariadbd.pid" || { log "not running; use start"; exit 1; }
        client "$DB" "$@"
        refresh_standin ;;
    status) status ;;
    *) echo "usage: $0 start|stop|reload|status|sql [args]" >&2; exit 2 ;;
esac
