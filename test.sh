#!/usr/bin/env bash
# Builds QueryScreen, runs it on two Xvfb screens of different sizes and checks each job's whole output.
set -u
cd "$(dirname "$0")"
dotnet build -nologo -v q || exit 1
pass=0 fail=0
check() { # check NAME EXPECTED [ARG...]
  local name=$1 want=$2 got; shift 2
  got=$(xvfb-run -a -s "-screen 0 800x600x24 -screen 1 1024x768x24 +xinerama" mono bin/Debug/net48/QueryScreen.exe "$@")
  if [ "$got" = "$want" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); printf 'FAIL %s, got:\n%s\n' "$name" "$got"; fi
}
check "every screen" $'0,0,800,600\n0,0,1024,768'
check "screens by index" $'0,0,1024,768\nScreen not found.\n0,0,800,600\nScreen not found.\nScreen not found.' 1 x 0 -1 2
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
