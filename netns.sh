#!/usr/bin/env bash
# Runs a command inside the project's private network namespace, made here if it is missing:
# a veth pair v0 (198.51.100.1, the tool's side) and v1 (198.51.100.2, the stand-in hub's side), both up,
# with the multicast route on v0, so that no packet of a run or test leaves the machine.
# Usage: ./netns.sh COMMAND [ARGS...]      ./netns.sh --delete
set -eu
NS=wifitool
if [ "${1:-}" = "--delete" ]; then
    ip netns delete "$NS" 2>/dev/null || true
    exit 0
fi
if ! ip netns list | grep -qw "$NS"; then
    ip netns add "$NS"
    ip -n "$NS" link set lo up
    ip -n "$NS" link add v0 type veth peer name v1
    ip -n "$NS" addr add 198.51.100.1/24 dev v0
    ip -n "$NS" addr add 198.51.100.2/24 dev v1
    ip -n "$NS" link set v0 up
    ip -n "$NS" link set v1 up
    ip -n "$NS" route add 224.0.0.0/4 dev v0
fi
exec ip netns exec "$NS" "$@"
