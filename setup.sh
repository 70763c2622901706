#!/usr/bin/env bash
# Installs what the program and its tests use when it is missing, and starts CUPS with a PDF
# printer named PDF as the default (Mono refuses even a print preview without a printer).
set -e
export PATH="$PATH:/usr/sbin:/sbin"
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || missing="$missing libgdiplus"
command -v xvfb-run >/dev/null || missing="$missing xvfb xauth"
command -v cupsd >/dev/null || missing="$missing cups"
[ -e /usr/lib/cups/backend/cups-pdf ] || missing="$missing printer-driver-cups-pdf"
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    cupsd
    for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
