INSERT INTO AcessoGrupos(idAcessoGrupo, Descricao) VALUES (1, N'MASTER')
GO
