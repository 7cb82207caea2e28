#!/usr/bin/env python3
"""Local replacement of the update service (the status XML and downloads of 008's Ves_Updater).

Stands in for the online update check of the program (Help menu and the daily check at start,
PVDBViewLoader.UpdateProgramAndDB -> UpdatePresenter -> Ves_Updater). GET /update/update.php
(download, version, db, DBDateTime in seconds since 1970, Language) answers the <Root> status XML
that Ves_Updater reads: Update when the version sent is older than the release offered below,
DBNew when the database date sent is older than the database offered, with their addresses, the
version number and a message saying what is offered. The database offered is the product
database package it builds at start: a database file of the program's format, made from the
default database's schema script (projects/QuareTix.DB/PV3/PVDB3.sql) with the manufacturer and PV
modules below dated DB_DATE, which the program's import (EntitiesAdapter.Import of an .sdf file)
takes over. GET /db/<name> serves it, /info a line on what is offered. No release installer is
served. Bound to 127.0.0.1:18084.
"""
import os
import sqlite3
import tempfile
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT = 18084
SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "..", "projects", "QuareTix.DB", "PV3", "PVDB3.sql")

PROGRAM = "QuareTix"  # the download= name of the program (CustomizationItem.ProgrammServerUpdateName)
RELEASE = "1.0.0.0"   # the release offered
DB_DATE = datetime(2024, 5, 1)
DB_NAME = "PVDB3_%s.sdf" % DB_DATE.strftime("%Y%m%d")

MAKER = "Sunfield Modules"
DEFAULT_MODULE = "PV module 250 W"  # the default module of the schema script, whose values the others take
# name, Pmpp W, Voc V, Isc A, Vmpp V, Impp A, cells, height mm, width mm, weight kg
MODULES = [
    ("SF 300 M", 300.0, 40.1, 9.75, 32.6, 9.20, 60, 1650.0, 992.0, 18.5),
    ("SF 360 M", 360.0, 48.2, 9.70, 39.3, 9.16, 72, 1956.0, 992.0, 22.0),
]


def guid(name):
    """A GUID for a record of the package, as the program stores GUIDs (Guid.ToByteArray)."""
    return uuid.uuid5(uuid.NAMESPACE_URL, "quaretix-update:" + name).bytes_le


def build_package(path):
    date = DB_DATE.strftime("%Y-%m-%d %H:%M:%S")
    db = sqlite3.connect(path)
    with open(SCHEMA, encoding="utf-8") as f:
        db.executescript(f.read())
    module_type = db.execute("SELECT ID FROM ProductTypeSet WHERE Name = 'PV module'").fetchone()[0]
    cell_type = db.execute("SELECT ID FROM PV_CellTypeSet WHERE CellType = 'Si monocrystalline'").fetchone()[0]
    default = db.execute("SELECT ID FROM Products WHERE Name = ?", (DEFAULT_MODULE,)).fetchone()[0]
    company = guid(MAKER)
    db.execute("INSERT INTO CompanySet (ID, IsUserDefined, Version, Name, ShortName, UpdatedAt, CreatedAt, CreatedBy)"
               " VALUES (?, 0, 1, ?, ?, ?, ?, ?)", (company, MAKER, MAKER.split()[0], date, date, PROGRAM))
    for name, p, voc, isc, vmpp, impp, cells, height, width, weight in MODULES:
        pid = guid(MAKER + "/" + name)
        db.execute("INSERT INTO Products (ID, Version, Name, CreatedBy, CreatedAt, UpdatedBy, UpdatedAt, IsUserDefined,"
                   " ShortName, Discontinued, IsCorrupted, Description, CompanyID, ProductTypeID)"
                   " VALUES (?, 1, ?, ?, ?, ?, ?, 0, ?, 0, 0, ?, ?, ?)",
                   (pid, name, PROGRAM, date, PROGRAM, date, name, "%s %s, %d W" % (MAKER, name, p), company, module_type))
        # The default module's record in its units, with this module's values; its coefficients and
        # part-load values (at G2) in proportion to them.
        db.execute("CREATE TEMP TABLE module AS SELECT * FROM Products_PVModule WHERE ID = ?", (default,))
        db.execute("UPDATE module SET ID = ?, SpecifiedOutputPower = ?, ModuleEfficiency = ?, Height = ?, Width = ?,"
                   " VoltageCoefficient = VoltageCoefficient * ? / OpenCircuitVoltage, Uoc2 = Uoc2 * ? / OpenCircuitVoltage,"
                   " CurrentCoefficient = CurrentCoefficient * ? / ShortCircuitCurrent, Isc2 = Isc2 * ? / ShortCircuitCurrent,"
                   " Umpp2 = Umpp2 * ? / MPP_Voltage, Impp2 = Impp2 * ? / MPP_Current, OpenCircuitVoltage = ?,"
                   " ShortCircuitCurrent = ?, MPP_Voltage = ?, MPP_Current = ?, Weight = ?, CellCount = ?, PV_CellTypeID = ?",
                   (pid, p, p / (height * width / 1000.0), height, width, voc, voc, isc, isc, vmpp, impp, voc, isc, vmpp,
                    impp, weight, cells, cell_type))
        db.execute("INSERT INTO Products_PVModule SELECT * FROM module")
        db.execute("DROP TABLE module")
    db.commit()
    db.close()
    with open(path, "rb") as f:
        return f.read()


def version(text):
    try:
        return tuple(int(part) for part in text.strip().split("."))
    except ValueError:
        return ()


def status(q, base):
    """The <Root> status XML for the request's parameters."""
    arg = lambda name: (q.get(name) or [""])[0]
    root = ET.Element("Root")
    known = arg("download") == PROGRAM
    try:
        db_sent = int(arg("DBDateTime"))
    except ValueError:
        db_sent = 0
    db_new = known and db_sent < int((DB_DATE - datetime(1970, 1, 1)).total_seconds())
    update = known and version(arg("version")) < version(RELEASE)
    if not known:
        message = "No updates for " + arg("download")
    elif update or db_new:
        message = " ".join(filter(None, [
            "Release %s." % RELEASE if update else "",
            "Database of %s: %s, %d PV modules." % (DB_DATE.date().isoformat(), MAKER, len(MODULES)) if db_new else ""]))
    else:
        message = ""
    for name, value in [("DBNew", str(db_new)), ("Update", str(update)),
                        ("URL", "%s/release/%s-%s.exe" % (base, PROGRAM, RELEASE)), ("DBURL", "%s/db/%s" % (base, DB_NAME)),
                        ("VersionNr", RELEASE), ("VersionInfoURL", "%s/info?Language=%s" % (base, arg("Language"))),
                        ("Nachricht", message)]:
        ET.SubElement(root, name).text = value
    return ET.tostring(root, encoding="utf-8", xml_declaration=True)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        base = "http://" + (self.headers.get("Host") or "127.0.0.1:%d" % PORT)
        if url.path.endswith("/update.php"):
            self.reply(200, status(parse_qs(url.query), base), "text/xml; charset=utf-8")
        elif url.path == "/db/" + DB_NAME:
            self.reply(200, PACKAGE, "application/octet-stream")
        elif url.path == "/info":
            self.reply(200, ("%s %s, database of %s\n" % (PROGRAM, RELEASE, DB_DATE.date().isoformat())).encode(), "text/plain")
        else:
            self.reply(404, b"not found", "text/plain")

    def reply(self, status_code, body, content_type):
        self.send_response(status_code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    with tempfile.TemporaryDirectory() as folder:
        PACKAGE = build_package(os.path.join(folder, DB_NAME))
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
