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
if [ -z "$DISPLAY" ]; then exec xvfb-run -a mono Meltalix.exe; else exec mono Meltalix.exe; fi
# Zamiennik usługi fakturowania online (MeltalixLite, adres w MeltalixServiceUrl), zamykany po wyjściu z programu.
mono ../../../../stubs/MeltalixLite/bin/Debug/net48/Meltalix.Stubs.MeltalixLite.exe 8710 >MeltalixLite.log 2>&1 &
trap "kill $! 2>/dev/null" EXIT
# rejestry publiczne dla dokumentów KRS (GUS BIR, CRBR, NBP) na porcie z App.config
mono ../../../../stubs/Rejestry/bin/Debug/net48/Meltalix.Stubs.Rejestry.exe 8730 &
rejestry=$!
trap 'kill $rejestry' EXIT
if [ -z "$DISPLAY" ]; then xvfb-run -a mono Meltalix.exe; else mono Meltalix.exe; fi
