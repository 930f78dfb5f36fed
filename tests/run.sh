#!/usr/bin/env bash
# Starts the built program in a pseudo-terminal (Console.ReadKey needs one), presses a key,
# and checks that it prints both loops' sums and exits 0.
cd "$(dirname "$0")/.." && dotnet build src -nologo -v q || exit 1
out=$(printf x | script -qec "dotnet run --project src --no-build" /dev/null); rc=$?
# The literal's 23 characters add up to 2058: 434,782 whole cycles plus the first 14 (1104).
line='Sum: 894782460, Time: N ms'
got=$(grep -o 'Sum: [0-9]*, Time: [0-9]* ms' <<<"$out" | sed 's/Time: [0-9]*/Time: N/')
if [ "$rc" -eq 0 ] && [ "$got" = "$line"$'\n'"$line" ]; then
  echo "1 passed, 0 failed"
else
  printf '%s\n' "$out" "exit status: $rc"; echo "0 passed, 1 failed"; exit 1
fi
