#!/usr/bin/env bash
# Starts one of the programs under Mono, as a user runs it here:
#   ./spustit.sh konfigurator
#   ./spustit.sh klient [-c nastaveni.xml] [-s] [-r]
# Builds what changed, starts the stand-in server from stubs/ on 127.0.0.1:$PORT (8731) unless
# something already listens there (SERVER_ARGS are passed to it), and runs the program from its
# output folder with MONO_IOMAP=all, under xvfb-run when there is no DISPLAY.
set -euo pipefail
koren=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8731}
case "${1:-}" in
  konfigurator) slozka=$koren/QuaviVel.Konfigurator/src/bin/Debug/net48; program=Konfigurator.exe ;;
  klient) slozka=$koren/QuaviVel.Klient/src/bin/Debug/net48; program=Klient.exe ;;
  *) echo "usage: $0 konfigurator|klient [arguments]" >&2; exit 2 ;;
esac
shift
dotnet build "$koren/QuaviVel.slnx" -nologo -v quiet >/dev/null

if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  server=$koren/stubs/Server/bin/Debug/net10.0
  (cd "$server" && nohup dotnet Server.dll --urls "http://127.0.0.1:$port" ${SERVER_ARGS:-} >"$server/server.log" 2>&1 &)
  for _ in $(seq 60); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.5
  done
fi

cd "$slozka"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono "$program" "$@"
fi
exec mono "$program" "$@"
