#!/bin/sh
# Makes the CYLERIX database on a running PostgreSQL when it is absent, and loads, in order:
# compat.sql, schema.sql, compat.sql again (the change-tracking triggers need the tables), views.sql,
# functions.sql, reports.sql, seed.sql (a fresh install).
# Environment: PGHOST (127.0.0.1), PGPORT (5432), PGUSER (postgres), PV_DATABASE (CYLERIX),
# PV_MACHINE (the till's machine name, as Environment.MachineName gives it: the host name),
# PV_ADMIN_PASSWORD (admin: the password of user admin). The key and IV that encrypt the seed's
# licence dates and password are PasswordHash's own (029 PasswordHash.cs).
set -e
here=$(cd "$(dirname "$0")" && pwd)
export PGHOST="${PGHOST:-127.0.0.1}" PGPORT="${PGPORT:-5432}" PGUSER="${PGUSER:-postgres}"
db="${PV_DATABASE:-CYLERIX}"
# PVSFE beside it (PV_PVSFE_DATABASE): the electronic documents (031 ModeloPVSFE), made when absent
# from compat.sql, pvsfe/schema.sql and pvsfe/seed.sql; likewise the CRM database that 034 reads
# (PV_CRM_DATABASE, CRM: crm/schema.sql) and the Firebird database's replacement that 035 reads
# with TipoBaseDatos FRB (PV_FRB_DATABASE, PVFRB: frb/schema.sql).
crear() {
  db1=$1; shift
  [ -z "$(psql -d postgres -Atc "select 1 from pg_database where datname = '$db1'")" ] || return 0
  psql -d postgres -v ON_ERROR_STOP=1 -qc "create database \"$db1\""
  for f in compat "$@"; do
    psql -d "$db1" -v ON_ERROR_STOP=1 -q -1 -f "$here/$f.sql" || { psql -d postgres -qc "drop database \"$db1\""; exit 1; }
  done
  echo "database $db1 created"
}
crear "${PV_PVSFE_DATABASE:-PVSFE}" pvsfe/schema pvsfe/seed
crear "${PV_CRM_DATABASE:-CRM}" crm/schema
crear "${PV_FRB_DATABASE:-PVFRB}" frb/schema
if [ -n "$(psql -d postgres -Atc "select 1 from pg_database where datname = '$db'")" ]; then
  echo "database $db exists"; exit 0
fi
ph="$here/../029_PuntoVentasSeguridadCore/src/PasswordHash.cs"
key=$(sed -n 's/.*string Clave = "\([^"]*\)".*/\1/p' "$ph")
iv=$(sed -n 's/.*string VectorInicial = "\([^"]*\)".*/\1/p' "$ph")
[ -n "$key" ] && [ -n "$iv" ] || { echo "no key/IV in $ph" >&2; exit 1; }
psql -d postgres -v ON_ERROR_STOP=1 -qc "create database \"$db\""
for f in compat schema compat views functions reports seed; do
  psql -d "$db" -v ON_ERROR_STOP=1 -q -1 -v machine="${PV_MACHINE:-$(hostname)}" \
    -v admin_password="${PV_ADMIN_PASSWORD:-admin}" -v pv_key="$key" -v pv_iv="$iv" -f "$here/$f.sql" \
    || { psql -d postgres -qc "drop database \"$db\""; exit 1; }
done
echo "database $db created"
