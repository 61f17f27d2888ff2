#!/bin/sh
# Start programu z tym, czego potrzebuje ze stubs/: buduje rozwiązanie, zakłada bazę demonstracyjną
# (stubs/Demo), uruchamia w tle zamienniki usług i uruchamia program pod Mono (pod xvfb-run, gdy nie ma ekranu).
set -e
cd "$(dirname "$0")/.."
dotnet build Meltalix.sln -v q -nologo
cd Meltalix/bin/Debug/net48
export MONO_IOMAP=all
mono ../../../../stubs/Demo/bin/Debug/net48/Meltalix.Demo.exe Meltalix.exe.config
# Zamienniki usług zewnętrznych (adresy w Meltalix.exe.config): w tle, kończą się razem z programem.
stubs=../../../../stubs
mono $stubs/StatusVat/bin/Debug/net48/Meltalix.Stubs.StatusVat.exe 8720 > stub-statusvat.log 2>&1 &
pids=$!
mono $stubs/Vies/bin/Debug/net48/Meltalix.Stubs.Vies.exe 8721 > stub-vies.log 2>&1 &
pids="$pids $!"
mono $stubs/SmsGateway/bin/Debug/net48/Meltalix.Stubs.SmsGateway.exe 8722 "$PWD/sms-wyslane.txt" > stub-sms.log 2>&1 &
pids="$pids $!"
trap 'kill $pids 2>/dev/null' EXIT
# Program pocztowy systemu: zamiennik (stubs/MailClient) dopisuje wiadomości mailto: do mailto-wyslane.txt.
export PATH="$(cd $stubs/MailClient && pwd):$PATH" MAILTO_OUTBOX="$PWD/mailto-wyslane.txt"
if [ -z "$DISPLAY" ]; then xvfb-run -a mono Meltalix.exe; else mono Meltalix.exe; fi
