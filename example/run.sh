#!/bin/bash
# Builds the solution, then runs the example against the stand-in web service.
set -e
cd "$(dirname "$0")/.."
dotnet build BackEnd.sln -c Release -nologo -v q
bash stubs/with-service.sh timeout 300 mono example/bin/Release/net48/Example.exe
