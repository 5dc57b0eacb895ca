#!/usr/bin/env bash
# Starts the PACS stand-in (Orthanc, AE MVTEST, 127.0.0.1:104) on a fresh storage folder, waits until it
# answers a C-ECHO, stores the sample instances (dcmtk dumps in samples/) into it and prints Orthanc's pid.
set -e
here=$(cd "$(dirname "$0")" && pwd)
export PACS_STORAGE=$(mktemp -d)
Orthanc "$here/orthanc.json" > "$PACS_STORAGE/orthanc.log" 2>&1 &
pid=$!
for i in $(seq 100); do echoscu -aec MVTEST 127.0.0.1 104 2> /dev/null && break; sleep 0.2; done
for f in "$here"/samples/*.dump; do dump2dcm -q "$f" "$PACS_STORAGE/$(basename "$f" .dump).dcm"; done
storescu -aec MVTEST 127.0.0.1 104 "$PACS_STORAGE"/*.dcm
echo $pid
