#!/usr/bin/env python3
"""Remakes Resources/DB/H1.bytes from data/H1.sql: builds the SQLite file and zips it as the one entry "H1",
the form the game's update flow copies to persistentDataPath/H1.xx and unpacks to persistentDataPath/H1."""
import os, sqlite3, tempfile, zipfile

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
with tempfile.TemporaryDirectory() as tmp:
    db = os.path.join(tmp, "H1")
    con = sqlite3.connect(db)
    con.executescript(open(os.path.join(root, "data", "H1.sql"), encoding="utf-8").read())
    con.commit()
    con.close()
    out = os.path.join(root, "Resources", "DB", "H1.bytes")
    os.makedirs(os.path.dirname(out), exist_ok=True)
    with zipfile.ZipFile(out, "w", zipfile.ZIP_DEFLATED) as z:
        z.writestr(zipfile.ZipInfo("H1", date_time=(2000, 1, 1, 0, 0, 0)), open(db, "rb").read(), zipfile.ZIP_DEFLATED)
