#!/bin/bash
# Builds every project of BackEnd.sln (net48) with the dotnet SDK, then runs the tests under Mono
# against the stand-in web service, which stubs/with-service.sh starts and stops.
set -e
cd "$(dirname "$0")"
dotnet build BackEnd.sln -c Release -nologo -v q
bash stubs/with-service.sh timeout 600 mono tests/bin/Release/net48/Tests.exe
