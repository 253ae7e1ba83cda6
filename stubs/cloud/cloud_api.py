# Stand-in for the vendor's cloud API and software download store, serving on 127.0.0.1 only what DorreLix calls (python3 stdlib).
"""
Usage: python3 cloud_api.py PORT [DATA_DIR] [--blob-endpoint URL]

Answers, under /api/ (the program's CloudApiBaseUrl setting points here):
  GET  /api/ApiConfig/ApiKey          the API key the program then sends as x-api-key on every call below
  POST /api/License/Validate          LicenseRequest -> LicenseResponse; always refuses (Status "Invalid",
                                      no expiry, no offline use); no licence is ever issued
  GET  /api/MetaSettings              MetaSettingsModel: blob storage on Azurite, latest versions, links
  POST /api/OfflineSync               OfflineSyncRequest -> OfflineSyncResponse; stores each record
  GET  /api/StringMessage/HelloUsers?userName=NAME
                                      ApiModels (Message, Status, Timestamp): greeting for the user
and outside /api/ (the CloudStoreBaseUrl and VendorWebsiteUrl settings point here):
  GET  /erpdownloads/ERP.zip          the program's package ("check for updates" downloads it)
  GET  /reportdownloads/Reporting.zip the reporting setup package
  GET  /home, /pages/NAME             the vendor's web pages the program opens or probes

DATA_DIR (default: a fresh temporary folder) holds the API key, what the program posted
(offline-sync.jsonl, license-requests.jsonl), the last ERP version the program reported, and an
optional settings.json whose keys replace MetaSettingsModel fields (read on every request), e.g.
{"SoftwareNewVersion_InternalCheck": "9.0.0.0"}. Without it both version fields are the ERP
version the program itself last reported.
"""

import base64
import datetime
import email.utils
import hashlib
import hmac
import io
import json
import os
import secrets
import sys
import tempfile
import threading
import time
import urllib.error
import urllib.parse
import urllib.request
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

# Azurite's documented development-storage account (its built-in default, not a secret).
AZURITE_ACCOUNT = "devstoreaccount1"
AZURITE_KEY = "Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw=="
SYNC_CONTAINER = "dorrelix-sync"

PAGES = {
    "about-us": "About us",
    "privacy-policy": "Privacy policy",
    "terms-and-conditions": "Terms and conditions",
    "contact-us": "Contact us",
    "license-upgrade": "Licence upgrade",
    "blog": "Blog",
    "features": "Software features",
    "hello-users": "Hello users",
}


def utc_now():
    return datetime.datetime.now(datetime.timezone.utc).strftime("%Y-%m-%dT%H:%M:%S.%fZ")


class CloudState:
    def __init__(self, port, data_dir, blob_endpoint):
        self.port = port
        self.data_dir = data_dir
        self.blob_endpoint = blob_endpoint.rstrip("/")
        self.lock = threading.Lock()
        os.makedirs(data_dir, exist_ok=True)
        key_file = self.path("apikey.txt")
        if not os.path.exists(key_file):
            with open(key_file, "w") as f:
                f.write(secrets.token_hex(24))
        with open(key_file) as f:
            self.api_key = f.read().strip()

    def path(self, name):
        return os.path.join(self.data_dir, name)

    def read_json(self, name, default):
        try:
            with open(self.path(name), encoding="utf-8") as f:
                return json.load(f)
        except (OSError, ValueError):
            return default

    def append_record(self, name, record):
        with self.lock:
            with open(self.path(name), "a", encoding="utf-8") as f:
                f.write(json.dumps(record) + "\n")
            with open(self.path(name), encoding="utf-8") as f:
                return sum(1 for _ in f)

    def note_erp_version(self, version):
        if version:
            with self.lock:
                with open(self.path("erp-version.txt"), "w") as f:
                    f.write(str(version))

    def erp_version(self):
        try:
            with open(self.path("erp-version.txt")) as f:
                return f.read().strip()
        except OSError:
            return ""

    def base_url(self):
        return "http://127.0.0.1:%d" % self.port

    def meta_settings(self):
        base = self.base_url()
        version = self.erp_version()
        settings = {
            "AzureBlobConnectionString": "DefaultEndpointsProtocol=http;AccountName=%s;AccountKey=%s;BlobEndpoint=%s;"
            % (AZURITE_ACCOUNT, AZURITE_KEY, self.blob_endpoint),
            "AzurSyncContainerName": SYNC_CONTAINER,
            "SoftwareNewVersion_StartingCheck": version,
            "SoftwareNewVersion_InternalCheck": version,
            "CompanyCopyRightMessage": "Copyright %d DorreLix cloud stand-in" % datetime.date.today().year,
            "HelloUsersLink": base + "/pages/hello-users",
            "AboutUsLink": base + "/pages/about-us",
            "PrivacyPolicyLink": base + "/pages/privacy-policy",
            "TermsAndConditionsLink": base + "/pages/terms-and-conditions",
            "ContactUsLink": base + "/pages/contact-us",
            "SoftwareDownloadLink": base + "/erpdownloads/ERP.zip",
            "LicenseUpgradeLink": base + "/pages/license-upgrade",
            "SoftwareBlogPageLink": base + "/pages/blog",
            "SoftwareFeaturesPageLink": base + "/pages/features",
        }
        overrides = self.read_json("settings.json", {})
        if isinstance(overrides, dict):
            settings.update({k: v for k, v in overrides.items() if k in settings})
        return settings

    def package(self, name):
        """A small zip of the stand-in's own file, served as a download package."""
        buf = io.BytesIO()
        with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
            z.write(os.path.abspath(__file__), "cloud_api.py")
            z.writestr("README.txt", "%s package from the DorreLix cloud stand-in, version %s\n"
                       % (name, self.meta_settings()["SoftwareNewVersion_InternalCheck"] or "unknown"))
        return buf.getvalue()


def azurite_request(state, method, resource, query):
    """Signs a request with Shared Key for Azurite's development account and sends it."""
    url = "%s/%s?%s" % (state.blob_endpoint, resource, urllib.parse.urlencode(query))
    date = email.utils.formatdate(usegmt=True)
    version = "2021-12-02"
    canon_res = "/%s/%s/%s" % (AZURITE_ACCOUNT, AZURITE_ACCOUNT, resource)
    for k in sorted(query):
        canon_res += "\n%s:%s" % (k.lower(), query[k])
    ctype = "application/octet-stream"
    to_sign = "\n".join([method, "", "", "", "", ctype, "", "", "", "", "", "",
                         "x-ms-date:" + date, "x-ms-version:" + version, canon_res])
    sig = base64.b64encode(hmac.new(base64.b64decode(AZURITE_KEY), to_sign.encode("utf-8"),
                                    hashlib.sha256).digest()).decode()
    req = urllib.request.Request(url, data=b"" if method == "PUT" else None, method=method, headers={
        "x-ms-date": date, "x-ms-version": version, "Content-Type": ctype,
        "Authorization": "SharedKey %s:%s" % (AZURITE_ACCOUNT, sig)})
    try:
        with urllib.request.urlopen(req, timeout=10) as r:
            return r.status
    except urllib.error.HTTPError as e:
        return e.code


def ensure_container(state):
    """The vendor's storage has its sync container; make it on Azurite (201 made, 409 there)."""
    for _ in range(30):
        try:
            code = azurite_request(state, "PUT", SYNC_CONTAINER, {"restype": "container"})
            if code in (201, 409):
                log("blob container %s ready on %s" % (SYNC_CONTAINER, state.blob_endpoint))
                return
            log("creating blob container answered %s" % code)
        except OSError:
            pass
        time.sleep(1)
    log("blob storage at %s did not answer: uploads will fail" % state.blob_endpoint)


def log(msg):
    sys.stderr.write("[cloud] %s\n" % msg)
    sys.stderr.flush()


class Handler(BaseHTTPRequestHandler):
    server_version = "DorreLixCloudStandIn/1"
    state = None  # set in main

    def log_message(self, fmt, *args):
        log("%s %s" % (self.address_string(), fmt % args))

    def send_json(self, code, obj):
        body = json.dumps(obj).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def send_bytes(self, code, body, ctype):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def route(self):
        url = urllib.parse.urlsplit(self.path)
        return url.path.rstrip("/").lower(), urllib.parse.parse_qs(url.query)

    def api_key_ok(self):
        if self.headers.get("x-api-key") == self.state.api_key:
            return True
        self.send_json(401, {"Message": "Missing or wrong x-api-key", "Status": "Unauthorized",
                             "Timestamp": utc_now()})
        return False

    def read_body(self):
        length = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(length) if length else b""
        try:
            data = json.loads(raw.decode("utf-8-sig") or "null")
        except ValueError:
            return None
        return data if isinstance(data, dict) else None

    def do_GET(self):
        path, query = self.route()
        st = self.state
        if path == "/api/apiconfig/apikey":
            self.send_json(200, {"apiKey": st.api_key, "status": "Success", "timestamp": utc_now()})
        elif path == "/api/metasettings":
            if self.api_key_ok():
                self.send_json(200, st.meta_settings())
        elif path == "/api/stringmessage/hellousers":
            if self.api_key_ok():
                name = (query.get("userName") or query.get("username") or [""])[0].strip()
                hour = datetime.datetime.now().hour
                part = "morning" if hour < 12 else "afternoon" if hour < 17 else "evening"
                message = "Good %s, %s! Welcome back to DorreLix." % (part, name) if name else \
                    "Good %s! Welcome back to DorreLix." % part
                self.send_json(200, {"Message": message, "Status": "Success", "Timestamp": utc_now()})
        elif path in ("/erpdownloads/erp.zip", "/reportdownloads/reporting.zip"):
            self.send_bytes(200, st.package(os.path.basename(path)), "application/zip")
        elif path in ("", "/home") or (path.startswith("/pages/") and path[7:] in PAGES):
            title = PAGES.get(path[7:], "DorreLix")
            page = "<!DOCTYPE html><html><head><title>%s</title></head><body><h1>%s</h1>" \
                   "<p>Served by the DorreLix cloud stand-in.</p></body></html>" % (title, title)
            self.send_bytes(200, page.encode("utf-8"), "text/html; charset=utf-8")
        else:
            self.send_json(404, {"Message": "Not found: " + self.path, "Status": "NotFound",
                                 "Timestamp": utc_now()})

    do_HEAD = do_GET

    def do_POST(self):
        path, _ = self.route()
        st = self.state
        if path == "/api/license/validate":
            if not self.api_key_ok():
                return
            req = self.read_body() or {}
            st.note_erp_version(req.get("ERPVersion"))
            st.append_record("license-requests.jsonl", dict(req, ReceivedAt=utc_now()))
            # Every request is refused: no licence id, no expiry date, no offline use.
            self.send_json(200, {
                "LicenseId": None,
                "CompanyId": req.get("CompanyId"),
                "DeviceId": req.get("DeviceId"),
                "Status": "Invalid",
                "Message": "License refused: this device has no licence.",
                "ExpiryDate": "0001-01-01T00:00:00",
                "AllowOffline": False,
                "ServerTime": utc_now(),
                "Fingerprint": req.get("Fingerprint"),
            })
        elif path == "/api/offlinesync":
            if not self.api_key_ok():
                return
            req = self.read_body()
            if not req or not req.get("DeviceId"):
                self.send_json(400, {"Success": False, "Message": "Sync record needs a DeviceId.",
                                     "ServerTime": utc_now()})
                return
            st.note_erp_version(req.get("ERPVersion"))
            count = st.append_record("offline-sync.jsonl", dict(req, ReceivedAt=utc_now()))
            self.send_json(200, {"Success": True,
                                 "Message": "Sync record %d stored for device %s (%s)."
                                            % (count, req["DeviceId"], req.get("LastAction") or ""),
                                 "ServerTime": utc_now()})
        else:
            self.send_json(404, {"Message": "Not found: " + self.path, "Status": "NotFound",
                                 "Timestamp": utc_now()})


def main(argv):
    args = [a for a in argv if not a.startswith("--")]
    blob = "http://127.0.0.1:10000/" + AZURITE_ACCOUNT
    if "--blob-endpoint" in argv:
        i = argv.index("--blob-endpoint")
        blob = argv[i + 1]
        args.remove(blob)
    if not args:
        sys.exit(__doc__)
    port = int(args[0])
    data_dir = args[1] if len(args) > 1 else tempfile.mkdtemp(prefix="dorrelix-cloud-")
    state = CloudState(port, data_dir, blob)
    Handler.state = state
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    ensure_container(state)
    log("serving on %s/api/ (data in %s)" % (state.base_url(), data_dir))
    server.serve_forever()


if __name__ == "__main__":
    main(sys.argv[1:])
