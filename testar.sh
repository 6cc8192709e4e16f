#!/usr/bin/env bash
# Compila tudo e corre todos os testes (sob xvfb-run, que dá o ecrã que as janelas precisam)
set -e
cd "$(dirname "$0")"
dotnet build Monitorizacao.slnx -nologo -v q
saida=$(mktemp)
estado=0
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Testes.dll > "$saida" 2>&1 || estado=$?
cat "$saida"
awk '/Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed" }' "$saida"
rm -f "$saida"
exit $estado
