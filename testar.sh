#!/usr/bin/env bash
# Compila tudo e corre todos os testes (sob xvfb-run, que dá o ecrã que as janelas precisam)
set -e
cd "$(dirname "$0")"
dotnet build Monitorizacao.slnx -nologo -v q
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Testes.dll
