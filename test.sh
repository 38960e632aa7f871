#!/usr/bin/env bash
# Builds Program and runs it as a user would, with a made-up HOME as Mono's Documents folder.
set -u
passed=0 failed=0 t=$(mktemp -d)
trap 'rm -rf "$t"' EXIT
check() { if eval "$2"; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1"; fi; }
run() { HOME="$1" MONO_IOMAP=all mono src/bin/Debug/net48/ConsoleApp2.exe; echo $?; }
check "build" 'dotnet build src -nologo -v q >/dev/null'

game="$t/a/Paradox Interactive/Victoria II"
mkdir -p "$game"/{logs/a,map/a,gfx/a,"save games"}
touch "$game"/{logs/a/f,map/a/f,gfx/a/f,settings.txt,"save games/s",other.txt}
check "clears logs, map, gfx and settings.txt, exits 0" '[ "$(run "$t/a")" = 0 ] && [ -z "$(ls -d "$game"/{logs,map,gfx,settings.txt} 2>/dev/null)" ]'
check "the rest stays" '[ -f "$game/save games/s" ] && [ -f "$game/other.txt" ]'

other="$t/b/Paradox Interactive/other/logs"
mkdir -p "$other" && touch "$other/f"
check "no game folder: exits 0, nothing touched" '[ "$(run "$t/b")" = 0 ] && [ -f "$other/f" ]'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
