#!/usr/bin/env bash
# Builds every project of RensaTra.slnx, starts what the tests need on 127.0.0.1 (an FTP server;
# later the SQL Server stand-in), runs tests/bin/Debug/Tests.dll under Mono with xunit.runner.console
# and prints, as its last line, "tests: N passed, N failed". Exits non-zero when anything fails.
set -u
cd "$(dirname "$0")"
ROOT=$PWD
RUN=$(mktemp -d /tmp/rensatra-test.XXXXXX)
chmod 755 "$RUN"
PIDS=()

cleanup() {
    for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null; wait "$p" 2>/dev/null; done
    rm -rf "$RUN"
}
trap cleanup EXIT

free_port() {
    python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1",0)); print(s.getsockname()[1])'
}

wait_port() {  # wait_port PORT NAME: up to 30 s for something to listen on 127.0.0.1:PORT
    for _ in $(seq 1 60); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.5
    done
    echo "$2 did not start on port $1" >&2
    return 1
}

finish() {  # finish PASSED FAILED
    echo "tests: $1 passed, $2 failed"
    [ "$2" -eq 0 ] && [ "$1" -gt 0 ]
    exit $?
}

# ---- build ---------------------------------------------------------------------------------
if ! dotnet build RensaTra.slnx -nologo -v q -clp:ErrorsOnly; then
    echo "build failed" >&2
    finish 0 1
fi

# ---- FTP server: vsftpd, anonymous login, writeable folder "pub" ---------------------------
FTP_PORT=$(free_port)
mkdir -p "$RUN/ftp/pub" "$RUN/empty"
chown ftp "$RUN/ftp/pub" 2>/dev/null || chmod 777 "$RUN/ftp/pub"
cat > "$RUN/vsftpd.conf" <<EOF
listen=YES
listen_ipv6=NO
listen_address=127.0.0.1
listen_port=$FTP_PORT
background=NO
anonymous_enable=YES
no_anon_password=YES
local_enable=NO
write_enable=YES
anon_upload_enable=YES
anon_mkdir_write_enable=YES
anon_other_write_enable=YES
anon_umask=022
anon_root=$RUN/ftp
secure_chroot_dir=$RUN/empty
pasv_enable=YES
connect_from_port_20=NO
seccomp_sandbox=NO
isolate=NO
isolate_network=NO
xferlog_enable=NO
dirmessage_enable=NO
vsftpd_log_file=$RUN/vsftpd.log
EOF
/usr/sbin/vsftpd "$RUN/vsftpd.conf" > "$RUN/vsftpd.out" 2>&1 &
PIDS+=($!)
wait_port "$FTP_PORT" vsftpd || { cat "$RUN/vsftpd.out" >&2; finish 0 1; }
export FTP_TEST_HOST=127.0.0.1 FTP_TEST_PORT=$FTP_PORT FTP_TEST_USER=anonymous FTP_TEST_PASSWORD=test@ FTP_TEST_DIR=pub

# ---- SQL Server stand-in -------------------------------------------------------------------
# (to be added: start it here, e.g.
#   SQL_PORT=14330; mkdir -p "$RUN/sql"
#   dotnet stubs/SqlServer/bin/Debug/SqlServer.dll --port $SQL_PORT --data "$RUN/sql" > "$RUN/sql.out" 2>&1 &
#   PIDS+=($!); wait_port $SQL_PORT SqlServer || finish 0 1
#   export SQL_TEST_CONNECTION="Data Source=127.0.0.1,$SQL_PORT;User ID=sa;Password=ebis")

# ---- run the tests -------------------------------------------------------------------------
# The runner is copied beside Tests.dll and runs the tests in its own domain (-appdomains denied),
# with Tests.dll's binding redirects as its config, so that the program folder the code reads its
# files from is tests/bin/Debug. Screens under test may leave threads and forms behind; once the
# results are written the run is stopped, and a run that hangs is stopped after TEST_TIMEOUT s.
NUGET=${NUGET_PACKAGES:-$HOME/.nuget/packages}
BIN=$ROOT/tests/bin/Debug
cp "$NUGET"/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.runner.utility.net452.dll,xunit.runner.reporters.net452.dll} "$BIN/"
cp "$BIN/Tests.dll.config" "$BIN/xunit.console.exe.config"
# Mono's file dialog opens in the user's Desktop folder when it has no last folder that still exists, and
# stops with an error box where there is none; the tests that pick files through it need the folder.
mkdir -p "$HOME/Desktop"
XVFB=()
[ -z "${DISPLAY:-}" ] && XVFB=(xvfb-run -a)
MONO_IOMAP=all setsid "${XVFB[@]}" mono "$BIN/xunit.console.exe" "$BIN/Tests.dll" -noshadow -parallel none -appdomains denied -verbose -xml "$RUN/results.xml" &
RUNNER=$!
LIMIT=$(( SECONDS + ${TEST_TIMEOUT:-2400} )); DONE=0
while kill -0 "$RUNNER" 2>/dev/null && [ "$SECONDS" -lt "$LIMIT" ]; do
    if [ -s "$RUN/results.xml" ]; then DONE=$((DONE + 1)); [ "$DONE" -gt 10 ] && break; fi
    sleep 1
done
kill -- -"$RUNNER" 2>/dev/null; sleep 1; kill -9 -- -"$RUNNER" 2>/dev/null
[ -s "$RUN/results.xml" ] || echo "the test run did not end within ${TEST_TIMEOUT:-2400} s" >&2

if [ ! -s "$RUN/results.xml" ]; then
    echo "no test results" >&2
    finish 0 1
fi
sum() { grep -o "<assembly [^>]*" "$RUN/results.xml" | grep -o " $1=\"[0-9]*\"" | grep -o "[0-9]*" | awk '{s+=$1} END {print s+0}'; }
PASSED=$(sum passed)
FAILED=$(( $(sum failed) + $(sum errors) ))
finish "$PASSED" "$FAILED"
