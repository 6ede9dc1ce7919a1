-- Esquema de BD\Nombres.bd (nombres comunes y sinónimos); Nodo = Clases.clase_id de Identificacion.bd.
CREATE TABLE ClasesNombreComun (
    NombreComun      TEXT NOT NULL,
    UsadoEn          TEXT,
    Lengua           TEXT,
    Nodo             INTEGER NOT NULL,
    NombreCientifico TEXT
);

CREATE TABLE Sinonimos (
    Sinonimo         TEXT NOT NULL,
    Nodo             INTEGER NOT NULL,
    NombreCientifico TEXT
);
