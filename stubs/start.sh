#!/bin/sh
# Start programu z tym, czego potrzebuje ze stubs/: buduje rozwiązanie, zakłada bazę demonstracyjną (stubs/Demo),
# uruchamia w tle zamienniki usług (adresy w Meltalix.exe.config), uruchamia program pod Mono (pod xvfb-run, gdy nie ma
# ekranu) i po jego zamknięciu kończy zamienniki.
set -e
cd "$(dirname "$0")/.."
dotnet build Meltalix.sln -v q -nologo
cd Meltalix/bin/Debug/net48
export MONO_IOMAP=all
stubs=../../../../stubs
mono $stubs/Demo/bin/Debug/net48/Meltalix.Demo.exe Meltalix.exe.config
pids=""
usluga() { mono "$@" > "$(basename "$1" .exe).log" 2>&1 & pids="$pids $!"; }
usluga $stubs/MeltalixLite/bin/Debug/net48/Meltalix.Stubs.MeltalixLite.exe 8710
usluga $stubs/StatusVat/bin/Debug/net48/Meltalix.Stubs.StatusVat.exe 8720
usluga $stubs/Vies/bin/Debug/net48/Meltalix.Stubs.Vies.exe 8721
usluga $stubs/SmsGateway/bin/Debug/net48/Meltalix.Stubs.SmsGateway.exe 8722 "$PWD/sms-wyslane.txt"
usluga $stubs/Rejestry/bin/Debug/net48/Meltalix.Stubs.Rejestry.exe 8730
usluga $stubs/EZla/bin/Debug/net48/EZla.Stubs.exe 8740
usluga $stubs/ENadawca/bin/Debug/net48/Meltalix.Stubs.ENadawca.exe 8750
usluga $stubs/MojeBiuro/bin/Debug/net48/Meltalix.Stubs.MojeBiuro.exe 8760
trap 'kill $pids 2>/dev/null' EXIT
# Program pocztowy systemu: zamiennik (stubs/MailClient) dopisuje wiadomości mailto: do mailto-wyslane.txt.
export PATH="$(cd $stubs/MailClient && pwd):$PATH" MAILTO_OUTBOX="$PWD/mailto-wyslane.txt"
if [ -z "$DISPLAY" ]; then xvfb-run -a mono Meltalix.exe; else mono Meltalix.exe; fi
