#!/usr/bin/env bash
# Starts one of the two programs in the current folder, which holds its data files:
#   start.sh drp   - Disaster Recovery Plan generator
#   start.sh bcp   - Business Continuity Plan generator
# It builds the suite when no build is there yet, and uses Xvfb when there is no display.
set -u
top=$(cd "$(dirname "$0")" && pwd)
case "${1:-}" in
    drp) exe=$top/Disaster_Recovery_Plan/bin/Debug/net48/DisasterRecoveryPlan.exe ;;
    bcp) exe=$top/Business_Continuity_Plan/bin/Debug/net48/BusinessContinuityPlan.exe ;;
    *) echo "usage: $0 drp|bcp" >&2; exit 2 ;;
esac
[ -f "$exe" ] || dotnet build "$top/PlanningSuite.slnx" -nologo -v q || exit 1
mkdir -p "$HOME/Desktop"
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe"; else exec xvfb-run -a mono "$exe"; fi
