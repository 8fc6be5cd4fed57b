#!/usr/bin/env bash
# Builds every project of RensaTra.slnx, starts what the tests need on 127.0.0.1 (an FTP server;
# later the SQL Server stand-in), runs tests/bin/Debug/Tests.dll under Mono with xunit.runner.console,
# one runner per folder of tests/ (a runner that aborts is run again once in a new one), sums their
# results and prints, as its last line, "tests: N passed, N failed". Exits non-zero when anything fails.
# The whole run, build included, is stopped after TEST_TIMEOUT seconds (4200 by default; .ci/run sets it
# to what is left of CI's time).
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
    echo "the test run took $SECONDS s"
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
# results are written the run is stopped, and a run that hangs is stopped TEST_TIMEOUT s after the start.
# The tests run in parts, one runner each: a part is a folder of tests/ and runs the namespaces its
# files declare. A runner whose runtime aborts (a native crash, its text in the runner's output) or
# that shows no progress for TEST_STALL s (600 by default) is stopped at once and its part is run
# again in a new runner; when that one aborts too, the part's tests that did not pass count as failed.
NUGET=${NUGET_PACKAGES:-$HOME/.nuget/packages}
BIN=$ROOT/tests/bin/Debug
cp "$NUGET"/xunit.runner.console/2.9.3/tools/net48/{xunit.console.exe,xunit.runner.utility.net452.dll,xunit.runner.reporters.net452.dll} "$BIN/"
cp "$BIN/Tests.dll.config" "$BIN/xunit.console.exe.config"
# Mono's file dialog opens in the user's Desktop folder when it has no last folder that still exists, and
# stops with an error box where there is none; the tests that pick files through it need the folder.
mkdir -p "$HOME/Desktop"
# Without a display the runners share one Xvfb, on a display number it picks itself (xvfb-run -a for
# each runner could pick the number another program's Xvfb was just taking).
if [ -z "${DISPLAY:-}" ]; then
    Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3> "$RUN/display" > "$RUN/xvfb.out" 2>&1 &
    PIDS+=($!)
    for _ in $(seq 1 60); do [ -s "$RUN/display" ] && break; sleep 0.5; done
    [ -s "$RUN/display" ] || { echo "Xvfb did not start" >&2; cat "$RUN/xvfb.out" >&2; finish 0 1; }
    export DISPLAY=:$(head -1 "$RUN/display")
fi
LIMIT=${TEST_TIMEOUT:-4200}
CRASH='double free|free\(\): |malloc\(\): |corrupted size|Native Crash Reporting|Got a SIG(ABRT|SEGV|BUS|ILL|FPE)|[0-9]+ Aborted'

run_part() {  # run_part PART NAMESPACE...: one runner for the namespaces; 0 when it wrote $RUN/PART.xml
    local part=$1 log="$RUN/$1.log" xml="$RUN/$1.xml" args=() ns runner tailer written=0 size=-1 seen=$SECONDS
    shift
    for ns in "$@"; do args+=(-namespace "$ns"); done
    rm -f "$xml"; : > "$log"
    MONO_IOMAP=all setsid mono "$BIN/xunit.console.exe" "$BIN/Tests.dll" -noshadow -parallel none -appdomains denied -verbose "${args[@]}" -xml "$xml" > "$log" 2>&1 &
    runner=$!
    tail -n +1 -f --pid="$runner" "$log" &
    tailer=$!
    while kill -0 "$runner" 2>/dev/null && [ "$SECONDS" -lt "$LIMIT" ]; do
        if [ -s "$xml" ]; then written=$((written + 1)); [ "$written" -gt 10 ] && break; fi
        if [ ! -s "$xml" ] && grep -qE "$CRASH" "$log"; then echo "the runner of $part aborted: $(grep -m1 -E "$CRASH" "$log")" >&2; break; fi
        [ "$(stat -c %s "$log")" != "$size" ] && { size=$(stat -c %s "$log"); seen=$SECONDS; }
        [ $((SECONDS - seen)) -ge "${TEST_STALL:-600}" ] && { echo "the runner of $part made no progress for ${TEST_STALL:-600} s" >&2; break; }
        sleep 1
    done
    kill -- -"$runner" 2>/dev/null; sleep 1; kill -9 -- -"$runner" 2>/dev/null
    wait "$runner" "$tailer" 2>/dev/null
    grep -q '</assemblies>' "$xml" 2>/dev/null
}

sum() { grep -o "<assembly [^>]*" "$1" | grep -o " $2=\"[0-9]*\"" | grep -o "[0-9]*" | awk '{s+=$1} END {print s+0}'; }
PASSED=0; FAILED=0; SEEN=" "
for dir in tests/*/; do
    part=$(basename "$dir")
    case "$part" in bin|obj) continue ;; esac
    NS=()
    for ns in $(grep -rhoE '^\s*namespace\s+[A-Za-z0-9_.]+' --include=*.cs "$dir" | awk '{print $2}' | sort -u); do
        case "$SEEN" in *" $ns "*) ;; *) NS+=("$ns"); SEEN="$SEEN$ns " ;; esac
    done
    TESTS=$(grep -rhE '^\s*\[(Fact|InlineData)\b' --include=*.cs "$dir" | wc -l)
    [ ${#NS[@]} -gt 0 ] && [ "$TESTS" -gt 0 ] || continue
    if [ "$SECONDS" -lt "$LIMIT" ] && { run_part "$part" "${NS[@]}" || { [ "$SECONDS" -lt "$LIMIT" ] && echo "running $part again in a new runner" >&2 && run_part "$part" "${NS[@]}"; }; }; then
        PASSED=$(( PASSED + $(sum "$RUN/$part.xml" passed) ))
        FAILED=$(( FAILED + $(sum "$RUN/$part.xml" failed) + $(sum "$RUN/$part.xml" errors) ))
        continue
    fi
    # no results: what its last runner finished and passed counts, its other tests fail
    [ "$SECONDS" -ge "$LIMIT" ] && echo "the test run did not end within ${TEST_TIMEOUT:-4200} s ($part)" >&2
    OK=0
    [ -f "$RUN/$part.log" ] && OK=$(( $(grep -c '\[FINISHED\]' "$RUN/$part.log") - $(grep -cE '\[(FAIL|SKIP)\]' "$RUN/$part.log") ))
    PASSED=$(( PASSED + OK ))
    FAILED=$(( FAILED + (TESTS > OK ? TESTS - OK : 1) ))
done

if [ $(( PASSED + FAILED )) -eq 0 ]; then
    echo "no test results" >&2
    finish 0 1
fi
finish "$PASSED" "$FAILED"
