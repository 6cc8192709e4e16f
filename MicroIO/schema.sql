-- Esquema da base de dados do sistema de controlo de acessos (SQLite).
-- Datas em texto: 'yyyy-MM-dd' (Data), 'HH:mm:ss' (Hora), 'yyyy-MM-dd HH:mm:ss' (data e hora).

-- Parâmetros da instalação (Nome = nome completo do parâmetro, ex. 'MicroIO.Business.MioApplication.Params.PortoClientes')
CREATE TABLE Parametro (Nome TEXT PRIMARY KEY, Valor TEXT);

-- Operadores e os seus perfis de segurança (as acções que podem executar)
CREATE TABLE Perfil (PerfilID INTEGER PRIMARY KEY, Nome TEXT NOT NULL);
CREATE TABLE PerfilAccao (refPerfil INTEGER NOT NULL REFERENCES Perfil, ActionName TEXT NOT NULL);
CREATE TABLE Operador (OperadorID INTEGER PRIMARY KEY, Nome TEXT NOT NULL, Login TEXT NOT NULL UNIQUE,
    Password TEXT NOT NULL, refPerfil INTEGER REFERENCES Perfil);

-- Rede: postos de trabalho, locais e pontos de acesso
CREATE TABLE Posto (PostoID INTEGER PRIMARY KEY, Nome TEXT NOT NULL UNIQUE, IP TEXT NOT NULL);
CREATE TABLE AcessoLocal (AcessoLocalID INTEGER PRIMARY KEY, Nome TEXT NOT NULL);
-- refPostoEnvio: o posto que comanda a placa (barreira) do ponto
CREATE TABLE AcessoPonto (AcessoPontoID INTEGER PRIMARY KEY, Nome TEXT NOT NULL,
    refAcessoLocal INTEGER REFERENCES AcessoLocal, refPostoEnvio INTEGER REFERENCES Posto);
-- Porteiro = 1: ponto de porteiro do posto (movimentos manuais); Cliente = 1: o posto segue os eventos do ponto
CREATE TABLE PostoAcessoPonto (refPosto INTEGER NOT NULL REFERENCES Posto, refAcessoPonto INTEGER NOT NULL REFERENCES AcessoPonto,
    Porteiro INTEGER NOT NULL DEFAULT 0, Cliente INTEGER NOT NULL DEFAULT 0);
-- Leitores de cartões: io = sentido (1 entrada, 2 saída)
CREATE TABLE Periferico (PerifericoID INTEGER PRIMARY KEY, Nome TEXT, refPosto INTEGER NOT NULL REFERENCES Posto,
    refAcessoPonto INTEGER NOT NULL REFERENCES AcessoPonto, io INTEGER NOT NULL);

-- Utilizadores
CREATE TABLE Utilizador (UtilizadorID INTEGER PRIMARY KEY, Nome TEXT, NomeCompleto TEXT, BI TEXT, BIValidade TEXT,
    Empresa TEXT, Morada TEXT, Telemovel TEXT, DataIncricao TEXT, DataNascimento TEXT, Processo INTEGER DEFAULT 0,
    ExternalID TEXT, deleted INTEGER NOT NULL DEFAULT 0, Foto BLOB);
-- Tipo: UtilizadorGrupoTipos (1 privado, 2 visitante, 4 outro)
CREATE TABLE Grupo (GrupoID INTEGER PRIMARY KEY, Nome TEXT NOT NULL, Tipo INTEGER NOT NULL);
CREATE TABLE UtilizadorGrupos (UtilizadorGruposID INTEGER PRIMARY KEY, refUtilizador INTEGER NOT NULL REFERENCES Utilizador,
    refGrupo INTEGER NOT NULL REFERENCES Grupo);
CREATE TABLE CustomUtilizador (CustomUtilizadorID INTEGER PRIMARY KEY, refUtilizador INTEGER NOT NULL REFERENCES Utilizador, nif TEXT);

-- Cartões: Estado = CartaoEstados, Tipo = CartaoTipoEnum; sem utilizador = livre
CREATE TABLE Cartao (CartaoID INTEGER PRIMARY KEY, CardNumber INTEGER NOT NULL UNIQUE, refUtilizador INTEGER REFERENCES Utilizador,
    Estado INTEGER NOT NULL DEFAULT 1, Tipo INTEGER NOT NULL DEFAULT 1, ValidadeActiva INTEGER NOT NULL DEFAULT 0, DataValidade TEXT);

-- Perfis de acesso, os pontos que permitem, e a sua atribuição aos utilizadores
CREATE TABLE AcessoRegra (AcessoRegraID INTEGER PRIMARY KEY, Nome TEXT NOT NULL, Ordem INTEGER NOT NULL DEFAULT 0);
CREATE TABLE AcessoRegraPonto (refAcessoRegra INTEGER NOT NULL REFERENCES AcessoRegra, refAcessoPonto INTEGER NOT NULL REFERENCES AcessoPonto);
CREATE TABLE AcessoRegraUtilizador (AcessoRegraUtilizadorID INTEGER PRIMARY KEY, refUtilizador INTEGER NOT NULL REFERENCES Utilizador,
    refAcessoRegra INTEGER NOT NULL REFERENCES AcessoRegra, UtilizaValidade INTEGER NOT NULL DEFAULT 0, DataInicio TEXT, DataFim TEXT,
    Quantidade INTEGER NOT NULL DEFAULT 0, QuantidadeActual INTEGER NOT NULL DEFAULT 0, Ordem INTEGER NOT NULL DEFAULT 0);

CREATE TABLE Motivo (MotivoID INTEGER PRIMARY KEY, Nome TEXT NOT NULL);

-- Registo de acessos (um movimento por linha). AcessoTipo = AccessTypes; TipoValidade = AccessValidation;
-- Resultado = AccessResults.Results; Motivo = texto do resultado ou motivo manual; refPosto = posto que registou
CREATE TABLE UtilizadorAcesso (UtilizadorAcessoID INTEGER PRIMARY KEY, refUtilizador INTEGER REFERENCES Utilizador,
    refCartao INTEGER REFERENCES Cartao, CartaoNumero INTEGER, AcessoTipo INTEGER NOT NULL, Data TEXT NOT NULL, Hora TEXT NOT NULL,
    refAcessoLocal INTEGER, refAcessoPonto INTEGER, refPosto INTEGER, Manual INTEGER NOT NULL DEFAULT 0,
    TipoValidade INTEGER NOT NULL, Resultado INTEGER, Motivo TEXT, Observacao TEXT, Operador TEXT, refGrupoUtilizador INTEGER);
CREATE INDEX ixUtilizadorAcessoData ON UtilizadorAcesso (Data, Hora);
