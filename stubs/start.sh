#!/bin/sh
# Start programu z tym, czego potrzebuje ze stubs/: buduje rozwiązanie, zakłada bazę demonstracyjną
# (stubs/Demo) i uruchamia program pod Mono (pod xvfb-run, gdy nie ma ekranu).
set -e
cd "$(dirname "$0")/.."
dotnet build Meltalix.sln -v q -nologo
cd Meltalix/bin/Debug/net48
export MONO_IOMAP=all
mono ../../../../stubs/Demo/bin/Debug/net48/Meltalix.Demo.exe Meltalix.exe.config
# zamiennik usługi e-ZLA (port z EZlaUrl w Meltalix.exe.config); działa w tle do zamknięcia
mono ../../../../stubs/EZla/bin/Debug/net48/EZla.Stubs.exe 8740 &
# zamiennik e-Nadawcy Poczty Polskiej (port z ENadawcaUrl), też w tle
mono ../../../../stubs/ENadawca/bin/Debug/net48/Meltalix.Stubs.ENadawca.exe 8750 >ENadawca.log 2>&1 &
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono Meltalix.exe; else exec mono Meltalix.exe; fi
