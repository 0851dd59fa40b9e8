#!/usr/bin/env bash
# Builds the control, the example and the server stand-in, starts the stand-in on 127.0.0.1:8731,
# runs the tests and stops it again.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/CarteManageExample
dotnet build stubs/ServerStub
dotnet stubs/ServerStub/bin/Debug/net10.0/ServerStub.dll --urls http://127.0.0.1:8731 > stubs/ServerStub/bin/server.log 2>&1 &
stub=$!
trap 'kill $stub' EXIT
for i in $(seq 60); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.5; done
dotnet test tests
