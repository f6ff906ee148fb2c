#!/usr/bin/env bash
# Stands in for the studio's printer: Debian's PDF printer (cups with cups-pdf). Starts cupsd when it isn't running,
# adds the printer "PDF" (cups-pdf) and makes it the default, so every print and print preview of the program has an
# installed printer. Printed jobs land as PDF files in ~/PDF of the user who printed. The program prints its pages
# as pictures, so each PDF is then read back as a person reads the paper (ocr.sh) and gets the text it shows.
# Run as root:  stubs/Printer/pdf-printer.sh
set -eu
here=$(cd "$(dirname "$0")" && pwd)
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
sed -i "s|^#\?PostProcessing.*|PostProcessing $here/ocr.sh|" /etc/cups/cups-pdf.conf
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
