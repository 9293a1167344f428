#!/bin/sh
# Stand-in for the maker's program update server (which can't be had). It serves the version list
# MynumberMgmtTool.xml and the files it lists over HTTP on 127.0.0.1, with Python's http.server.
#   newer/     a list naming files newer than the installed ones (FendevioUpdate2.exe, MynumberKanri1.pdf)
#   uptodate/  a list naming only versions equal to the installed ones
# Usage: stubs/update-server/serve.sh [port]        (default 8780, the tool's built-in server URL)
# Then start the tool with  ServerURL=http://127.0.0.1:<port>/newer/   (or .../uptodate/)
cd "$(dirname "$0")" || exit 1
exec python3 -m http.server "${1:-8780}" --bind 127.0.0.1
