#!/usr/bin/env python3
"""Local replacement of the GeoNames web service (postalCodeSearchJSON).

Stands in for the postal code search that 003's GeoNamesClient (city and state in FormAnschrift)
and 008's GeoServices (NEC temperatures) call. It searches the small table of postal codes below
by the query parameters and answers in GeoNames' JSON form. Bound to 127.0.0.1:18082.
"""
import json
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT = 18082

# country, postal code, place, admin code 1, admin name 1, admin code 2, admin name 2, lat, lng
POSTAL_CODES = [
    ("US", "94103", "San Francisco", "CA", "California", "075", "San Francisco", 37.7725, -122.4147),
    ("US", "85004", "Phoenix", "AZ", "Arizona", "013", "Maricopa", 33.4515, -112.0686),
    ("US", "10001", "New York", "NY", "New York", "061", "New York", 40.7484, -73.9967),
    ("US", "80202", "Denver", "CO", "Colorado", "031", "Denver", 39.7491, -104.9946),
    ("DE", "10115", "Berlin", "BE", "Berlin", "00", "Berlin, Stadt", 52.5323, 13.3846),
    ("DE", "80331", "München", "BY", "Bayern", "091", "Oberbayern", 48.1372, 11.5755),
    ("AT", "1010", "Wien", "09", "Wien", "900", "Wien", 48.2077, 16.3705),
]


def search(q):
    """Filters the table as the service does; without a postal code or place name it is an error."""
    arg = lambda name: (q.get(name) or [""])[0]
    code, code_sw = arg("postalcode"), arg("postalcode_startsWith")
    place, place_sw = arg("placename").lower(), arg("placename_startsWith").lower()
    if not (code or code_sw or place or place_sw):
        return {"status": {"message": "missing parameter postalcode or placename", "value": 14}}
    countries = [c.upper() for c in arg("country").split(",") if c]
    rows = [r for r in POSTAL_CODES
            if (not code or r[1] == code) and r[1].startswith(code_sw)
            and (not place or r[2].lower() == place) and r[2].lower().startswith(place_sw)
            and (not countries or r[0] in countries)]
    bias = arg("countryBias").upper()
    rows.sort(key=lambda r: r[0] != bias)
    max_rows = int(arg("maxRows") or 10)
    short = arg("style").upper() == "SHORT"
    result = []
    for c, pc, name, a1, n1, a2, n2, lat, lng in rows[:max_rows]:
        item = {"postalCode": pc, "placeName": name, "countryCode": c, "lat": lat, "lng": lng}
        if not short:
            item.update(adminCode1=a1, adminName1=n1, adminCode2=a2, adminName2=n2)
        result.append(item)
    return {"postalCodes": result}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path.rstrip("/").endswith("postalCodeSearchJSON"):
            body, status = json.dumps(search(parse_qs(url.query))).encode("utf-8"), 200
        else:
            body, status = b'{"status":{"message":"unknown service","value":13}}', 404
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
