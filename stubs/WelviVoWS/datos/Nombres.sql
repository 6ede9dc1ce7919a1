-- Datos de MUESTRA para el servidor sustituto (stand-in) de WelviVoWS: sustituyen el contenido
-- real de BD\Nombres.bd que enviaría el servidor remoto. Se aplican después del esquema:
--     sqlite3 Nombres.bd < WelviVo/BD/Nombres.sql
--     sqlite3 Nombres.bd < stubs/WelviVoWS/datos/Nombres.sql
-- Nodo = clase_id de Clases o ClasesPrevistas en stubs/WelviVoWS/datos/Identificacion.sql.
-- UsadoEn es el país o la región donde se usa el nombre; Lengua, el idioma del nombre.

INSERT INTO ClasesNombreComun (NombreComun, UsadoEn, Lengua, Nodo, NombreCientifico) VALUES
    -- 11 Sparidae
    ('Espáridos',                      'España',         'Español',   11,  'Sparidae'),
    ('Porgies',                        'Estados Unidos', 'Inglés',    11,  'Sparidae'),
    -- 13 Merlucciidae
    ('Merlúcidos',                     'España',         'Español',   13,  'Merlucciidae'),
    -- 101 Diplodus sargus
    ('Sargo',                          'España',         'Español',   101, 'Diplodus sargus'),
    ('Sargo común',                    'España',         'Español',   101, 'Diplodus sargus'),
    ('White seabream',                 'Reino Unido',    'Inglés',    101, 'Diplodus sargus'),
    ('Sargo',                          'Galicia',        'Gallego',   101, 'Diplodus sargus'),
    ('Sar commun',                     'Francia',        'Francés',   101, 'Diplodus sargus'),
    ('Sargo-legítimo',                 'Portugal',       'Portugués', 101, 'Diplodus sargus'),
    -- 102 Diplodus vulgaris
    ('Mojarra',                        'España',         'Español',   102, 'Diplodus vulgaris'),
    ('Vidriada',                       'Andalucía',      'Español',   102, 'Diplodus vulgaris'),
    ('Common two-banded seabream',     'Reino Unido',    'Inglés',    102, 'Diplodus vulgaris'),
    ('Mucharra',                       'Galicia',        'Gallego',   102, 'Diplodus vulgaris'),
    ('Sar à tête noire',               'Francia',        'Francés',   102, 'Diplodus vulgaris'),
    ('Sargo-safia',                    'Portugal',       'Portugués', 102, 'Diplodus vulgaris'),
    -- 103 Diplodus annularis
    ('Raspallón',                      'España',         'Español',   103, 'Diplodus annularis'),
    ('Annular seabream',               'Reino Unido',    'Inglés',    103, 'Diplodus annularis'),
    ('Sparaillon',                     'Francia',        'Francés',   103, 'Diplodus annularis'),
    ('Sargo-alcorraz',                 'Portugal',       'Portugués', 103, 'Diplodus annularis'),
    -- 104 Pagellus erythrinus
    ('Breca',                          'España',         'Español',   104, 'Pagellus erythrinus'),
    ('Pagell',                         'Cataluña',       'Catalán',   104, 'Pagellus erythrinus'),
    ('Common pandora',                 'Reino Unido',    'Inglés',    104, 'Pagellus erythrinus'),
    ('Pageot commun',                  'Francia',        'Francés',   104, 'Pagellus erythrinus'),
    ('Bica',                           'Portugal',       'Portugués', 104, 'Pagellus erythrinus'),
    -- 105 Pagellus bogaraveo
    ('Besugo',                         'España',         'Español',   105, 'Pagellus bogaraveo'),
    ('Blackspot seabream',             'Reino Unido',    'Inglés',    105, 'Pagellus bogaraveo'),
    ('Ollomol',                        'Galicia',        'Gallego',   105, 'Pagellus bogaraveo'),
    ('Dorade rose',                    'Francia',        'Francés',   105, 'Pagellus bogaraveo'),
    ('Goraz',                          'Portugal',       'Portugués', 105, 'Pagellus bogaraveo'),
    -- 106 Dicentrarchus labrax
    ('Lubina',                         'España',         'Español',   106, 'Dicentrarchus labrax'),
    ('Róbalo',                         'Asturias',       'Español',   106, 'Dicentrarchus labrax'),
    ('European seabass',               'Reino Unido',    'Inglés',    106, 'Dicentrarchus labrax'),
    ('Robaliza',                       'Galicia',        'Gallego',   106, 'Dicentrarchus labrax'),
    ('Bar européen',                   'Francia',        'Francés',   106, 'Dicentrarchus labrax'),
    ('Loup',                           'Francia',        'Francés',   106, 'Dicentrarchus labrax'),
    ('Robalo-legítimo',                'Portugal',       'Portugués', 106, 'Dicentrarchus labrax'),
    -- 107 Merluccius merluccius
    ('Merluza',                        'España',         'Español',   107, 'Merluccius merluccius'),
    ('Pescadilla',                     'España',         'Español',   107, 'Merluccius merluccius'),
    ('European hake',                  'Reino Unido',    'Inglés',    107, 'Merluccius merluccius'),
    ('Pescada',                        'Galicia',        'Gallego',   107, 'Merluccius merluccius'),
    ('Merlu',                          'Francia',        'Francés',   107, 'Merluccius merluccius'),
    ('Pescada-branca',                 'Portugal',       'Portugués', 107, 'Merluccius merluccius'),
    -- 108 Gadus morhua
    ('Bacalao',                        'España',         'Español',   108, 'Gadus morhua'),
    ('Atlantic cod',                   'Reino Unido',    'Inglés',    108, 'Gadus morhua'),
    ('Bacallau',                       'Galicia',        'Gallego',   108, 'Gadus morhua'),
    ('Cabillaud',                      'Francia',        'Francés',   108, 'Gadus morhua'),
    ('Morue de l''Atlantique',         'Francia',        'Francés',   108, 'Gadus morhua'),
    ('Bacalhau-do-Atlântico',          'Portugal',       'Portugués', 108, 'Gadus morhua'),
    -- 109 Scyliorhinus canicula
    ('Pintarroja',                     'España',         'Español',   109, 'Scyliorhinus canicula'),
    ('Lesser spotted dogfish',         'Reino Unido',    'Inglés',    109, 'Scyliorhinus canicula'),
    ('Small-spotted catshark',         'Reino Unido',    'Inglés',    109, 'Scyliorhinus canicula'),
    ('Melgacho',                       'Galicia',        'Gallego',   109, 'Scyliorhinus canicula'),
    ('Petite roussette',               'Francia',        'Francés',   109, 'Scyliorhinus canicula'),
    ('Pata-roxa',                      'Portugal',       'Portugués', 109, 'Scyliorhinus canicula'),
    -- 110 Scyliorhinus stellaris
    ('Alitán',                         'España',         'Español',   110, 'Scyliorhinus stellaris'),
    ('Nursehound',                     'Reino Unido',    'Inglés',    110, 'Scyliorhinus stellaris'),
    ('Grande roussette',               'Francia',        'Francés',   110, 'Scyliorhinus stellaris'),
    ('Gata',                           'Portugal',       'Portugués', 110, 'Scyliorhinus stellaris'),
    -- 111 Dicentrarchus punctatus (sólo catálogo)
    ('Baila',                          'España',         'Español',   111, 'Dicentrarchus punctatus'),
    ('Spotted seabass',                'Reino Unido',    'Inglés',    111, 'Dicentrarchus punctatus'),
    ('Bar tacheté',                    'Francia',        'Francés',   111, 'Dicentrarchus punctatus'),
    -- 112 Raja clavata (sólo catálogo)
    ('Raya de clavos',                 'España',         'Español',   112, 'Raja clavata'),
    ('Thornback ray',                  'Reino Unido',    'Inglés',    112, 'Raja clavata'),
    ('Raia',                           'Galicia',        'Gallego',   112, 'Raja clavata'),
    ('Raie bouclée',                   'Francia',        'Francés',   112, 'Raja clavata');

INSERT INTO Sinonimos (Sinonimo, Nodo, NombreCientifico) VALUES
    ('Sparus sargus',        101, 'Diplodus sargus'),
    ('Sparus vulgaris',      102, 'Diplodus vulgaris'),
    ('Sparus annularis',     103, 'Diplodus annularis'),
    ('Sparus erythrinus',    104, 'Pagellus erythrinus'),
    ('Sparus bogaraveo',     105, 'Pagellus bogaraveo'),
    ('Perca labrax',         106, 'Dicentrarchus labrax'),
    ('Morone labrax',        106, 'Dicentrarchus labrax'),
    ('Roccus labrax',        106, 'Dicentrarchus labrax'),
    ('Gadus merluccius',     107, 'Merluccius merluccius'),
    ('Merluccius vulgaris',  107, 'Merluccius merluccius'),
    ('Gadus callarias',      108, 'Gadus morhua'),
    ('Squalus canicula',     109, 'Scyliorhinus canicula'),
    ('Squalus stellaris',    110, 'Scyliorhinus stellaris'),
    ('Morone punctata',      111, 'Dicentrarchus punctatus');
