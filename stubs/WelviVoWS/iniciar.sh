#!/usr/bin/env bash
# Sustituto (stand-in) del servicio web remoto WelviVoWS.asmx de WelviVo (el servidor real no está disponible).
# Compila lo que falte (el programa, el servicio y su programa anfitrión), prepara el repositorio de
# archivos que sirve el sustituto a partir de stubs/WelviVoWS/datos, arranca el servidor en
# http://127.0.0.1:PUERTO/WelviVoWS.asmx, apunta bin/Debug/WelviVo.exe.config a esa dirección y,
# salvo con --servidor, arranca el programa (al cerrarlo, o su copia reiniciada, se detiene el servidor).
#
# Uso: stubs/WelviVoWS/iniciar.sh [--servidor] [--puerto N] [--preparar] [--datos CARPETA]
#   --servidor   sólo el servidor, en primer plano (pruebas/CI): escribe una línea al estar listo en
#                la salida estándar (el resto de mensajes va a la salida de errores) y se detiene al
#                cerrarse su entrada estándar o con SIGTERM
#   --puerto N   puerto (por defecto 10001, o la variable WELVIVOWS_PUERTO)
#   --preparar   rehace el repositorio aunque esté al día
#   --datos DIR  datos de ejemplo (por defecto stubs/WelviVoWS/datos)
#   WELVIVOWS_TRAZA=1 en el entorno: el servidor escribe cada petición en la salida de errores
# Lo generado va a stubs/WelviVoWS/ejecucion/ (ignorado por git): sitio/ (WelviVoWS.asmx y bin/) y repositorio/.
set -euo pipefail

DIR_SUSTITUTO="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
RAIZ="$(cd "$DIR_SUSTITUTO/../.." && pwd)"
PUERTO="${WELVIVOWS_PUERTO:-10001}"
SOLO_SERVIDOR=0
FORZAR_PREPARACION=0
DATOS="$DIR_SUSTITUTO/datos"

while [ $# -gt 0 ]; do
    case "$1" in
        --servidor) SOLO_SERVIDOR=1 ;;
        --puerto) PUERTO="$2"; shift ;;
        --preparar) FORZAR_PREPARACION=1 ;;
        --datos) DATOS="$(cd "$2" && pwd)"; shift ;;
        -h|--help) sed -n '2,18p' "$0"; exit 0 ;;
        *) echo "iniciar.sh: opción desconocida: $1" >&2; exit 2 ;;
    esac
    shift
done

mensaje() { echo "iniciar.sh: $*" >&2; }

PROGRAMA="$RAIZ/bin/Debug/WelviVo.exe"
EJECUCION="$DIR_SUSTITUTO/ejecucion"
SITIO="$EJECUCION/sitio"
REPOSITORIO="$EJECUCION/repositorio"
SERVIDOR="$SITIO/bin/ServidorWelviVoWS.exe"
SERVICIO="$SITIO/bin/WelviVoWS.Sustituto.dll"
URL="http://127.0.0.1:$PUERTO/WelviVoWS.asmx"

# Indica si el archivo $1 falta o es anterior a alguno de los siguientes
desactualizado() {
    local destino="$1"; shift
    [ -e "$destino" ] || return 0
    local origen
    for origen in "$@"; do
        if [ -d "$origen" ]; then
            [ -n "$(find "$origen" -newer "$destino" -print -quit)" ] && return 0
        elif [ -e "$origen" ] && [ "$origen" -nt "$destino" ]; then
            return 0
        fi
    done
    return 1
}

# 1. El programa (contiene los tipos compartidos isrArchivoSoporteRemoto/isrTipoArchivo y el cifrado)
if [ ! -f "$PROGRAMA" ]; then
    mensaje "compilando el programa ($RAIZ/WelviVo.csproj)"
    dotnet build "$RAIZ/WelviVo.csproj" >&2
fi

# 2. El sitio: WelviVoWS.asmx, WelviVo.exe y lo compilado con mcs en bin/
mkdir -p "$SITIO/bin"
cp "$DIR_SUSTITUTO/WelviVoWS.asmx" "$SITIO/WelviVoWS.asmx"
if ! cmp -s "$PROGRAMA" "$SITIO/bin/WelviVo.exe"; then
    cp "$PROGRAMA" "$SITIO/bin/WelviVo.exe"
fi
if desactualizado "$SERVICIO" "$DIR_SUSTITUTO/Servicio" "$SITIO/bin/WelviVo.exe"; then
    mensaje "compilando el servicio"
    mcs -nologo -target:library -out:"$SERVICIO" \
        -r:System.Web.Services -r:System.Web -r:System.Data -r:System.Xml -r:"$SITIO/bin/WelviVo.exe" \
        "$DIR_SUSTITUTO"/Servicio/*.cs >&2
fi
if desactualizado "$SERVIDOR" "$DIR_SUSTITUTO/Servidor"; then
    mensaje "compilando el programa anfitrión"
    mcs -nologo -out:"$SERVIDOR" -r:System.Web -r:Mono.Posix -r:System.Drawing -r:System.Xml \
        "$DIR_SUSTITUTO"/Servidor/*.cs >&2
fi

# 3. El repositorio (se rehace si cambian los datos, los esquemas, el programa o el preparador)
ESQUEMA_IDENTIFICACION="$RAIZ/WelviVo/BD/Identificacion.sql"
ESQUEMA_NOMBRES="$RAIZ/WelviVo/BD/Nombres.sql"
RECURSOS_ES="$RAIZ/WelviVo/Resources/WelviVoTexto_es.resx"
MARCA="$REPOSITORIO/.preparado"

preparar_repositorio() {
    mensaje "preparando el repositorio en $REPOSITORIO (datos: $DATOS)"
    rm -rf "$REPOSITORIO"
    mkdir -p "$REPOSITORIO/BD"
    local base
    for base in Identificacion Nombres; do
        local esquema="$RAIZ/WelviVo/BD/$base.sql"
        sqlite3 -bail "$REPOSITORIO/BD/$base.bd" < "$esquema"
        if [ -f "$DATOS/$base.sql" ]; then
            sqlite3 -bail "$REPOSITORIO/BD/$base.bd" < "$DATOS/$base.sql"
        else
            mensaje "aviso: falta $DATOS/$base.sql; BD/$base.bd sólo tiene el esquema"
        fi
    done
    local especies="$EJECUCION/especies.txt"
    sqlite3 -bail -noheader -list "$REPOSITORIO/BD/Identificacion.bd" \
        "SELECT nombre FROM Clases WHERE nivel = 4 UNION SELECT nombre FROM ClasesPrevistas WHERE nivel = 4 ORDER BY 1;" > "$especies"
    mono "$SERVIDOR" --preparar "$DATOS" "$REPOSITORIO" "$PROGRAMA" "$especies" "$RECURSOS_ES" ES >&2
    touch "$MARCA"
}

if [ "$FORZAR_PREPARACION" = 1 ] || desactualizado "$MARCA" "$DATOS" "$ESQUEMA_IDENTIFICACION" "$ESQUEMA_NOMBRES" "$RECURSOS_ES" "$PROGRAMA" "$DIR_SUSTITUTO/Servidor/PreparacionRepositorio.cs"; then
    preparar_repositorio
fi

# 4. El programa apunta al sustituto (sólo se cambia el valor del ajuste en la copia compilada del app.config)
mono "$SERVIDOR" --configurar "$PROGRAMA.config" "$URL"
mensaje "$PROGRAMA.config: WelviVo_WelviVoWS_WelviVoWS = $URL"

# 5. El servidor
if [ "$SOLO_SERVIDOR" = 1 ]; then
    exec mono "$SERVIDOR" "$PUERTO" "$REPOSITORIO" "$SITIO"
fi

SALIDA_SERVIDOR="$(mktemp)"
mono "$SERVIDOR" "$PUERTO" "$REPOSITORIO" "$SITIO" < /dev/null > "$SALIDA_SERVIDOR" &
PID_SERVIDOR=$!
parar_servidor() {
    kill -TERM "$PID_SERVIDOR" 2>/dev/null || true
    wait "$PID_SERVIDOR" 2>/dev/null || true
    rm -f "$SALIDA_SERVIDOR"
}
trap parar_servidor EXIT
for _ in $(seq 1 120); do
    grep -q "listo" "$SALIDA_SERVIDOR" && break
    if ! kill -0 "$PID_SERVIDOR" 2>/dev/null; then
        mensaje "el servidor no arrancó"
        exit 1
    fi
    sleep 0.5
done
grep -q "listo" "$SALIDA_SERVIDOR" || { mensaje "el servidor no respondió a tiempo"; exit 1; }
cat "$SALIDA_SERVIDOR" >&2

# 6. El programa (en la pantalla actual o en una virtual)
cd "$(dirname "$PROGRAMA")"
if [ -n "${DISPLAY:-}" ]; then
    MONO_IOMAP=all mono "$PROGRAMA"
else
    MONO_IOMAP=all xvfb-run -a mono "$PROGRAMA"
fi
# Application.Restart (cambio de idioma) arranca otra copia del mismo programa: el servidor sigue mientras quede alguna
while pgrep -f -- "$PROGRAMA" > /dev/null; do sleep 1; done
