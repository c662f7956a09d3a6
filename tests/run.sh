#!/bin/sh
cd "$(dirname "$0")/.." && dotnet run -- 1,0,0 0,0,1 | diff - tests/expected.txt
