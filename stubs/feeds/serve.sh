#!/bin/bash
# Stand-in for the program's feed servers (update feed and news feed): serves the files in
# www/ on http://127.0.0.1:8731/ (update.xml, news.xml, setup.exe, news pages).
# Runs in the foreground; background it yourself, e.g.  bash stubs/feeds/serve.sh &
# serve.py does the serving; it also keeps the error reports the program sends, in reports.txt.
cd "$(dirname "$0")" || exit 1
exec python3 serve.py
