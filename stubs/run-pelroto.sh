#!/usr/bin/env bash
# Starts Pelroto on this machine with the stand-ins it needs (README: "Start").
#   stubs/run-pelroto.sh            uses ./data for the databases, ERP database DIZAYN<this year>
#   PELROTO_ERP_DBS="DIZAYN2026 GALDATRA2026" stubs/run-pelroto.sh
#   PELROTO_SQL_SCRIPTS=first.sql stubs/run-pelroto.sh   also runs the administrator's first.sql, as sqlcmd -i
set -uo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
export MONO_IOMAP=all
for f in 003_Pelroto/bin/Debug/net48/Pelroto.exe stubs/ErpServices/bin/Debug/net48/ErpServices.exe stubs/Smtp/bin/Debug/net10.0/Smtp.dll; do
  [ -f "$f" ] || { dotnet build Pelroto.sln -nologo -v q || exit 1; break; }
done
erp_args=""
for db in ${PELROTO_ERP_DBS:-DIZAYN$(date +%Y)}; do erp_args="$erp_args --erp-db $db"; done
for f in ${PELROTO_SQL_SCRIPTS:-}; do erp_args="$erp_args --script $(realpath "$f")"; done
mkdir -p data
pids=()
sqldll=$(find stubs/SqlServer/bin -name SqlServer.dll | head -1)
dotnet "$sqldll" --port 1433 --data "$root/data/sql" --db "$root/003_Pelroto/db" $erp_args > data/sqlserver.log 2>&1 &
pids+=($!)
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
trap 'exit 143' TERM INT
for i in $(seq 1 150); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
first_erp=$(echo ${PELROTO_ERP_DBS:-DIZAYN$(date +%Y)} | cut -d' ' -f1)
mono stubs/ErpServices/bin/Debug/net48/ErpServices.exe --ports 8181-8198 \
    --sql "Data Source=127.0.0.1,1433;Initial Catalog=$first_erp;User ID=sa;Password=x" > data/erpservices.log 2>&1 &
pids+=($!)
OPENSSL_CONF="$root/stubs/Smtp/openssl.cnf" dotnet stubs/Smtp/bin/Debug/net10.0/Smtp.dll --port 465 --dir "$root/data/mail" > data/smtp.log 2>&1 &
pids+=($!)
for i in $(seq 1 150); do (exec 3<>/dev/tcp/127.0.0.1/465) 2>/dev/null && break; sleep 0.2; done
# The program asks the mail server for TLS: mono trusts the stand-in's certificate, issued to localhost.
cert-sync --user stubs/Smtp/bin/Debug/net10.0/stand-in.pem > data/cert-sync.log 2>&1
# Every fixed host of App.config points at this machine.
config=003_Pelroto/bin/Debug/net48/Pelroto.exe.config
sed -i -E 's|(key="Host\.[^"]*" value=")[^"]*"|\1127.0.0.1"|; s|(key="Host\.smtp\.mail\.example" value=")[^"]*"|\1localhost"|' "$config"
(cd 003_Pelroto/bin/Debug/net48 && exec mono Pelroto.exe) &
pids+=($!)
wait $!
