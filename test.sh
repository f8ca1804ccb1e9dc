#!/bin/sh
# Builds the launcher and runs it as a player would, beside the stand-in game client.
dotnet build src -o build >/dev/null || exit 1
d=$(mktemp -d); cp build/ValvaNorLauncher.exe stubs/main.exe "$d"; cd /
pass=0 fail=0
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
box="timeout 60 xvfb-run -a sh -c 'mono $d/ValvaNorLauncher.exe & xdotool search --sync --name ValvaNor key Return && wait \$!'"
timeout 60 xvfb-run -a mono "$d/ValvaNorLauncher.exe"; sleep 1
check "starts main.exe" "printf '%s\nconnect /userver.example /p44405\n' $d | cmp -s - $d/main.log"
chmod -x "$d/main.exe"
check "error box when main.exe can't start" "$box"
rm "$d/main.exe"
check "warning box when main.exe is missing" "$box"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
