-- Sample rows for the announcement database (a stand-in for the university's data): announcers of every
-- kind, the departments of the campus stand-in's students, and announcements aimed at them. The announcers'
-- passwords, in order: bolum123, bolum456, fakulte123, fakulte456, ogrenci123, yok123.
INSERT INTO "DUYURUCU" ("Kimlik_numarasi", "Ad", "Soyad", "Sifre") VALUES
    (11111111110, 'Ayşe', 'Yılmaz', '100000:JsWUwVZ7BciP1tklDzpAKw==:JB5tVWWN0WmUyfs9TPT+K5choBrHnc8Akn8EWu0bqSQ='),
    (55555555550, 'Elif', 'Şahin', '100000:2VZwKt9Fv8ogz7RZ5lFNAA==:CaV5eQNb9bakTN31yOMwo/BGKCbD+k2LaPPynEGt51s='),
    (22222222220, 'Mehmet', 'Demir', '100000:jCO6IFkDF4JaNaO/yp6xAQ==:ro3DMwLtvP046v2MNLvuzMkZAAmSzrT4gDnx9TNofOE='),
    (66666666660, 'Burak', 'Öztürk', '100000:RttcpmUzqe+s+efeA6M/Ow==:EGtLFSpbTJcCVIBtSYNL8HUpgUIll1qd4DpV0JhFF+E='),
    (33333333330, 'Zeynep', 'Kaya', '100000:tw6IomRrlt/q3y+Bpj2cwQ==:oBuWhjtOQNdVVIXuEEvdaNhrzPUTYgkkhHoRnJwJs4Q='),
    (44444444440, 'Ali', 'Çelik', '100000:MN6Lg1qIuKTNDZfrUekNNQ==:AMCBn/kT4kodAf9ZzPZIzTEiD1/R8QC0NN+c5LXkzRs=');

INSERT INTO "BOLUM" ("Bolum_ismi") VALUES
    ('Bilgisayar Mühendisliği'), ('Elektrik-Elektronik Mühendisliği'), ('Matematik'), ('Fizik');

INSERT INTO "BOLUM_DUYURUCUSU" ("Kimlik_numarasi", "Bolum_ismi") VALUES
    (11111111110, 'Bilgisayar Mühendisliği'),
    (55555555550, 'Matematik');
INSERT INTO "FAKULTE_DUYURUCUSU" ("Kimlik_numarasi", "Fakulte_ismi") VALUES
    (22222222220, 'Mühendislik Fakültesi'),
    (66666666660, 'Fen Fakültesi');
INSERT INTO "OGRENCI_ISLERI_DUYURUCUSU" ("Kimlik_numarasi") VALUES (33333333330);

INSERT INTO "DUYURU" ("Duyuru_id", "Duyuru_basligi", "Duyuru_icerigi", "Duyuru_tarihi", "Kimlik_numarasi") OVERRIDING SYSTEM VALUE VALUES
    (1, 'Bitirme projesi konuları', '<p>Bitirme projesi konuları bölüm panosunda ilan edilmiştir.</p>', '2026-10-05 10:00', 11111111110),
    (2, 'Staj başvuruları', '<p>Yaz stajı başvuruları 1 Mart''a kadar bölüm sekreterliğine yapılır.</p>', '2026-11-20 09:30', 11111111110),
    (3, 'Analiz II ek ders', '<p>Analiz II ek dersi Cuma 14:00''te yapılacaktır.</p>', '2026-11-02 13:00', 55555555550),
    (4, 'Mühendislik haftası', '<p>Mühendislik haftası etkinlikleri konferans salonunda başlıyor.</p>', '2026-11-10 11:00', 22222222220),
    (5, 'Fen Fakültesi seminerleri', '<p>Fen Fakültesi seminer programı yayımlandı.</p>', '2026-10-25 15:00', 66666666660),
    (6, 'Ders kayıt takvimi', '<p>Bahar dönemi ders kayıtları 2 Şubat''ta başlar.</p>', '2026-12-01 08:00', 33333333330);
ALTER TABLE "DUYURU" ALTER COLUMN "Duyuru_id" RESTART WITH 7;

INSERT INTO "YONELIK" ("Duyuru_id", "Bolum_ismi", "Fakulte_ismi") VALUES
    (1, 'Bilgisayar Mühendisliği', NULL),
    (2, 'Bilgisayar Mühendisliği', NULL),
    (3, 'Matematik', NULL),
    (4, NULL, 'Mühendislik Fakültesi'),
    (5, NULL, 'Fen Fakültesi'),
    (6, 'Bilgisayar Mühendisliği', NULL),
    (6, 'Elektrik-Elektronik Mühendisliği', NULL),
    (6, 'Matematik', NULL),
    (6, 'Fizik', NULL);
