#!/bin/bash
# Starts the stand-in web service (stubs/Service, built) on 127.0.0.1:8090, runs the given
# command, then stops the service. Exits with the command's code.
cd "$(dirname "$0")/.."
(cd stubs/Service && exec mono bin/StubService.exe 8090 .) > /tmp/stub-service.log 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null' EXIT
for i in $(seq 1 60); do
    curl -s -o /dev/null http://127.0.0.1:8090/DataService.asmx && break
    sleep 1
done
"$@"
