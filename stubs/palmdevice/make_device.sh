#!/bin/bash
# Stand-in for the handheld (Palm webOS) device the program syncs with (frmPalmSyncAssist,
# frmWait's SearchPalmDevice / PalmDeviceRetrieveStats / PalmDeviceSync): lays out a device
# folder with palmos/, ringtones/ and wallpapers/ and the companion app's SQLite database
#   .app-storage/file_.var.usr.palm.applications.com.jalvato.studyprofpocket_0/0000000000000001.db
# with the tables flashcards and units (read by column position, unique ids "sp3_<id>").
# The program writes StudyProfPocket/studyprofdata.xml and StudyProfPocket/media/ itself.
#
# Usage: make_device.sh DEVICE_DIR [cardbasedata.db]
#   With the user's cardbasedata.db (the card base's XML DataSet file) the device gets a row
#   for each of its cards (FlashCards.UniqueID) and units (Units.ID); without it, a few rows
#   with made-up ids. Device stats differ from the local ones: every other card has a folder
#   drop of just now (the device's stats are newer), the others one in 2010 (the local ones are).
# An existing database in DEVICE_DIR is replaced.
#
# The program looks for the device among the logical drives, which under Mono are mount points,
# and the code's backslash paths need MONO_IOMAP=all. To make DEVICE_DIR a drive (as root):
#   mkdir -p /mnt/palmdevice && mount --bind DEVICE_DIR /mnt/palmdevice
set -e

if [ -z "$1" ]; then
    echo "usage: $0 DEVICE_DIR [cardbasedata.db]" >&2
    exit 1
fi
if [ -n "$2" ] && [ ! -f "$2" ]; then
    echo "no such file: $2" >&2
    exit 1
fi

python3 - "$1" "$2" <<'EOF'
import os, sys, time, uuid, sqlite3
import xml.etree.ElementTree as ET

device, cardbase = sys.argv[1], sys.argv[2]
appdir = os.path.join(device, ".app-storage",
                      "file_.var.usr.palm.applications.com.jalvato.studyprofpocket_0")
for d in ("palmos", "ringtones", "wallpapers"):
    os.makedirs(os.path.join(device, d), exist_ok=True)
os.makedirs(appdir, exist_ok=True)

def local(tag):
    return tag.rsplit("}", 1)[-1]

def rows(root, table, key):
    out = []
    for el in root.iter():
        if local(el.tag) != table:
            continue
        row = {local(c.tag): (c.text or "") for c in el}
        if row.get(key):
            out.append(row)
    return out

if cardbase:
    root = ET.parse(cardbase).getroot()
    cards = rows(root, "FlashCards", "UniqueID")
    units = rows(root, "Units", "ID")
else:
    cards = [{"UniqueID": str(uuid.uuid4()), "Title": "Device card %d" % n, "Folder": str(n % 4),
              "FailCount": "0", "Marked": "false", "UnitsFingerPrint": "<1>"} for n in range(1, 5)]
    units = [{"ID": "1", "Name": "Device unit 1", "Description": ""},
             {"ID": "2", "Name": "Device unit 2", "Description": ""}]

def to_int(s, default=0):
    try:
        return int(s)
    except (TypeError, ValueError):
        return default

now = int(time.time()) - 60
old = 1262347200  # 2010-01-01 12:00 GMT
db = os.path.join(appdir, "0000000000000001.db")
if os.path.exists(db):
    os.remove(db)
con = sqlite3.connect(db)
# Column order matters: the program reads flashcards by position (0 id, 1 uniqueid, 4 cardfolder,
# 5 failcount, 6 datefolderdropping, 8 datedue, 14 flagged) and units by position (1 uniqueid).
con.execute("""CREATE TABLE flashcards (
    id INTEGER PRIMARY KEY,
    uniqueid TEXT NOT NULL,
    title TEXT,
    creator TEXT,
    cardfolder INTEGER,
    failcount INTEGER,
    datefolderdropping INTEGER,
    datemodification INTEGER,
    datedue INTEGER,
    unitfingerprint TEXT,
    bidirectional INTEGER,
    backgroundcolor TEXT,
    html_front TEXT,
    html_back TEXT,
    flagged INTEGER)""")
con.execute("""CREATE TABLE units (
    id INTEGER PRIMARY KEY,
    uniqueid TEXT NOT NULL,
    name TEXT,
    description TEXT)""")

for n, c in enumerate(cards):
    folder = to_int(c.get("Folder"))
    folder = folder + 1 if folder < 9 else 8
    dropped = now if n % 2 == 0 else old
    fingerprint = ",".join(p for p in c.get("UnitsFingerPrint", "").replace("<", "").split(">") if p)
    con.execute("INSERT INTO flashcards VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                (n + 1, "sp3_" + c["UniqueID"], c.get("Title", ""), c.get("Creator", ""),
                 folder, to_int(c.get("FailCount")) + 1, dropped, dropped,
                 dropped + folder * 86400, fingerprint,
                 1 if c.get("Bidirectional", "").lower() == "true" else 0,
                 c.get("BackgroundColor", "") or "#FFFFFF", "", "",
                 0 if c.get("Marked", "").lower() == "true" else 1))
for n, u in enumerate(units):
    con.execute("INSERT INTO units VALUES (?,?,?,?)",
                (n + 1, "sp3_" + u["ID"], u.get("Name", ""), u.get("Description", "")))
con.commit()
con.close()
print("device: %s\ndatabase: %s\n%d cards, %d units" % (device, db, len(cards), len(units)))
EOF
