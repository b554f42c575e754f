#!/bin/bash
# Installs what the build, the tests and the start need (Debian, as root). Safe to run again.
set -e
need=""
for p in mono-devel xvfb xauth cups printer-driver-cups-pdf; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
# Mono's PageSettings.Margins needs an installed printer: the report windows set margins.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
if ! lpstat -d 2>/dev/null | grep -q "system default destination:"; then
  lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null \
    || lpadmin -p PDF -v cups-pdf:/ -E
  lpadmin -d PDF
fi
