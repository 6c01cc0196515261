#!/usr/bin/env bash
# Starts what the program and the tests need on this machine (README, "Stand-ins"):
# PostgreSQL standing in for SQL Server, with the CYLERIX database made from database/ when it is
# absent; the TDS listener on 127.0.0.1:1433; the native stand-in for the Windows DLLs; the mail
# server stand-in on 127.0.0.1:2525 (PV_SMTP_PORT), keeping each message in
# /var/tmp/puntoventas/mail (PV_MAIL_DIR); the FE provider's API stand-in on 127.0.0.1:5082
# (PV_FEAPI_PORT).
# Run after the build. Idempotent: what already runs is left as it is.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$root/logs"

# Native stand-in for gdi32/user32/kernel32/mpr (stubs/win32), next to the programs that map it.
so="$root/stubs/win32/bin/libpvwin32.so"
if [ ! -f "$so" ] || [ "$root/stubs/win32/pvwin32.c" -nt "$so" ]; then
  mkdir -p "$(dirname "$so")"
  gcc -shared -fPIC -O2 -o "$so" "$root/stubs/win32/pvwin32.c" -ldl
fi

as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
export PGHOST=127.0.0.1 PGPORT=5432 PGUSER=postgres
if ! "$pgbin/pg_isready" -q; then
  pgdata=${PV_PGDATA:-/var/tmp/puntoventas/pgdata}
  if [ ! -s "$pgdata/PG_VERSION" ]; then
    mkdir -p "$pgdata"
    [ "$(id -u)" = 0 ] && chown -R postgres "$(dirname "$pgdata")"
    as_pg "$pgbin/initdb" -D "$pgdata" -A trust -U postgres -E UTF8 >/dev/null
  fi
  as_pg "$pgbin/pg_ctl" -D "$pgdata" -l "$(dirname "$pgdata")/postgresql.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p 5432 -k /tmp" start >/dev/null
fi
sh "$root/database/create.sh"

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  setsid nohup mono "$root/stubs/SqlServer/TdsListener/bin/Debug/TdsListener.exe" --listen 127.0.0.1:1433 \
    --pg "Host=127.0.0.1;Port=5432;Database=CYLERIX;Username=sa" > "$root/logs/tds.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi

# Mail server stand-in (stubs/Smtp) for the error reports and the password-recovery mail.
smtp_port=${PV_SMTP_PORT:-2525}
if ! (exec 3<>/dev/tcp/127.0.0.1/$smtp_port) 2>/dev/null; then
  setsid nohup mono "$root/stubs/Smtp/bin/Debug/Smtp.exe" "$smtp_port" "${PV_MAIL_DIR:-/var/tmp/puntoventas/mail}" \
    > "$root/logs/smtp.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$smtp_port) 2>/dev/null && break; sleep 0.2; done
fi

# The FE provider's API (stubs/FEApi) at Parameters.config's UrlApi, what it received kept in logs/feapi.json.
feapi="$root/stubs/FEApi/bin/Debug/FEApi.exe"
[ -f "$feapi" ] || dotnet build "$root/stubs/FEApi/FEApi.csproj" -v q -nologo >/dev/null
feport=${PV_FEAPI_PORT:-5082}
if ! (exec 3<>/dev/tcp/127.0.0.1/$feport) 2>/dev/null; then
  setsid nohup mono "$feapi" "$feport" "$root/logs/feapi.json" > "$root/logs/feapi.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$feport) 2>/dev/null && break; sleep 0.2; done
fi
