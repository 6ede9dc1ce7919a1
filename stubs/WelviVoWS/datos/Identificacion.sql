-- Datos de MUESTRA para el servidor sustituto (stand-in) de WelviVoWS: sustituyen el contenido
-- real de BD\Identificacion.bd que enviaría el servidor remoto. Se aplican después del esquema:
--     sqlite3 Identificacion.bd < WelviVo/BD/Identificacion.sql
--     sqlite3 Identificacion.bd < stubs/WelviVoWS/datos/Identificacion.sql
-- (Idiomas ya lo rellena el esquema). Nombres reales de peces; las proporciones, los coeficientes
-- y los tamaños de muestra son inventados, aunque verosímiles. Las URL son de example.org.
--
-- Árbol (nivel 1 orden, 2 familia, 3 género, 4 especie; madre_id 0 en los órdenes):
--   Actinopterygii
--     1 Perciformes ─┬ 11 Sparidae ─┬ 21 Diplodus ─┬ 101 Diplodus sargus       (clase de referencia)
--                    │              │              ├ 102 Diplodus vulgaris
--                    │              │              └ 103 Diplodus annularis
--                    │              └ 22 Pagellus ─┬ 104 Pagellus erythrinus   (referencia)
--                    │                             └ 105 Pagellus bogaraveo
--                    └ 12 Moronidae ── 23 Dicentrarchus ┬ 106 Dicentrarchus labrax
--                                                       └ 111 Dicentrarchus punctatus  [prevista]
--     2 Gadiformes ─┬ 13 Merlucciidae ── 24 Merluccius ── 107 Merluccius merluccius
--                   └ 14 Gadidae ─────── 25 Gadus ────── 108 Gadus morhua
--   Elasmobranchii
--     3 Carcharhiniformes ── 15 Scyliorhinidae ── 26 Scyliorhinus ┬ 109 Scyliorhinus canicula (ref.)
--                                                                 └ 110 Scyliorhinus stellaris
--     4 Rajiformes ── 16 Rajidae ── 27 Raja ── 112 Raja clavata            [todo en ClasesPrevistas]
--
-- Medidas: M1 longitud total (divisor de todas las demás), M2 longitud de la cabeza,
-- M3 altura máxima del cuerpo, M4 diámetro del ojo, M5 longitud predorsal.
-- Modelo (IdentificarPez.cs): para cada madre, sus hijos en Clases; el hijo con interseccion = 0
-- es la clase de referencia y los demás puntúan Z = interseccion + Σ ecuacion·(Mn/M1).
--   madre 0 (órdenes: Perciformes ref., Gadiformes, Carcharhiniformes): M3, M5 (softmax, 3 clases)
--   madre 1  Perciformes  (Sparidae ref. / Moronidae):      M2, M3 (logística)
--   madre 2  Gadiformes   (Merlucciidae ref. / Gadidae):    M2, M3
--   madre 11 Sparidae     (Diplodus ref. / Pagellus):       M3, M4
--   madre 21 Diplodus     (sargus ref. / vulgaris / annularis): M2, M3, M4 (softmax, 3 clases)
--   madre 22 Pagellus     (erythrinus ref. / bogaraveo):    M2, M4
--   madre 26 Scyliorhinus (canicula ref. / stellaris):      M2, M5
--   El resto de madres (3, 12, 13, 14, 15, 23, 24, 25) tiene un solo hijo en Clases: ese hijo
--   tiene interseccion 0 y sus filas de MedidasIdentificacion llevan ecuacion 0 (sólo dan media,
--   desviación y casos: MIN(casos) se muestra como " (n)"); no se pide ninguna medida en ese nivel.
-- Cada hijo de una madre con varios hijos tiene una fila por cada medida de la ecuación de esa
-- madre (la referencia con ecuacion 0): ComprobarDesviaciones lee Clase.Medidas[medida] del ganador
-- para cada medida pedida en el nivel y fallaría con una fila ausente.
-- M1 no tiene filas en MedidasIdentificacion y ninguna ecuación la usa: IdentificarPorFichero
-- exigiría una columna M1 "de medida" que nunca reconoce como tal (la trata aparte) y rechazaría
-- el archivo entero.
--
-- Ejemplares de muestra (valores en cm; son las medias de la especie) que se identifican hasta la
-- especie; los mismos están en stubs/WelviVoWS/datos/Muestra.ipf:
--   WV-001 Diplodus vulgaris      M1=25,00 M2=6,38  M3=10,38 M4=1,80 M5=8,88
--          → Perciformes (p 1,00) > Sparidae (1,00) > Diplodus (1,00) > Diplodus vulgaris (0,98)
--   WV-002 Merluccius merluccius  M1=40,00 M2=11,20 M3=6,00  M4=2,00 M5=12,20
--          → Gadiformes (1,00) > Merlucciidae (1,00) > Merluccius (1, hijo único) > M. merluccius (1)
--   WV-003 Scyliorhinus canicula  M1=50,00 M2=9,50  M3=4,50  M4=1,30 M5=25,25
--          → Carcharhiniformes (1,00) > Scyliorhinidae (1) > Scyliorhinus (1) > S. canicula (0,96)
-- Ningún valor se aparta más de 3 desviaciones de la media de la clase ganadora en ningún nivel.

-- ------------------------------------------------------------------ Superclases
INSERT INTO SuperClases (superclase_id, nombre) VALUES
    (1, 'Actinopterygii'),
    (2, 'Elasmobranchii');

-- ------------------------------------------------------------------ Clases (identificables)
-- unica: el programa la lee y no la interpreta; aquí siempre 0.
INSERT INTO Clases (clase_id, nombre, nivel, madre_id, unica, url, interseccion) VALUES
    -- órdenes
    (1,   'Perciformes',        1, 0,  0, 'fishbase:https://example.org/fishbase/orden/Perciformes|', 0.0),
    (2,   'Gadiformes',         1, 0,  0, 'fishbase:https://example.org/fishbase/orden/Gadiformes|', 76.748),
    (3,   'Carcharhiniformes',  1, 0,  0, 'fishbase:https://example.org/fishbase/orden/Carcharhiniformes|', -262.326),
    -- familias
    (11,  'Sparidae',           2, 1,  0, 'fishbase:https://example.org/fishbase/familia/Sparidae|pdf:https://example.org/welvivo/pdf/Sparidae.pdf', 0.0),
    (12,  'Moronidae',          2, 1,  0, 'fishbase:https://example.org/fishbase/familia/Moronidae|pdf:https://example.org/welvivo/pdf/Moronidae.pdf', -19.821),
    (13,  'Merlucciidae',       2, 2,  0, 'fishbase:https://example.org/fishbase/familia/Merlucciidae|pdf:https://example.org/welvivo/pdf/Merlucciidae.pdf', 0.0),
    (14,  'Gadidae',            2, 2,  0, 'fishbase:https://example.org/fishbase/familia/Gadidae|pdf:https://example.org/welvivo/pdf/Gadidae.pdf', 9.778),
    (15,  'Scyliorhinidae',     2, 3,  0, 'fishbase:https://example.org/fishbase/familia/Scyliorhinidae|pdf:https://example.org/welvivo/pdf/Scyliorhinidae.pdf', 0.0),
    -- géneros
    (21,  'Diplodus',           3, 11, 0, 'fishbase:https://example.org/fishbase/genero/Diplodus|', 0.0),
    (22,  'Pagellus',           3, 11, 0, 'fishbase:https://example.org/fishbase/genero/Pagellus|', 67.89),
    (23,  'Dicentrarchus',      3, 12, 0, 'fishbase:https://example.org/fishbase/genero/Dicentrarchus|', 0.0),
    (24,  'Merluccius',         3, 13, 0, 'fishbase:https://example.org/fishbase/genero/Merluccius|', 0.0),
    (25,  'Gadus',              3, 14, 0, 'fishbase:https://example.org/fishbase/genero/Gadus|', 0.0),
    (26,  'Scyliorhinus',       3, 15, 0, 'fishbase:https://example.org/fishbase/genero/Scyliorhinus|', 0.0),
    -- especies
    (101, 'Diplodus sargus',        4, 21, 0, 'fishbase:https://example.org/fishbase/especie/Diplodus-sargus|iucn:https://example.org/iucn/especie/Diplodus-sargus|fao:https://example.org/fao/especie/Diplodus-sargus|pdf:https://example.org/welvivo/pdf/Diplodus_sargus.pdf', 0.0),
    (102, 'Diplodus vulgaris',      4, 21, 0, 'fishbase:https://example.org/fishbase/especie/Diplodus-vulgaris|iucn:https://example.org/iucn/especie/Diplodus-vulgaris|fao:https://example.org/fao/especie/Diplodus-vulgaris|pdf:https://example.org/welvivo/pdf/Diplodus_vulgaris.pdf', -108.1),
    (103, 'Diplodus annularis',     4, 21, 0, 'fishbase:https://example.org/fishbase/especie/Diplodus-annularis|iucn:https://example.org/iucn/especie/Diplodus-annularis|fao:https://example.org/fao/especie/Diplodus-annularis|pdf:https://example.org/welvivo/pdf/Diplodus_annularis.pdf', -225.222),
    (104, 'Pagellus erythrinus',    4, 22, 0, 'fishbase:https://example.org/fishbase/especie/Pagellus-erythrinus|iucn:https://example.org/iucn/especie/Pagellus-erythrinus|fao:https://example.org/fao/especie/Pagellus-erythrinus|pdf:https://example.org/welvivo/pdf/Pagellus_erythrinus.pdf', 0.0),
    (105, 'Pagellus bogaraveo',     4, 22, 0, 'fishbase:https://example.org/fishbase/especie/Pagellus-bogaraveo|iucn:https://example.org/iucn/especie/Pagellus-bogaraveo|fao:https://example.org/fao/especie/Pagellus-bogaraveo|pdf:https://example.org/welvivo/pdf/Pagellus_bogaraveo.pdf', -86.541),
    (106, 'Dicentrarchus labrax',   4, 23, 0, 'fishbase:https://example.org/fishbase/especie/Dicentrarchus-labrax|iucn:https://example.org/iucn/especie/Dicentrarchus-labrax|fao:https://example.org/fao/especie/Dicentrarchus-labrax|pdf:https://example.org/welvivo/pdf/Dicentrarchus_labrax.pdf', 0.0),
    (107, 'Merluccius merluccius',  4, 24, 0, 'fishbase:https://example.org/fishbase/especie/Merluccius-merluccius|iucn:https://example.org/iucn/especie/Merluccius-merluccius|fao:https://example.org/fao/especie/Merluccius-merluccius|pdf:https://example.org/welvivo/pdf/Merluccius_merluccius.pdf', 0.0),
    (108, 'Gadus morhua',           4, 25, 0, 'fishbase:https://example.org/fishbase/especie/Gadus-morhua|iucn:https://example.org/iucn/especie/Gadus-morhua|fao:https://example.org/fao/especie/Gadus-morhua|pdf:https://example.org/welvivo/pdf/Gadus_morhua.pdf', 0.0),
    (109, 'Scyliorhinus canicula',  4, 26, 0, 'fishbase:https://example.org/fishbase/especie/Scyliorhinus-canicula|iucn:https://example.org/iucn/especie/Scyliorhinus-canicula|fao:https://example.org/fao/especie/Scyliorhinus-canicula|pdf:https://example.org/welvivo/pdf/Scyliorhinus_canicula.pdf', 0.0),
    (110, 'Scyliorhinus stellaris', 4, 26, 0, 'fishbase:https://example.org/fishbase/especie/Scyliorhinus-stellaris|iucn:https://example.org/iucn/especie/Scyliorhinus-stellaris|fao:https://example.org/fao/especie/Scyliorhinus-stellaris|pdf:https://example.org/welvivo/pdf/Scyliorhinus_stellaris.pdf', 18.978);

-- ------------------------------------------------------------------ ClasesPrevistas (sólo catálogo)
-- Ids distintos de los de Clases. Todo nodo de Clases conserva al menos un hijo en Clases
-- (IdentificarPez fallaría con una madre sin hijos identificables).
INSERT INTO ClasesPrevistas (clase_id, nombre, nivel, madre_id, unica, url) VALUES
    (4,   'Rajiformes',              1, 0,  0, 'fishbase:https://example.org/fishbase/orden/Rajiformes|'),
    (16,  'Rajidae',                 2, 4,  0, 'fishbase:https://example.org/fishbase/familia/Rajidae|pdf:https://example.org/welvivo/pdf/Rajidae.pdf'),
    (27,  'Raja',                    3, 16, 0, 'fishbase:https://example.org/fishbase/genero/Raja|'),
    (111, 'Dicentrarchus punctatus', 4, 23, 0, 'fishbase:https://example.org/fishbase/especie/Dicentrarchus-punctatus|iucn:https://example.org/iucn/especie/Dicentrarchus-punctatus'),
    (112, 'Raja clavata',            4, 27, 0, 'fishbase:https://example.org/fishbase/especie/Raja-clavata|iucn:https://example.org/iucn/especie/Raja-clavata|fao:https://example.org/fao/especie/Raja-clavata|pdf:https://example.org/welvivo/pdf/Raja_clavata.pdf');

-- ------------------------------------------------------------------ Órdenes de cada superclase
INSERT INTO SuperClaseClases (superclase_id, clase_id) VALUES
    (1, 1),
    (1, 2),
    (2, 3),
    (2, 4);

-- ------------------------------------------------------------------ Medidas (acronimo = 'M' || id)
INSERT INTO Medidas (medida_id, acronimo) VALUES
    (1, 'M1'),
    (2, 'M2'),
    (3, 'M3'),
    (4, 'M4'),
    (5, 'M5');

-- ------------------------------------------------------------------ Modelo de identificación
-- ecuacion: coeficiente de Mn/M1 en Z (0 = la medida no entra en la ecuación de la clase);
-- media, desviacion: media y desviación típica de Mn/M1 en la clase (prueba de las 3 desviaciones);
-- casos: tamaño de la muestra; aplicable: 1/0 en la columna BOOLEAN (System.Data.SQLite la
-- devuelve como System.Boolean, cuyo ToString "True"/"False" es lo que espera Boolean.Parse).
-- Los coeficientes son discriminantes lineales (diferencia de medias / varianza común) y cada
-- interseccion sitúa la frontera a medio camino entre la clase y la de referencia.
INSERT INTO MedidasIdentificacion (clase_id, medida_id, ecuacion, media, desviacion, casos, aplicable) VALUES
    -- madre 0 ---------------------------------------------------------------
    -- 1 Perciformes (referencia)
    (1, 3, 0.0, 0.3377, 0.0795, 556, 1),
    (1, 5, 0.0, 0.3465, 0.0152, 556, 1),
    -- 2 Gadiformes
    (2, 3, -49.7, 0.1616, 0.0223, 283, 1),
    (2, 5, -199.1, 0.2998, 0.0141, 283, 1),
    -- 3 Carcharhiniformes
    (3, 3, -69.0, 0.0931, 0.0102, 197, 1),
    (3, 5, 655.1, 0.4998, 0.0173, 197, 1),
    -- madre 1 Perciformes ---------------------------------------------------
    -- 11 Sparidae (referencia)
    (11, 2, 0.0, 0.2544, 0.0123, 416, 1),
    (11, 3, 0.0, 0.374, 0.0563, 416, 1),
    -- 12 Moronidae
    (12, 2, 143.1, 0.275, 0.011, 140, 1),
    (12, 3, -59.8, 0.23, 0.012, 140, 1),
    -- madre 2 Gadiformes ----------------------------------------------------
    -- 13 Merlucciidae (referencia)
    (13, 2, 0.0, 0.28, 0.011, 210, 1),
    (13, 3, 0.0, 0.15, 0.01, 210, 1),
    -- 14 Gadidae
    (14, 2, -302.8, 0.245, 0.01, 73, 1),
    (14, 3, 404.1, 0.195, 0.012, 73, 1),
    -- madre 3 Carcharhiniformes: hijo único ---------------------------------
    -- 15 Scyliorhinidae
    (15, 2, 0.0, 0.1931, 0.0102, 197, 1),
    (15, 3, 0.0, 0.0931, 0.0102, 197, 1),
    (15, 4, 0.0, 0.0252, 0.0034, 197, 1),
    (15, 5, 0.0, 0.4998, 0.0173, 197, 1),
    -- madre 11 Sparidae -----------------------------------------------------
    -- 21 Diplodus (referencia)
    (21, 3, 0.0, 0.4131, 0.0268, 263, 1),
    (21, 4, 0.0, 0.0714, 0.0092, 263, 1),
    -- 22 Pagellus
    (22, 3, -194.3, 0.3068, 0.016, 153, 1),
    (22, 4, 28.1, 0.0743, 0.012, 153, 1),
    -- madre 12 Moronidae: hijo único ----------------------------------------
    -- 23 Dicentrarchus
    (23, 2, 0.0, 0.275, 0.011, 140, 1),
    (23, 3, 0.0, 0.23, 0.012, 140, 1),
    (23, 4, 0.0, 0.048, 0.004, 140, 1),
    (23, 5, 0.0, 0.34, 0.012, 140, 1),
    -- madre 13 Merlucciidae: hijo único -------------------------------------
    -- 24 Merluccius
    (24, 2, 0.0, 0.28, 0.011, 210, 1),
    (24, 3, 0.0, 0.15, 0.01, 210, 1),
    (24, 4, 0.0, 0.05, 0.004, 210, 1),
    (24, 5, 0.0, 0.305, 0.011, 210, 1),
    -- madre 14 Gadidae: hijo único ------------------------------------------
    -- 25 Gadus
    (25, 2, 0.0, 0.245, 0.01, 73, 1),
    (25, 3, 0.0, 0.195, 0.012, 73, 1),
    (25, 4, 0.0, 0.046, 0.004, 73, 1),
    (25, 5, 0.0, 0.285, 0.011, 73, 1),
    -- madre 15 Scyliorhinidae: hijo único -----------------------------------
    -- 26 Scyliorhinus
    (26, 2, 0.0, 0.1931, 0.0102, 197, 1),
    (26, 3, 0.0, 0.0931, 0.0102, 197, 1),
    (26, 4, 0.0, 0.0252, 0.0034, 197, 1),
    (26, 5, 0.0, 0.4998, 0.0173, 197, 1),
    -- madre 21 Diplodus -----------------------------------------------------
    -- 101 Diplodus sargus (referencia)
    (101, 2, 0.0, 0.245, 0.01, 84, 1),
    (101, 3, 0.0, 0.385, 0.014, 84, 1),
    (101, 4, 0.0, 0.062, 0.005, 84, 1),
    -- 102 Diplodus vulgaris
    (102, 2, 100.0, 0.255, 0.01, 112, 1),
    (102, 3, 147.5, 0.415, 0.014, 112, 1),
    (102, 4, 359.7, 0.072, 0.005, 112, 1),
    -- 103 Diplodus annularis
    (103, 2, 200.0, 0.265, 0.01, 67, 1),
    (103, 3, 295.0, 0.445, 0.015, 67, 1),
    (103, 4, 719.4, 0.082, 0.006, 67, 1),
    -- madre 22 Pagellus -----------------------------------------------------
    -- 104 Pagellus erythrinus (referencia)
    (104, 2, 0.0, 0.25, 0.01, 95, 1),
    (104, 4, 0.0, 0.066, 0.005, 95, 1),
    -- 105 Pagellus bogaraveo
    (105, 2, 111.2, 0.262, 0.011, 58, 1),
    (105, 4, 754.2, 0.088, 0.006, 58, 1),
    -- madre 23 Dicentrarchus: hijo único ------------------------------------
    -- 106 Dicentrarchus labrax
    (106, 2, 0.0, 0.275, 0.011, 140, 1),
    (106, 3, 0.0, 0.23, 0.012, 140, 1),
    (106, 4, 0.0, 0.048, 0.004, 140, 1),
    (106, 5, 0.0, 0.34, 0.012, 140, 1),
    -- madre 24 Merluccius: hijo único ---------------------------------------
    -- 107 Merluccius merluccius
    (107, 2, 0.0, 0.28, 0.011, 210, 1),
    (107, 3, 0.0, 0.15, 0.01, 210, 1),
    (107, 4, 0.0, 0.05, 0.004, 210, 1),
    (107, 5, 0.0, 0.305, 0.011, 210, 1),
    -- madre 25 Gadus: hijo único --------------------------------------------
    -- 108 Gadus morhua
    (108, 2, 0.0, 0.245, 0.01, 73, 1),
    (108, 3, 0.0, 0.195, 0.012, 73, 1),
    (108, 4, 0.0, 0.046, 0.004, 73, 1),
    (108, 5, 0.0, 0.285, 0.011, 73, 1),
    -- madre 26 Scyliorhinus -------------------------------------------------
    -- 109 Scyliorhinus canicula (referencia)
    (109, 2, 0.0, 0.19, 0.008, 156, 1),
    (109, 5, 0.0, 0.505, 0.014, 156, 1),
    -- 110 Scyliorhinus stellaris
    (110, 2, 222.1, 0.205, 0.009, 41, 1),
    (110, 5, -127.6, 0.48, 0.014, 41, 1);

-- ------------------------------------------------------------------ Descripción de las medidas
-- Tipo_Pez = (int)TipoPez: Normal 0, Raya 3, Tiburon 4 (carpetas IPLIMG\N, IPLIMG\R, IPLIMG\T).
INSERT INTO MedidasDescripcion (Medida_id, Tipo_Pez, Idioma, Descripcion) VALUES
    -- Normal
    (1, 0, 'ES', 'Longitud total: del extremo del hocico, con la boca cerrada, al extremo del lóbulo más largo de la aleta caudal.'),
    (2, 0, 'ES', 'Longitud de la cabeza: del extremo del hocico al borde posterior del opérculo.'),
    (3, 0, 'ES', 'Altura máxima del cuerpo: distancia vertical mayor, sin contar las aletas.'),
    (4, 0, 'ES', 'Diámetro del ojo: diámetro horizontal de la órbita.'),
    (5, 0, 'ES', 'Longitud predorsal: del extremo del hocico al origen de la primera aleta dorsal.'),
    (1, 0, 'EN', 'Total length: from the tip of the snout, mouth closed, to the tip of the longest lobe of the caudal fin.'),
    (2, 0, 'EN', 'Head length: from the tip of the snout to the rear edge of the operculum.'),
    (3, 0, 'EN', 'Maximum body depth: greatest vertical distance, fins excluded.'),
    (4, 0, 'EN', 'Eye diameter: horizontal diameter of the orbit.'),
    (5, 0, 'EN', 'Predorsal length: from the tip of the snout to the origin of the first dorsal fin.'),
    -- Raya
    (1, 3, 'ES', 'Longitud total: del extremo del hocico al extremo de la cola.'),
    (2, 3, 'ES', 'Longitud de la cabeza: del extremo del hocico a la quinta hendidura branquial, por la cara ventral.'),
    (3, 3, 'ES', 'Altura máxima del cuerpo: grosor mayor del disco, de la cara dorsal a la ventral.'),
    (4, 3, 'ES', 'Diámetro del ojo: diámetro horizontal de la órbita.'),
    (5, 3, 'ES', 'Longitud predorsal: del extremo del hocico al origen de la primera aleta dorsal, sobre la cola.'),
    (1, 3, 'EN', 'Total length: from the tip of the snout to the tip of the tail.'),
    (2, 3, 'EN', 'Head length: from the tip of the snout to the fifth gill slit, on the ventral side.'),
    (3, 3, 'EN', 'Maximum body depth: greatest thickness of the disc, dorsal to ventral side.'),
    (4, 3, 'EN', 'Eye diameter: horizontal diameter of the orbit.'),
    (5, 3, 'EN', 'Predorsal length: from the tip of the snout to the origin of the first dorsal fin, on the tail.'),
    -- Tiburon
    (1, 4, 'ES', 'Longitud total: del extremo del hocico al extremo del lóbulo superior de la aleta caudal, en posición natural.'),
    (2, 4, 'ES', 'Longitud de la cabeza: del extremo del hocico a la última hendidura branquial.'),
    (3, 4, 'ES', 'Altura máxima del cuerpo: distancia vertical mayor del tronco, sin contar las aletas.'),
    (4, 4, 'ES', 'Diámetro del ojo: longitud horizontal del ojo.'),
    (5, 4, 'ES', 'Longitud predorsal: del extremo del hocico al origen de la primera aleta dorsal.'),
    (1, 4, 'EN', 'Total length: from the tip of the snout to the tip of the upper caudal lobe, in natural position.'),
    (2, 4, 'EN', 'Head length: from the tip of the snout to the last gill slit.'),
    (3, 4, 'EN', 'Maximum body depth: greatest vertical distance of the trunk, fins excluded.'),
    (4, 4, 'EN', 'Eye diameter: horizontal length of the eye.'),
    (5, 4, 'EN', 'Predorsal length: from the tip of the snout to the origin of the first dorsal fin.');
