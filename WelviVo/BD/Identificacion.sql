-- Esquema de BD\Identificacion.bd (taxonomía y modelo de identificación).
-- Sólo las tablas y columnas que lee el programa; el contenido llega del servidor remoto.
CREATE TABLE Idiomas (
    Idioma  TEXT PRIMARY KEY,
    Nombre  TEXT NOT NULL
);

CREATE TABLE Clases (
    clase_id     INTEGER PRIMARY KEY,
    nombre       TEXT    NOT NULL,
    nivel        INTEGER NOT NULL,
    madre_id     INTEGER NOT NULL,
    unica        INTEGER,
    url          TEXT,
    interseccion REAL    NOT NULL DEFAULT 0
);

CREATE TABLE ClasesPrevistas (
    clase_id  INTEGER PRIMARY KEY,
    nombre    TEXT    NOT NULL,
    nivel     INTEGER NOT NULL,
    madre_id  INTEGER NOT NULL,
    unica     INTEGER,
    url       TEXT
);

CREATE TABLE SuperClases (
    superclase_id INTEGER PRIMARY KEY,
    nombre        TEXT NOT NULL UNIQUE
);

CREATE TABLE SuperClaseClases (
    superclase_id INTEGER NOT NULL,
    clase_id      INTEGER NOT NULL UNIQUE,
    PRIMARY KEY (superclase_id, clase_id)
);

CREATE TABLE Medidas (
    medida_id INTEGER PRIMARY KEY,
    acronimo  TEXT NOT NULL UNIQUE
);

CREATE TABLE MedidasIdentificacion (
    clase_id   INTEGER NOT NULL,
    medida_id  INTEGER NOT NULL,
    ecuacion   REAL    NOT NULL,
    media      REAL    NOT NULL,
    desviacion REAL    NOT NULL,
    casos      INTEGER NOT NULL,
    aplicable  BOOLEAN NOT NULL,
    PRIMARY KEY (clase_id, medida_id)
);

CREATE TABLE MedidasDescripcion (
    Medida_id   INTEGER NOT NULL,
    Tipo_Pez    INTEGER NOT NULL,
    Idioma      TEXT    NOT NULL,
    Descripcion TEXT,
    PRIMARY KEY (Medida_id, Tipo_Pez, Idioma)
);

INSERT INTO Idiomas (Idioma, Nombre) VALUES
    ('AR', 'العربية'),
    ('DE', 'Deutsch'),
    ('EL', 'Ελληνικά'),
    ('EN', 'English'),
    ('ES', 'Español'),
    ('FR', 'Français'),
    ('IT', 'Italiano'),
    ('JA', '日本語'),
    ('PT', 'Português'),
    ('RU', 'Русский'),
    ('ZH', '中文');
