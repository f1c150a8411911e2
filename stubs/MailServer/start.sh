#!/usr/bin/env bash
# Starts the stand-in for the mail server that LanmeTec's SendMailHelper sends through (plain SMTP, the host and
# port that SysConfiguration.ini's [Mail] Host and Port name): Debian's python3-aiosmtpd with its Mailbox handler
# accepts each mail and keeps it whole, attachments included, as one file in the maildir folder (under its new/).
# Usage: start.sh [port] [folder], or MAIL_PORT / MAIL_DIR; defaults 2525 and stubs/MailServer/mailbox.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"
port="${1:-${MAIL_PORT:-2525}}"
folder="${2:-${MAIL_DIR:-$dir/mailbox}}"
echo "mail server: 127.0.0.1:$port, mailbox $folder"
exec /usr/bin/python3 -m aiosmtpd -n -l "127.0.0.1:$port" -c aiosmtpd.handlers.Mailbox "$folder"
