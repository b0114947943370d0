#!/bin/sh
# Builds Shivers.exe, then runs it under Mono from a game folder, one check a job.
dotnet build -o out src/Shivers/Shivers >/dev/null || exit 1
export MONO_IOMAP=all
p=0 f=0
ok() { if [ $? = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "failed: $1"; fi; }
game() { d=$(mktemp -d)/${n-game folder}; mkdir "$d"; cp out/Shivers.exe $* "$d"; }
run() { timeout 30 mono "$d/Shivers.exe"; }
game stubs/SVM.BAT; run | grep -qF "$d"; ok start
game stubs/SVM.BAT; chmod -x "$d/SVM.BAT"; run; grep -q '^Error: [0-9/]\{10\}, .*denied' "$d/error.log"; ok error.log
game; run & timeout 30 xdotool search --sync --name '^OK$' click 1 && wait $!; ok 'message box'
n='jeu été' game stubs/SVM.BAT; run | grep -qF "$d"; ok 'start from jeu été'
echo "$p passed, $f failed"; [ $f = 0 ]
