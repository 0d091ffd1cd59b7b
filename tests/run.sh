#!/bin/bash
# Builds the program and runs it as its users do, from a scratch folder holding a Service tree.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
exe=$PWD/bin/Debug/net48/ClearServiceData.exe
cd "$(mktemp -d)" && mkdir -p Service/a/AppLogs/x Service/b/c/wwwroot/tmp Service/tmp Service/LogsOld Service/keep
touch Service/keep/f; out=$(MONO_IOMAP=all mono "$exe" </dev/null 2>err); p=0 f=0
check() { if eval "$1"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
for m in a/AppLogs b/c/wwwroot tmp; do
  n=$(grep -cxF ".\Service\/$m" <<<"$out"); check "[ ! -e Service/$m ] && [ $n = 1 ]"
done
check '[ -d Service/a ] && [ -d Service/LogsOld ] && [ -f Service/keep/f ]'
check '! grep -q wwwroot/tmp <<<"$out" && [ ! -s err ]'
check '[ "$(tail -n1 <<<"$out")" = "清理完成,回车结束!" ]'
echo "$p passed, $f failed"; [ $f = 0 ]
