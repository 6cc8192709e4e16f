-- Substitui o programa de administração que preenche a base de dados: dados de exemplo (carregar depois de MicroIO/schema.sql).
--
-- Cartões de exemplo (escrever o número no terminal do programa = leitura no leitor do posto):
--   Cartão  Utilizador                Para testar
--   1001    Ana Martins (aluna)       permitido nos dois pontos (perfil Geral), com fotografia
--   1002    Bruno Costa (aluno)       recusado: cartão fora de validade (validade até 2024-06-30)
--   1003    Carla Sousa (funcionária) recusado: cartão em substituição
--   9003    Carla Sousa               cartão de substituição atribuído: permitido (Geral); libertar no Cartão de Substituição
--   1004    Daniel Lopes (aluno)      recusado: sem perfil de acesso
--   1005    Eduarda Pinto (func.)     perfil 'Só Portaria' (válido até 2030-12-31): permitido na Entrada Principal
--                                     (POSTO1), recusado no Portão Norte (POSTO2); cartão com validade até 2030-12-31
--   1006    Fernando Rocha (aluno)    recusado: o seu único perfil terminou em 2024-06-30
--   8004    Hugo Santos (visitante)   cartão de visitante atribuído: permitido (Geral); libertar no Controlo de Visitantes
--   1099    (nenhum)                  cartão normal livre: a leitura é ignorada (sem utilizador)
--   9001, 9002                        cartões de substituição livres (para o Cartão de Substituição)
--   8001, 8002, 8003                  cartões de visitante livres (para o Controlo de Visitantes)
--   5555    (não existe)              a leitura é ignorada
-- Um segundo movimento no mesmo sentido é recusado (anti-passback): entrada seguida de entrada, saída seguida de saída.
-- Postos: POSTO1 (127.0.0.1) leitor 1 entrada e leitor 2 saída na Entrada Principal; POSTO2 (127.0.0.2) leitor de entrada no Portão Norte.
-- Operadores: admin / admin (todas as acções), porteiro / porteiro (Movimento Manual e Pesquisar Acessos).
-- Gabriela Nunes está apagada (não aparece em nenhuma lista).

INSERT INTO Parametro (Nome, Valor) VALUES ('MicroIO.Business.MioApplication.Params.PortoClientes', '9100');
INSERT INTO Parametro (Nome, Valor) VALUES ('MicroIO.Business.MioApplication.SIGE.ServerSIGE.Params.IP', '127.0.0.1');
INSERT INTO Parametro (Nome, Valor) VALUES ('MicroIO.Business.MioApplication.SIGE.Params.Acessos.ManualActivaPlaca', '1');
INSERT INTO Parametro (Nome, Valor) VALUES ('MicroIO.Business.MioApplication.SIGE.Porteiro.Params.PorteiroLocalManual', '1');
INSERT INTO Parametro (Nome, Valor) VALUES ('MicroIO.Business.Licences.Licenca.Nome', 'Escola Secundária Exemplo');

INSERT INTO Perfil (PerfilID, Nome) VALUES (1, 'Administrador');
INSERT INTO Perfil (PerfilID, Nome) VALUES (2, 'Porteiro');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (1, 'Monitorizacao.CartaoSubstituicao');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (1, 'Monitorizacao.ControloVisitantes');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (1, 'Monitorizacao.MovimentoManual');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (1, 'Monitorizacao.PesquisarAcessos');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (2, 'Monitorizacao.MovimentoManual');
INSERT INTO PerfilAccao (refPerfil, ActionName) VALUES (2, 'Monitorizacao.PesquisarAcessos');
INSERT INTO Operador (OperadorID, Nome, Login, Password, refPerfil) VALUES (1, 'Administrador do Sistema', 'admin', 'admin', 1);
INSERT INTO Operador (OperadorID, Nome, Login, Password, refPerfil) VALUES (2, 'Joaquim Manuel Porteiro', 'porteiro', 'porteiro', 2);

INSERT INTO Posto (PostoID, Nome, IP) VALUES (1, 'POSTO1', '127.0.0.1');
INSERT INTO Posto (PostoID, Nome, IP) VALUES (2, 'POSTO2', '127.0.0.2');
INSERT INTO AcessoLocal (AcessoLocalID, Nome) VALUES (1, 'Portaria Principal');
INSERT INTO AcessoLocal (AcessoLocalID, Nome) VALUES (2, 'Portão Norte');
INSERT INTO AcessoPonto (AcessoPontoID, Nome, refAcessoLocal, refPostoEnvio) VALUES (1, 'Entrada Principal', 1, 1);
INSERT INTO AcessoPonto (AcessoPontoID, Nome, refAcessoLocal, refPostoEnvio) VALUES (2, 'Portão Norte', 2, 2);
INSERT INTO PostoAcessoPonto (refPosto, refAcessoPonto, Porteiro, Cliente) VALUES (1, 1, 1, 1);
INSERT INTO PostoAcessoPonto (refPosto, refAcessoPonto, Porteiro, Cliente) VALUES (1, 2, 0, 1);
INSERT INTO PostoAcessoPonto (refPosto, refAcessoPonto, Porteiro, Cliente) VALUES (2, 2, 1, 1);
INSERT INTO PostoAcessoPonto (refPosto, refAcessoPonto, Porteiro, Cliente) VALUES (2, 1, 0, 1);
INSERT INTO Periferico (PerifericoID, Nome, refPosto, refAcessoPonto, io) VALUES (1, 'Leitor Entrada Principal (entrada)', 1, 1, 1);
INSERT INTO Periferico (PerifericoID, Nome, refPosto, refAcessoPonto, io) VALUES (2, 'Leitor Entrada Principal (saída)', 1, 1, 2);
INSERT INTO Periferico (PerifericoID, Nome, refPosto, refAcessoPonto, io) VALUES (3, 'Leitor Portão Norte (entrada)', 2, 2, 1);

INSERT INTO Grupo (GrupoID, Nome, Tipo) VALUES (1, 'Alunos', 1);
INSERT INTO Grupo (GrupoID, Nome, Tipo) VALUES (2, 'Funcionários', 1);
INSERT INTO Grupo (GrupoID, Nome, Tipo) VALUES (3, 'Visitantes', 2);

INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted, Foto)
VALUES (1, 'Ana Martins', 'Ana Sofia Martins', '14523687', '2029-03-15', 'Escola Secundária Exemplo', 'Rua das Flores, 12, Braga', '912345678', '2023-09-10', '2010-03-15', 2301, '', 0, X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000374944415478DA63A858758724C430101A7EDDD90747843520ABC6AA67086820D9D3348B074CA7E3F20C591A88510DD743BA06E255431000D3AE38B715DF23770000000049454E44AE426082');
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted, Foto)
VALUES (2, 'Bruno Costa', 'Bruno Miguel Costa', '15236478', '2028-07-02', 'Escola Secundária Exemplo', 'Avenida da Liberdade, 45, Braga', '913456789', '2022-09-12', '2009-07-02', 2204, '', 0, X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000374944415478DA639876A28724C430101A9EED9B0647843520ABC6AA67086820D9D3348B074CA7E3F20C591A88510DD743BA06E2554310005C0D095F5D445CA50000000049454E44AE426082');
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted)
VALUES (3, 'Carla Sousa', 'Carla Patrícia Sousa', '11457896', '2027-11-20', 'Escola Secundária Exemplo', 'Rua de São Vicente, 8, Braga', '914567890', '2015-01-05', '1980-11-20', 0, '', 0);
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted)
VALUES (4, 'Daniel Lopes', 'Daniel Ferreira Lopes', '16325874', '2030-01-09', 'Escola Secundária Exemplo', 'Travessa do Carmo, 3, Braga', '915678901', '2024-09-09', '2011-01-09', 2415, '', 0);
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted, Foto)
VALUES (5, 'Eduarda Pinto', 'Eduarda Lima Pinto', '12589634', '2028-05-30', 'Escola Secundária Exemplo', 'Rua do Souto, 101, Braga', '916789012', '2018-02-01', '1985-05-30', 0, '', 0, X'89504E470D0A1A0A0000000D494844520000001000000010080200000090916836000000364944415478DA63B8B3600B49886120347CBD8440843520ABC6AA67086820D9D3348B074CA7E3F20C591A88510DD743BA06E255431000D3404D6B06B55DA50000000049454E44AE426082');
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted)
VALUES (6, 'Fernando Rocha', 'Fernando José Rocha', '15874123', '2027-08-14', 'Escola Secundária Exemplo', 'Largo do Paço, 2, Braga', '917890123', '2023-09-10', '2008-08-14', 2307, '', 0);
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted)
VALUES (7, 'Gabriela Nunes', 'Gabriela Maria Nunes', '14785236', '2026-04-18', 'Escola Secundária Exemplo', 'Rua Nova, 27, Braga', '918901234', '2021-09-13', '2007-04-18', 2112, '', 1);
INSERT INTO Utilizador (UtilizadorID, Nome, NomeCompleto, BI, BIValidade, Empresa, Morada, Telemovel, DataIncricao, DataNascimento, Processo, ExternalID, deleted)
VALUES (8, 'Hugo Santos', 'Hugo Almeida Santos', '10236547', '2029-10-03', 'Construções Almeida, Lda', 'Zona Industrial de Celeirós, Lote 4, Braga', '919012345', '2026-12-01', '1975-10-03', 0, '', 0);

INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (1, 1);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (2, 1);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (3, 2);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (4, 1);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (5, 2);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (6, 1);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (7, 1);
INSERT INTO UtilizadorGrupos (refUtilizador, refGrupo) VALUES (8, 3);
INSERT INTO CustomUtilizador (refUtilizador, nif) VALUES (8, '000000000');

-- Estado: 1 activo, 2 inactivo, 3 em substituição, 4 perdido; Tipo: 1 normal, 2 substituição, 3 visitante
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (1, 1001, 1, 1, 1, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (2, 1002, 2, 1, 1, 1, '2024-06-30');
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (3, 1003, 3, 3, 1, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (4, 1004, 4, 1, 1, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (5, 1005, 5, 1, 1, 1, '2030-12-31');
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (6, 1006, 6, 1, 1, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (7, 1099, NULL, 1, 1, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (8, 9001, NULL, 1, 2, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (9, 9002, NULL, 1, 2, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (10, 9003, 3, 1, 2, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (11, 8001, NULL, 1, 3, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (12, 8002, NULL, 1, 3, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (13, 8003, NULL, 1, 3, 0, NULL);
INSERT INTO Cartao (CartaoID, CardNumber, refUtilizador, Estado, Tipo, ValidadeActiva, DataValidade) VALUES (14, 8004, 8, 1, 3, 0, NULL);

INSERT INTO AcessoRegra (AcessoRegraID, Nome, Ordem) VALUES (1, 'Geral', 1);
INSERT INTO AcessoRegra (AcessoRegraID, Nome, Ordem) VALUES (2, 'Só Portaria', 2);
INSERT INTO AcessoRegraPonto (refAcessoRegra, refAcessoPonto) VALUES (1, 1);
INSERT INTO AcessoRegraPonto (refAcessoRegra, refAcessoPonto) VALUES (1, 2);
INSERT INTO AcessoRegraPonto (refAcessoRegra, refAcessoPonto) VALUES (2, 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (1, 1, 0, NULL, NULL, 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (2, 1, 0, NULL, NULL, 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (3, 1, 0, NULL, NULL, 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (5, 2, 1, '2024-01-01', '2030-12-31', 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (6, 1, 1, '2023-09-15', '2024-06-30', 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (7, 1, 0, NULL, NULL, 1);
INSERT INTO AcessoRegraUtilizador (refUtilizador, refAcessoRegra, UtilizaValidade, DataInicio, DataFim, Ordem) VALUES (8, 1, 0, NULL, NULL, 1);

INSERT INTO Motivo (MotivoID, Nome) VALUES (1, 'Esqueceu-se do cartão');
INSERT INTO Motivo (MotivoID, Nome) VALUES (2, 'Avaria do leitor');
INSERT INTO Motivo (MotivoID, Nome) VALUES (3, 'Visita');
INSERT INTO Motivo (MotivoID, Nome) VALUES (4, 'Reunião');
