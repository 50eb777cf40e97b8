#!/bin/bash
# Starts the program: MariaDB, the database, the stand-in servers (central server on 8090, SMTP sink
# on 2525, as host/App.config names them), then the host under Mono (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")/.."
service mariadb start >/dev/null || service mysql start >/dev/null
db/create-database.sh
dotnet build AR.slnx -nologo -v:q
mono stubs/CentralServer/bin/Debug/net48/CentralServer.exe 8090 & central=$!
mono stubs/Smtp/bin/Debug/net48/SmtpSink.exe 2525 output/mail & smtp=$!
trap 'kill $central $smtp' EXIT
# reports go to output/ (ReportOutputFolder), mail to output/mail
if [ -n "$DISPLAY" ]; then mono host/bin/Debug/net48/Host.exe; else xvfb-run -a mono host/bin/Debug/net48/Host.exe; fi
