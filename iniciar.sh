#!/usr/bin/env bash
# Inicia o Monitorização: compila, cria a base de dados (esquema + dados de exemplo) se não existir,
# arranca o router de substituição (stubs/Router) se não estiver a correr e abre o programa
# (sob xvfb-run quando não há DISPLAY). Um cartão escrito aqui é lido no leitor do posto.
set -e
cd "$(dirname "$0")"
export BaseDados="${BaseDados:-$PWD/monitorizacao.db}" Posto="${Posto:-POSTO1}"
dotnet build Monitorizacao.slnx -v q -nologo > /dev/null
if [ ! -s "$BaseDados" ]; then
  sqlite3 "$BaseDados" < MicroIO/schema.sql
  sqlite3 "$BaseDados" < stubs/dados.sql
fi
porto=$(sqlite3 "$BaseDados" "SELECT Valor FROM Parametro WHERE Nome = 'MicroIO.Business.MioApplication.Params.PortoClientes'")
if ! (echo > /dev/tcp/127.0.0.1/$porto) 2> /dev/null; then
  mono stubs/Router/bin/Debug/net48/Router.exe "$porto" &
  router=$!
  trap 'kill $router' EXIT
fi
if [ -z "$DISPLAY" ]; then xvfb=(xvfb-run -a); fi
"${xvfb[@]}" mono src/bin/Debug/net48/Monitorizacao.exe
