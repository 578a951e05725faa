#!/usr/bin/env bash
# Starts Pelroto on this machine with the stand-ins it needs (README: "Start").
#   stubs/run-pelroto.sh            uses ./data for the databases, ERP database DIZAYN<this year>
#   PELROTO_ERP_DBS="DIZAYN2026 GALDATRA2026" stubs/run-pelroto.sh
#   PELROTO_SQL_SCRIPTS=first.sql stubs/run-pelroto.sh   also runs the administrator's first.sql, as sqlcmd -i
set -uo pipefail
cd "$(dirname "$0")/.."
root=$(pwd)
export MONO_IOMAP=all
for f in 003_Pelroto/bin/Debug/net48/Pelroto.exe 003_Pelroto/erp/WX/D7APRUN.exe stubs/ErpServices/bin/Debug/net48/ErpServices.exe stubs/Smtp/bin/Debug/net10.0/Smtp.dll; do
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
# The ERP folder is 003_Pelroto/erp (README: "The first manager"); its WX\D7APRUN.exe is the ERP client
# stand-in. The code also starts that client from fixed shares and reads the auditor's template from one.
# Under MONO_IOMAP a file "\\host\share\x" is /host/share/x; a program "\\host\share\x.exe" must also
# be found under that literal name (in the working folder) before mono starts /host/share/x.exe.
chmod +x 003_Pelroto/erp/WX/D7APRUN.exe
for share in '\\192.168.1.254\dinamo' '\\203.0.113.10\dinamo' '\\203.0.113.10\d7000\d7s' '\\10.0.63.110\d7000\d7s'; do
  dir=/$(echo "${share#\\\\}" | tr '\\' /)
  mkdir -p "$dir" && ln -sfn "$root/003_Pelroto/erp/WX" "$dir/WX"
  ln -sf "$root/003_Pelroto/erp/WX/D7APRUN.exe" "003_Pelroto/bin/Debug/net48/$share\\WX\\D7APRUN.exe"
done
mkdir -p /203.0.113.254/shared/Images "/192.168.1.254/dinamo/TEDARİKÇİ DEĞERLENDİRME"
ln -sf "$root/003_Pelroto/erp/Images/FRM.068 İç Tetkikçi Nitelik Tablosu_R05.xlsx" /203.0.113.254/shared/Images/
# libgdiplus opens a picture "\\host\share\x.jpg" by that literal name too: each file on a share is linked under it.
for share in 192.168.1.254/dinamo 192.168.1.254/paylasim 203.0.113.10/dinamo 203.0.113.10/images 203.0.113.10/products \
    203.0.113.10/paylasim 203.0.113.254/paylasim fileserver.example/images fileserver.example/share; do
  [ -d "/$share" ] && find "/$share" -type f | while IFS= read -r f; do
    ln -sf "$f" "003_Pelroto/bin/Debug/net48/\\\\$(echo "${f#/}" | tr / '\\')"
  done
done
(cd 003_Pelroto/bin/Debug/net48 && exec mono Pelroto.exe) &
pids+=($!)
wait $!
