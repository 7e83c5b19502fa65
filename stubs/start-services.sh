#!/usr/bin/env bash
# Starts the services the program and the tests need: PostgreSQL (the storage behind the SQL Server stand-in) and
# the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:1433, then creates the database KYC from
# 004_KYC/Database/KYC.sql when it is missing. "--recreate" drops the database first (after a schema change).
set -euo pipefail
cd "$(dirname "$0")/.."
port="${SQLSTANDIN_PORT:-1433}"
version=$(ls /usr/lib/postgresql | sort -n | tail -1)
if ! pg_lsclusters -h | grep -q "^$version main"; then pg_createcluster "$version" main >/dev/null; fi
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
su postgres -c "psql -qc \"alter user postgres password 'postgres'\"" >/dev/null
standin=stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
	dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo >/dev/null
	nohup dotnet "$standin" >/tmp/sqlserver-standin.out 2>&1 &
	for i in $(seq 1 60); do
		(exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
		sleep 0.5
	done
fi
(exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null || { echo "the SQL Server stand-in did not start (/tmp/sqlserver-standin.out)"; exit 1; }
if [ "${1:-}" = "--recreate" ]; then
	su postgres -c "dropdb --if-exists --force kyc"
fi
dotnet "$standin" --create KYC 004_KYC/Database/KYC.sql || echo "some schema statements failed: see the log"
# The SMTP server the program's mail goes to (Debian python3-aiosmtpd) on KYC_SMTP (host:port, the tests read it too);
# each mail received is a file in the Maildir /tmp/kyc-mail (new/).
smtp="${KYC_SMTP:-127.0.0.1:2525}"
if ! (exec 3<>/dev/tcp/${smtp/://}) 2>/dev/null; then
	nohup /usr/bin/python3 -m aiosmtpd -n -l "$smtp" -c aiosmtpd.handlers.Mailbox /tmp/kyc-mail >/tmp/smtp.out 2>&1 &
	for i in $(seq 1 20); do (exec 3<>/dev/tcp/${smtp/://}) 2>/dev/null && break; sleep 0.5; done
fi
echo "SQL Server stand-in on 127.0.0.1:$port (log ${SQLSTANDIN_LOG:-/tmp/sqlserver-standin.log})"
