#!/usr/bin/env bash
# ./run.sh test   installs what is missing, builds everything and runs the tests under Xvfb inside the namespace.
# ./run.sh start  builds the tool and the stand-in hub and starts both inside the namespace.
# Both run inside the project's network namespace (netns.sh), under Xvfb when no display is set.
set -eu
cd "$(dirname "$0")"
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v Xvfb >/dev/null || missing="$missing xvfb"
command -v ip >/dev/null || missing="$missing iproute2"
if [ -n "$missing" ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
started=""
trap 'for pid in $started; do kill $pid 2>/dev/null || true; done' EXIT
if [ -z "${DISPLAY:-}" ]; then
    display=90
    while [ -e /tmp/.X$display-lock ]; do display=$((display + 1)); done
    Xvfb :$display -screen 0 1600x1000x24 -nolisten tcp >/dev/null 2>&1 &
    started="$started $!"
    export DISPLAY=:$display
    sleep 1
fi
case "${1:-}" in
test)
    dotnet build tests/Tests.csproj -nologo -v q
    runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
    cd tests/bin/Debug/net48
    ../../../../netns.sh mono "$runner" Tests.exe -noshadow |
        awk '{ print } /Total: / { gsub(",", ""); t = $3; e = $5; f = $7; s = $9 } END { if (t != "") print t - e - f - s " passed, " e + f " failed" }'
    exit "${PIPESTATUS[0]}"
    ;;
start)
    dotnet build src/testApp.csproj -nologo -v q
    dotnet build stubs/HubStub/HubStub.csproj -nologo -v q
    # Add HUB and the other set-up windows send to the stand-in hub.
    sed -i 's/key="HubSetupAddress" value="[^"]*"/key="HubSetupAddress" value="198.51.100.2"/' src/bin/Debug/net48/testApp.exe.config
    ./netns.sh mono stubs/HubStub/bin/Debug/net48/HubStub.exe 198.51.100.2 "${HUB_KEY:-0123456789abcdef}" &
    started="$started $!"
    cd src/bin/Debug/net48
    ../../../../netns.sh mono testApp.exe
    ;;
*)
    echo "usage: ./run.sh test | start" >&2
    exit 2
    ;;
esac
