#!/usr/bin/env python3
"""Stand-in for the university's campus servers, on one HTTP port (127.0.0.1:8790, or the first argument).

Every page is computed from campus.json beside this file and from the request:
- student information system (OBYS): POST /obys/login checks the number and password, opens a session
  (cookie OBYSSESSION) and a token, and answers the account as JSON; /obys/grades, /obys/schedule,
  /obys/teachers and /obys/menu answer only inside that session;
- learning system ("Ege Ders"): /egeders/?token=T shows a login form (organization, username, password);
  POST /egeders/login?token=T with the token's student opens its own session (cookie EGEDERSSESSION), after
  which /egeders/?token=T shows the student's courses;
- mail: /mail/ shows the inbox of the OBYS session's student;
- dining halls: /dining/1-3, /dining/2 and /dining/district show their menus to a valid token;
- library site: /library/ with its pictures under /library/img/;
- announcements site: /duyuru/ lists the announcements; /duyuru/m-... shows one.
A wrong password, token or missing session is refused.
"""
import base64, html, json, os, re, secrets, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from http.cookies import SimpleCookie
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, "campus.json"), encoding="utf-8") as data_file:
    DATA = json.load(data_file)
STUDENTS = {student["number"]: student for student in DATA["students"]}
obys_sessions, tokens, egeders_sessions = {}, {}, {}


def page(title, body):
    return ("<!DOCTYPE html><html><head><meta charset='utf-8'><title>%s</title></head><body><h1>%s</h1>%s</body></html>"
            % (html.escape(title), html.escape(title), body))


def table(columns, rows):
    cells = lambda tag, row: "<tr>" + "".join("<%s>%s</%s>" % (tag, html.escape(value), tag) for value in row) + "</tr>"
    return "<table>" + cells("th", columns) + "".join(cells("td", row) for row in rows) + "</table>"


SCHEDULE = ["Gün", "Saat", "Ders", "Derslik"]
TEACHERS = ["Ders", "Öğretim Görevlisi", "Mail Adresi"]


def teachers(student):
    return [[course[1], course[2], course[3]] for course in student["courses"]]


class Campus(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type="text/html; charset=utf-8", cookie=None):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        if cookie:
            self.send_header("Set-Cookie", cookie)
        self.end_headers()
        self.wfile.write(data)

    def refuse(self, why):
        self.answer(403, page("Erişim reddedildi", "<p>%s</p>" % html.escape(why)))

    def cookie(self, name):
        cookies = SimpleCookie(self.headers.get("Cookie", ""))
        return cookies[name].value if name in cookies else None

    def route(self):
        url = urlsplit(self.path)
        path = re.sub("/+", "/", url.path)
        query = {key: values[0] for key, values in parse_qs(url.query).items()}
        form = {}
        if self.command == "POST":
            length = int(self.headers.get("Content-Length", 0))
            form = {key: values[0] for key, values in parse_qs(self.rfile.read(length).decode("utf-8")).items()}
        return path, query, form

    def do_GET(self):
        self.handle_request()

    def do_POST(self):
        self.handle_request()

    def handle_request(self):
        path, query, form = self.route()
        student = STUDENTS.get(obys_sessions.get(self.cookie("OBYSSESSION")))
        token_student = STUDENTS.get(tokens.get(query.get("token")))
        if path == "/obys/login" and self.command == "POST":
            self.obys_login(form)
        elif path.startswith("/obys/"):
            if not student:
                return self.refuse("OBYS oturumu bulunamadı.")
            if path == "/obys/grades":
                self.answer(200, page("Not Görüntüleme", table(["Ders Kodu", "Ders", "Harf Notu"], [[c[0], c[1], c[4]] for c in student["courses"]])))
            elif path == "/obys/schedule":
                self.answer(200, page("Haftalık Ders Programı", table(SCHEDULE, student["schedule"])))
            elif path == "/obys/teachers":
                self.answer(200, page("Öğretim Görevlilerinin Mail Adresleri", table(TEACHERS, teachers(student))))
            elif path == "/obys/menu":
                self.answer(200, page("OBYS Servisleri", "<p>%s %s</p><ul><li><a href='/obys/grades'>Not Görüntüleme</a></li>"
                                      "<li><a href='/obys/schedule'>Haftalık Ders Programı</a></li>"
                                      "<li><a href='/obys/teachers' target='_blank'>Öğretim Görevlilerinin Mail Adresleri</a></li></ul>"
                                      % (html.escape(student["firstName"]), html.escape(student["lastName"]))))
            else:
                self.answer(404, page("Bulunamadı", ""))
        elif path == "/mail/":
            if not student:
                return self.refuse("Posta oturumu bulunamadı.")
            self.answer(200, page("Posta Kutusu - %s" % student["number"], table(["Gönderen", "Konu", "Tarih"], student["mails"])))
        elif path in ("/egeders/", "/egeders/login"):
            self.egeders(path, token_student, form)
        elif path.startswith("/dining/"):
            hall = DATA["dining"].get(path[len("/dining/"):])
            if not token_student or not hall:
                return self.refuse("Geçersiz yemekhane bağlantısı.")
            self.answer(200, page(hall["name"], "<ul>%s</ul>" % "".join("<li>%s</li>" % html.escape(dish) for dish in hall["menu"])))
        elif path == "/library/":
            self.answer(200, page("Kütüphane", "".join("<div class='carousel-item'><img class=\"d-block w-100 img-responsive\" src=\"/img/%s\" alt=''></div>" % name for name in DATA["library"])))
        elif path.startswith("/library/img/") and path[len("/library/img/"):] in DATA["library"]:
            with open(os.path.join(HERE, "library", path[len("/library/img/"):]), "rb") as image:
                self.answer(200, image.read(), "image/png")
        elif path == "/duyuru/":
            self.answer(200, page("Duyurular", "".join("<div><a href='/%s' style='color: #000000;'>%s</a></div>" % (slug, html.escape(title)) for slug, title, _ in DATA["announcements"])))
        elif path.startswith("/duyuru/m-"):
            found = [a for a in DATA["announcements"] if a[0] == path[len("/duyuru/"):]]
            if not found:
                return self.answer(404, page("Bulunamadı", ""))
            menu = "".join("<p>Menü bağlantısı %d</p>" % i for i in range(60))
            self.answer(200, page("Ege Duyuru", menu + "<h2>%s</h2>%s" % (html.escape(found[0][1]), ("<p>%s</p>" % html.escape(found[0][2])) * 20)))
        else:
            self.answer(404, page("Bulunamadı", ""))

    def obys_login(self, form):
        student = STUDENTS.get(form.get("number"))
        if not student or student["password"] != form.get("password"):
            return self.answer(401, json.dumps({"error": "Öğrenci numarası veya şifre hatalı."}), "application/json")
        session, token = secrets.token_hex(16), secrets.token_hex(8)
        obys_sessions[session], tokens[token] = student["number"], student["number"]
        with open(os.path.join(HERE, student["photo"]), "rb") as photo:
            photo_base64 = base64.b64encode(photo.read()).decode("ascii")
        account = {key: student[key] for key in ("firstName", "lastName", "consultantName", "consultantMail", "department", "faculty")}
        account.update(photo=photo_base64,
                       schedule={"columns": SCHEDULE, "rows": student["schedule"]},
                       teachers={"columns": TEACHERS, "rows": teachers(student)},
                       links={"grades": "/obys/grades", "menu": "/obys/menu", "mail": "/mail/",
                              "egeders": "/egeders/?token=" + token, "dining13": "/dining/1-3?token=" + token,
                              "dining2": "/dining/2?token=" + token, "diningDistrict": "/dining/district?token=" + token})
        self.answer(200, json.dumps(account, ensure_ascii=False), "application/json; charset=utf-8", "OBYSSESSION=%s; Path=/" % session)

    def egeders(self, path, student, form):
        if not student:
            return self.refuse("Geçersiz Ege Ders bağlantısı.")
        token = urlsplit(self.path).query
        if path == "/egeders/login" and self.command == "POST":
            if form.get("organization") != "ogrenci" or form.get("username") != student["number"] or form.get("password") != student["password"]:
                return self.answer(403, self.egeders_login_form(token, "Giriş bilgileri hatalı."))
            session = secrets.token_hex(16)
            egeders_sessions[session] = student["number"]
            return self.answer(200, self.egeders_courses(student), cookie="EGEDERSSESSION=%s; Path=/egeders" % session)
        if egeders_sessions.get(self.cookie("EGEDERSSESSION")) == student["number"]:
            return self.answer(200, self.egeders_courses(student))
        self.answer(200, self.egeders_login_form(token, ""))

    @staticmethod
    def egeders_login_form(token, error):
        return page("Ege Ders Giriş", "<p>%s</p><form method='post' action='/egeders/login?%s'>"
                    "<input id='organization' name='organization'><input id='username' name='username'>"
                    "<input id='password' name='password' type='password'><button type='submit'>Giriş</button></form>"
                    % (html.escape(error), html.escape(token)))

    @staticmethod
    def egeders_courses(student):
        return page("Ege Ders - %s %s" % (student["firstName"], student["lastName"]),
                    "<ul>%s</ul>" % "".join("<li>%s %s</li>" % (html.escape(c[0]), html.escape(c[1])) for c in student["courses"]))

    def log_message(self, format, *args):
        sys.stderr.write("campus: " + (format % args) + "\n")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8790), Campus).serve_forever()
