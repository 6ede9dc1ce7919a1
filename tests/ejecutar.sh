#!/usr/bin/env bash
# Compila el programa y sus pruebas y las ejecuta con el ejecutor de consola de xunit bajo Mono,
# en una pantalla virtual. El ejecutor se copia junto a las pruebas: el programa toma sus carpetas
# de datos (BD, IPL, IMG...) de la carpeta del ejecutable.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/WelviVo.Tests/WelviVo.Tests.csproj -v q -nologo
PAQUETES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cp "$PAQUETES/xunit.runner.console/2.9.3/tools/net48/"* tests/bin/
export MONO_IOMAP=all
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono tests/bin/xunit.console.exe tests/bin/WelviVo.Tests.dll -noappdomain -noshadow -parallel none | tee tests/bin/resultado.txt
CODIGO=${PIPESTATUS[0]}
set -e
TOTAL=$(grep -E "Total: [0-9]+" tests/bin/resultado.txt | tail -1)
N=$(echo "$TOTAL" | sed -E 's/.*Total: ([0-9]+).*/\1/'); E=$(echo "$TOTAL" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
F=$(echo "$TOTAL" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); S=$(echo "$TOTAL" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((N - F - S)) passed, $((F + E)) failed"
exit $CODIGO
