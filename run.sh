#!/bin/sh
# Builds GarvoLor and the stand-ins in stubs/, installs the settings folder into the Personal
# folder ($HOME under Mono) when it is not there yet, starts the MD33 stand-in with a sentences
# file (stubs/sample.nmea when none is given) on a pseudo-terminal linked as COM1 in build/run,
# starts the mail stand-in (stubs/mailserver.py on aiosmtpd: STARTTLS with the mail.example
# certificate made at setup, a login, and each message it receives printed) at mail.example:587,
# puts the help files in build/run and runs the program there with the modem-line stand-in
# preloaded and xchm as the help viewer.
# Usage: ./run.sh [sentences-file]
set -e
nmea=$(realpath "${1:-$(dirname "$0")/stubs/sample.nmea}")
cd "$(dirname "$0")"
dotnet build src/GarvoLor.csproj -c Release -o build/app -v q -nologo -clp:ErrorsOnly
mkdir -p build/run
gcc -O2 -o build/md33 stubs/md33.c
gcc -O2 -shared -fPIC -o build/modemlines.so stubs/modemlines.c -ldl
[ -d "$HOME/myGarvoLor_files" ] || cp -r myGarvoLor_files "$HOME/"
cp -r "help files" build/run/
cd build/run
../md33 "$nmea" COM1 &
md33=$!
PYTHONUNBUFFERED=1 ../../stubs/mailserver.py mail.example:587 /usr/local/share/ca-certificates/mail.example.crt \
    /etc/ssl/private/mail.example.key SMTP_USERNAME SMTP_PASSWORD &
trap "kill $md33 $!" EXIT
LD_PRELOAD=$PWD/../modemlines.so MONO_IOMAP=all MONO_HELP_VIEWER=xchm mono ../app/GarvoLor.exe
