#!/usr/bin/env bash
# Builds everything (Dratara.sln, Release) and runs every test project under tests/ with
# xunit.runner.console's net48 xunit.console.exe under Mono, inside a virtual X display, with the
# local PostgreSQL server started (.ci/start-postgres.sh).
# Prints one closing line "N passed, N failed" and exits non-zero on any failure.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Dratara.sln -c Release -nologo -v q -clp:NoSummary || { echo "0 passed, 1 failed"; exit 1; }
bash .ci/start-postgres.sh || { echo "0 passed, 1 failed"; exit 1; }
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# a runner's summary; a group whose classes hold no test ends "Total: 0"
summary='Total: [0-9]+(, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+|$)'
# Runs the test assemblies given after $1, one after another, in a virtual X display of their own, and writes
# "passed failed" to the file $1. The lanes run side by side: their tests use databases of their own names and
# ports the system gives. Each lane runs in a
# subshell of its own, which ends its X display on exit.
run_lane() {
  totals=$1; shift
  # One virtual X display for the lane; the server picks a free display number itself (-displayfd).
  # -noreset: the server does not reset when its last client leaves, which refused the next test
  # runner's connection now and then.
  dispfile=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp -noreset 3>"$dispfile" 2>/dev/null &
  xvfb_pid=$!
  trap 'kill $xvfb_pid 2>/dev/null; rm -f "$dispfile" "$dispfile.out"' EXIT
  for _ in $(seq 300); do [ -s "$dispfile" ] && break; sleep 0.1; done
  export DISPLAY=":$(head -1 "$dispfile")"
  for _ in $(seq 300); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.1; done
  passed=0; failed=0
  for dll in "$@"; do
    # Mono 6.8 aborts or hangs when a test AppDomain is unloaded while a thread of it runs (an LDAP
    # client's reader, the timer scheduler of the database driver's connection pool): the tests that
    # use directory services or the database run in the runner's own domain.
    domains=""; { grep -q DirectoryServices "$dll" || [ -f "$(dirname "$dll")/Npgsql.dll" ]; } && domains="-appdomains denied"
    # The test classes run in groups of eight, a runner call each, the last call taking every class not named
    # before: a runner that dies (a native crash in Mono or libgdiplus) costs one group's
    # run again, not the whole project's (the screens' tests take about 24 minutes).
    classes=($(monodis --typedef "$dll" 2>/dev/null | sed -nE 's/^[0-9]+: ([A-Za-z0-9_.]+Tests) .*/\1/p' | sort -u))
    groups=(); rest=""
    for ((i = 0; i + 8 < ${#classes[@]}; i += 8)); do
      group=""; for c in "${classes[@]:i:8}"; do group="$group -class $c"; rest="$rest -noclass $c"; done
      groups+=("$group")
    done
    groups+=("$rest")
    for ((g = 0; g < ${#groups[@]}; g++)); do
      # a lane given a part (0 or 1) runs every other group
      [ -n "${part:-}" ] && [ $((g % 2)) -ne "$part" ] && continue
      filter=${groups[g]}
      # A runner that dies or hangs before its summary is run again, at most three times.
      for attempt in 1 2 3 4; do
        # The output goes through a file, and what the runner leaves running (e.g. the slapd of a
        # test that died) is found by the mark in its environment and ended.
        mark="$$-$attempt-${part:-}-$(basename "$dll")"
        RUN_TESTS_MARK="$mark" timeout -k 10 2000 mono "$runner" "$dll" -noshadow -parallel none $domains $filter >"$dispfile.out" 2>&1 &
        runner_pid=$!
        # Mono's crash report after a native crash (libgdiplus) may hang: a runner that reported one is ended a minute later
        while kill -0 $runner_pid 2>/dev/null; do
          if grep -q "Native Crash Reporting" "$dispfile.out"; then sleep 60; pkill -9 -P $runner_pid 2>/dev/null; kill -9 $runner_pid 2>/dev/null; fi
          sleep 2
        done
        wait $runner_pid; rc=$?
        for p in $(grep -lzx "RUN_TESTS_MARK=$mark" /proc/[0-9]*/environ 2>/dev/null | cut -d/ -f3); do kill "$p" 2>/dev/null; done
        out=$(cat "$dispfile.out")
        [ $rc -eq 124 ] && echo "TIMED OUT: $dll"
        echo "$out" | grep -qE "$summary" && break
        echo "RUNNER DIED (exit $rc): $dll, attempt $attempt"
        # what it died of: the signal, the native and the managed stack of a crash report
        echo "$out" | sed -n '/Got a SIG\|^[a-z_]*(): \|double free\|corruption/p; /Native stacktrace:/,+25p; /Managed Stacktrace:/,+15p' | head -60
      done
      echo "$out" | grep -vE '^\s*$' | tail -40
      line=$(echo "$out" | grep -E "$summary" | tail -1)
      if [ -z "$line" ]; then failed=$((failed + 1)); echo "NO RESULT: $dll (exit $rc)"; continue; fi
      t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -nE 's/.*Errors: ([0-9]+).*/\1/p')
      f=$(echo "$line" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p'); s=$(echo "$line" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
      e=${e:-0}; f=${f:-0}; s=${s:-0}
      passed=$((passed + t - f - s)); failed=$((failed + f + e))
      # a runner that crashed after its summary (natively, or in a finalizer, in Mono's teardown) has still run every test
      [ $rc -ne 0 ] && [ $((f + e)) -eq 0 ] && ! echo "$out" | grep -q "Native Crash Reporting\|\.Finalize () \[" && failed=$((failed + 1)) && echo "RUNNER EXIT $rc AFTER ITS SUMMARY: $dll"
    done
  done
  echo "$passed $failed" > "$totals"
}
# the screens' tests in a lane of their own, the views' tests in two (every other group of their classes each),
# beside the other projects
lanes=(tests/Dratara.Racs.Application.Presenters.StandardView.Tests: tests/Dratara.Racs.Presentation.WindowsForms.Tests:0
  tests/Dratara.Racs.Presentation.WindowsForms.Tests:1)
out=$(mktemp); pids=(); dirs=()
for l in "${lanes[@]}"; do
  d=${l%:*}; dirs+=("$d")
  (part=${l##*:} run_lane "$out.$(basename $d)${l##*:}.totals" $(ls $d/bin/Release/net48/*.Tests.dll) > "$out.$(basename $d)${l##*:}" 2>&1) &
  pids+=($!)
done
(run_lane "$out.totals" $(ls tests/*/bin/Release/net48/*.Tests.dll 2>/dev/null | grep -vE "^($(IFS='|'; echo "${dirs[*]}"))/" | sort))
wait "${pids[@]}"
read passed failed < "$out.totals" || { passed=0; failed=1; echo "NO RESULT: the other tests"; }
for l in "${lanes[@]}"; do
  d=${l%:*}
  cat "$out.$(basename $d)${l##*:}"
  read p f < "$out.$(basename $d)${l##*:}.totals" || { p=0; f=1; echo "NO RESULT: $l"; }
  passed=$((passed + p)); failed=$((failed + f))
done
rm -f "$out" "$out".*
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
