#!/bin/sh
# Patrol and death; fails when the output differs.
cd "$(dirname "$0")/.." && dotnet run -- 1,0,0 0,0,1 | diff - tests/expected.txt
