#!/bin/bash
# Builds every project of BackEnd.sln (net48) with the dotnet SDK.
set -e
cd "$(dirname "$0")"
dotnet build BackEnd.sln -c Release -nologo -v q
