#!/usr/bin/env bash
# Installs what is missing (mono-complete, xvfb), builds the suite and runs every test on a
# private Xvfb display. Ends with the line "N passed, N failed" and a non-zero exit on failure.
set -u
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v Xvfb >/dev/null || need="$need xvfb"
if [ -n "$need" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -qq && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build PlanningSuite.slnx -nologo -v q || exit 1
d=90; while [ -e /tmp/.X$d-lock ]; do d=$((d + 1)); done
Xvfb :$d -screen 0 1280x1024x24 >/dev/null 2>&1 &
xvfb=$!
sleep 2
out=tests/bin/Debug/net48
results=$(mktemp)
DISPLAY=:$d MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit timeout 1800 \
    mono $out/xunit.console.exe $out/Tests.dll -parallel none -noappdomain -xml "$results"
rc=$?
kill $xvfb
passed=$(grep -o 'passed="[0-9]*"' "$results" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$results" | head -1 | tr -dc 0-9)
rm -f "$results"
[ -n "$passed" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$passed passed, $failed failed"
[ "$rc" = 0 ] && [ "$failed" = 0 ]
