#!/bin/sh
# Starts what the program needs on this machine: MariaDB with the schema loaded (db/schema.sql
# changes nothing that is already there) and, where no printer is set up, the printer's stand-in:
# CUPS with the CUPS-PDF printer as the default, which writes each printed job as a PDF under ~/PDF.
set -e
service mariadb status >/dev/null 2>&1 || service mariadb start
mysql < "$(dirname "$0")/../db/schema.sql"
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
if ! lpstat -d 2>/dev/null | grep -q "destination:"; then
	lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd -E
	lpadmin -d PDF
fi
