CREATE TABLE CartoesBandeiras(
idBandeira int NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
Opc smallint)
GO
CREATE TABLE CartoesRedes(
idRede int NOT NULL PRIMARY KEY,
Nome nvarchar(255),
CNPJ nvarchar(255))
GO
CREATE TABLE Enderecos(
idEndereco int NOT NULL,
idPessoa bigint NOT NULL,
Tipo nvarchar(10),
xCobranca bit DEFAULT 0,
Logradouro nvarchar(255),
Numero nvarchar(255),
CEP nvarchar(255),
Complemento nvarchar(255),
idCidade int,
Bairro nvarchar(255),
idUF nvarchar(255),
idPais int,
idRegiao int,
TipoRural nvarchar(255),
NomeRural nvarchar(255),
IE nvarchar(255),
Cidade nvarchar(255),
Pais nvarchar(255),
CodCidade nvarchar(255),
CodPais int,
CodUF int,
Estado nvarchar(10),
NomeCF nvarchar(255),
Inativo bit DEFAULT 0,
DataInativo datetime,
PRIMARY KEY (idPessoa, idEndereco))
GO
CREATE TABLE AcceraClientesItens(
Fornecedor nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CnpjFornecedor nvarchar(255),
DataArquivo datetime,
CnpjLoja nvarchar(255),
ClienteCpfCnpj nvarchar(255),
CpfCnpjCliente bigint,
RazaoSocial nvarchar(255),
NomeFantasia nvarchar(255),
Regiao nvarchar(255),
Estado nvarchar(10),
Cidade nvarchar(255),
Bairro nvarchar(255),
Endereco nvarchar(255),
GrupoRede nvarchar(255),
ClassificacaoCliente nvarchar(255),
NomeVendedor nvarchar(255),
DataCadastro datetime,
CepCliente nvarchar(255),
ContatoEmail nvarchar(255))
GO
CREATE TABLE AcceraEstoqueItens(
Fornecedor nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CnpjFornecedor nvarchar(255),
DataArquivo datetime,
CnpjLoja nvarchar(255),
CodigoIdentificadorPneu nvarchar(255),
NumeroLote nvarchar(255),
DataValidadeLote datetime,
QuantidadeEstoque decimal(18,4),
TipoEstoque nvarchar(255),
DataEstoque datetime)
GO
CREATE TABLE AcceraProdutosItens(
Fornecedor nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CnpjFornecedor nvarchar(255),
DataArquivo datetime,
CnpjLoja nvarchar(255),
CodigoProduto nvarchar(255),
DescricaoProduto nvarchar(255),
CodigoGrupoDoProduto nvarchar(255),
DescricaoGrupoDoProduto nvarchar(255),
CodigoFamiliaProduto nvarchar(255),
DescricaoFamiliaProduto nvarchar(255),
CodigoSubFamiliaProduto nvarchar(255),
DescricaoSubFamiliaProduto nvarchar(255),
NumeroIdentificacaoPneu nvarchar(255),
StatusProduto nvarchar(255),
DataCadastroProduto datetime)
GO
CREATE TABLE AcceraSitesItens(
Fornecedor nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CnpjFornecedor nvarchar(255),
DataArquivo datetime,
CnpjLoja nvarchar(255),
RazaoSocialLoja nvarchar(255),
UfLoja nvarchar(255),
Cidade nvarchar(255),
BairroLoja nvarchar(255),
CepLoja nvarchar(255),
StatusLoja nvarchar(255))
GO
CREATE TABLE AcceraVendasItens(
Fornecedor nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CnpjFornecedor nvarchar(255),
DataArquivo datetime,
CnpjLoja nvarchar(255),
NumeroIdentificacaoPneu nvarchar(255),
NumeroLote nvarchar(255),
DataValidadeLote datetime,
Quantidade decimal(18,4),
ValorFinalTransicao decimal(18,4),
NumeroNF nvarchar(255),
DataTransacao datetime,
TipoTransacao nvarchar(255),
Cfop nvarchar(255),
TipoIdentificacaoCliente nvarchar(255),
CpfCnpjCliente bigint,
ClienteCpfCnpj nvarchar(255),
DescricaoCliente nvarchar(255),
CepCliente nvarchar(255),
ClassificacaoCliente nvarchar(255),
NomeVendedor nvarchar(255),
CampoLivre_1 nvarchar(255),
CampoLivre_2 nvarchar(255),
idPessoa bigint,
idEndereco int)
GO
CREATE TABLE AcessoGrupos(
idAcessoGrupo int,
Descricao nvarchar(100))
GO
CREATE TABLE AcessoPorGrupo(
idAcessoGrupo int,
Chave nvarchar(50))
GO
CREATE TABLE AcessoTempos(
idEmitente int,
idAcessoGrupo int,
idSemana smallint,
DiaTodo bit DEFAULT 0,
ImpedirAcesso bit DEFAULT 0,
InicioGeral time,
FimGeral time,
Intervalo bit DEFAULT 0,
InicioIntervalo time,
FimIntervalo time)
GO
CREATE TABLE AcessoTipos(
Chave nvarchar(50),
Descricao nvarchar(255))
GO
CREATE TABLE Agenda(
Id int IDENTITY(1,1) PRIMARY KEY,
Titulo nvarchar(255),
Descricao nvarchar(255),
DataHora datetime,
DataConclusao datetime,
DataCancelamento datetime,
IdTipo int,
Placa nvarchar(255),
IdPessoaAdd bigint,
IdPessoaEdit bigint,
Prioridade tinyint,
AlertarTodos bit DEFAULT 0,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE AgendaAtendimentos(
Id int IDENTITY(1,1) PRIMARY KEY,
IdAgenda int,
IdAtendimento bigint)
GO
CREATE TABLE AgendaDFiscais(
Id int IDENTITY(1,1) PRIMARY KEY,
IdAgenda int,
IdDFiscal bigint)
GO
CREATE TABLE AgendaPessoas(
IdAgenda int,
IdPessoa bigint,
Nome nvarchar(255))
GO
CREATE TABLE AgendaTipo(
Id int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE AjustEstoq(
idAjust int NOT NULL PRIMARY KEY,
Cadastro datetime DEFAULT GETDATE(),
DataAjust datetime,
Justificativa nvarchar(max),
idPessoa bigint,
idPessoaAjust bigint,
Titulo nvarchar(255))
GO
CREATE TABLE AjustEstoqItens(
idAjust int,
idItem bigint,
Descricao nvarchar(255),
Referencia nvarchar(255),
LocalItem nvarchar(255),
Quantidade decimal(18,4),
QtdAtend decimal(18,4),
QtdPendente decimal(18,4),
QtdDisponivel decimal(18,4),
QtdAjustada decimal(18,4) DEFAULT 0,
Observacao nvarchar(max),
CONSTRAINT FK_AjustEstoqItens_AjustEstoq FOREIGN KEY (idAjust) REFERENCES AjustEstoq(idAjust) ON DELETE CASCADE)
GO
CREATE TABLE AnexoArquivo(
IdAnexoArquivo int IDENTITY(1,1) PRIMARY KEY,
IdChamado int,
CaminhoCompletoArquivo nvarchar(255),
NomeArquivo nvarchar(255),
ExtensaoArquivo nvarchar(255),
FileContent nvarchar(max))
GO
CREATE TABLE APIControle(
Tabela nvarchar(255) NOT NULL PRIMARY KEY,
RowVer bigint)
GO
CREATE TABLE ArquivoRemessa(
idConta bigint,
idArquivo int,
Emissao datetime,
ArquivoNome nvarchar(255),
ArquivoCaminho nvarchar(255),
Indice int,
Arquivo varbinary(max))
GO
CREATE TABLE ArquivoRetorno(
idConta bigint,
NomeArquivo nvarchar(255),
idArquivo int,
DataArquivo datetime,
Cadastro datetime DEFAULT GETDATE(),
CONSTRAINT PK_ArquivoRetorno PRIMARY KEY (idConta, idArquivo))
GO
CREATE TABLE ArquivoRetornoDetalhes(
NumSequencial int,
idConta bigint,
idArquivo int,
NossoNumero nvarchar(255),
Ocorrencia nvarchar(255),
DataOcorrencia datetime,
SeuNumero nvarchar(255),
Vencimento datetime,
ValorTitulo decimal(18,4),
Especie nvarchar(255),
DespesasCobranca decimal(18,4),
DespesasCustoProcesso decimal(18,4),
AbatimentoConcedido decimal(18,4),
DescontoConcedido decimal(18,4),
ValorPago decimal(18,4),
Juros decimal(18,4),
Multa decimal(18,4),
Ocorrencia19 nvarchar(255),
Motivo1 nvarchar(max),
Motivo2 nvarchar(max),
Motivo3 nvarchar(max),
Motivo4 nvarchar(max),
Motivo5 nvarchar(max),
DataLancamento datetime)
GO
CREATE TABLE AtendConfItens(
idAtendimento bigint,
idCodBarras bigint,
idItem bigint,
Quantidade decimal(18,4),
idPessoaConfere bigint)
GO
CREATE TABLE AtendDocFiscal(
idDFiscal bigint,
idAtendimento bigint)
GO
CREATE TABLE Atendimentos(
idEmitente int,
idAtendimento bigint NOT NULL PRIMARY KEY,
Tipo nvarchar(10),
Abertura datetime DEFAULT GETDATE(),
Ocorrencia datetime DEFAULT GETDATE(),
Fechamento datetime,
DataCancelamento datetime,
DataFatura datetime,
DAV bigint,
DAVVinculado bigint,
DAVImpresso bit DEFAULT 0,
CodPreVenda int,
Identificacao nvarchar(255),
idPessoa bigint,
CPFCNPJ nvarchar(255),
idEndereco int,
Observacoes nvarchar(max),
InfoInterna nvarchar(max),
COO int,
CCF int,
NumSerie nvarchar(255),
COOImpresso int,
NumSerieImpresso nvarchar(255),
Identificador1 nvarchar(255),
Identificador2 nvarchar(255),
Identificador3 nvarchar(255),
Identificador4 nvarchar(255),
Identificador5 nvarchar(255),
Frota nvarchar(255),
Cor nvarchar(255),
Renavam nvarchar(255),
Chassi nvarchar(255),
Autorizacao nvarchar(255),
ProblemaReclamado nvarchar(max),
DataEntregaPrev datetime,
HoraEntregaPrev time,
DataEntrega datetime,
HoraEntrega time,
Prisma nvarchar(255),
Atualizacao datetime DEFAULT GETDATE(),
idResponsavel bigint,
NomeResponsavel nvarchar(255),
TotalP decimal(18,4) DEFAULT 0,
TotalS decimal(18,4) DEFAULT 0,
Subtotal decimal(18,4),
Descontos decimal(18,4),
Acrescimos decimal(18,4),
Total AS (ISNULL(TotalP, 0) + ISNULL(TotalS, 0)),
FormaPagtoDetalhes nvarchar(max),
InfCpl nvarchar(255),
InfAdFisco nvarchar(255),
CondicData datetime,
CondicObs nvarchar(max),
idAtendimentoOrigem bigint,
NC int DEFAULT 0,
Finalizado bit DEFAULT 0,
Parcial_P bit DEFAULT 0,
Parcial_S bit DEFAULT 0,
Parcial bit DEFAULT 0,
ValeCompra decimal(18,4) DEFAULT 0,
PIX decimal(18,4) DEFAULT 0,
Dinheiro decimal(18,4) DEFAULT 0,
Cheque decimal(18,4) DEFAULT 0,
Cartao decimal(18,4) DEFAULT 0,
Carteira decimal(18,4) DEFAULT 0,
Anotacoes nvarchar(max),
idClasse int DEFAULT 1,
idContrato bigint,
idObjeto int,
idCotacao bigint,
TotalD decimal(18,4) DEFAULT 0,
idContaCaixa bigint,
idCaixa bigint,
Integrar bit DEFAULT 0,
idMesclado int)
GO
ALTER TABLE AtendConfItens ADD CONSTRAINT FK_AtendConfItens_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE
GO
ALTER TABLE AtendDocFiscal ADD CONSTRAINT FK_AtendDocFiscal_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE
GO
CREATE TABLE AtendimentosAPI(
Id nvarchar(255) NOT NULL PRIMARY KEY,
idAtendimento bigint,
Status int,
Atualizacao datetime,
CONSTRAINT FK_AtendimentosAPI_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosClasse(
idClasse int,
Descricao nvarchar(255),
idAtendimento bigint)
GO
CREATE TABLE AtendimentosDetalhesPagto(
idAtendimento bigint NOT NULL,
tPag smallint,
Documento nvarchar(255),
Vencimento datetime,
vPag decimal(18,4),
Troco decimal(18,4),
idAtendimentoDetalhePagto int NOT NULL,
idGFinanceiro bigint,
ckNumero nvarchar(255),
cAut_Opc nvarchar(255),
idContaPrevista bigint,
idCartao int,
idContaBoleto bigint,
Portador nvarchar(255),
ckidBanco int,
ckTitular nvarchar(255),
ckCPFCNPJ nvarchar(255),
ckAgencia nvarchar(255),
ckNumConta nvarchar(255),
idTituloVale bigint,
ckCMC7 nvarchar(255),
CNPJ_Opc nvarchar(255),
tBand_Opc nvarchar(255),
NSU int,
dhTransacao datetime,
rede nvarchar(255),
ChavePIX nvarchar(100),
TipoChavePIX nvarchar(255),
PRIMARY KEY (idAtendimento, idAtendimentoDetalhePagto))
GO
CREATE TABLE AtendimentosFormaPagto(
idAtendimento bigint,
FormaPagto int,
Valor decimal(18,4),
QtdParcela int,
Observacoes nvarchar(max),
CONSTRAINT FK_AtendimentosFormaPagto_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosItens(
idAtendimento bigint NOT NULL,
idAtendimentoItem int NOT NULL,
idItem bigint,
idCodBarras int,
idAuxiliar int,
idCarcaca bigint,
CodBarras nvarchar(255),
idMedida nvarchar(255),
idDFiscal bigint,
Descricao nvarchar(255),
InfoAdicional nvarchar(max),
Quantidade decimal(18,4),
QtdAnterior decimal(18,4) DEFAULT 0,
Estoque decimal(18,4),
ValorUnitario decimal(18,4),
idAtendente bigint,
idTecnico bigint,
PrecoMinimo decimal(18,4),
Tipo smallint,
Cancelado bit DEFAULT 0,
Custo decimal(18,4) DEFAULT 0,
CustoMedio decimal(18,4) DEFAULT 0,
Observacoes nvarchar(max),
QtdDevolvida decimal(18,4),
Referencia nvarchar(255),
SKU nvarchar(255),
PesoBruto decimal(18,4),
PesoLiquido decimal(18,4),
xPed nvarchar(255),
nItemPed nvarchar(255),
idProducao bigint,
xImpTicket bit DEFAULT 0,
Atualizacao datetime DEFAULT GETDATE(),
TipoEntrega nvarchar(255),
idEnderecoEntrega int,
Executado datetime,
idPessoa bigint,
idEndereco bigint,
Marca nvarchar(255),
NCM int,
DescontoTotal decimal(18,2) DEFAULT 0,
AcrescimoTotal decimal(18,2) DEFAULT 0,
IdStatusServico int,
idAtendimentoItemDevol int,
percDesconto decimal(18,4),
percAcrescimo decimal(18,4),
MD5 nvarchar(255),
PRIMARY KEY (idAtendimento, idAtendimentoItem),
CONSTRAINT FK_AtendimentosItens_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosItensAtend(
idAtendimento bigint,
idAtendimentoItem int,
idPessoa bigint,
Atualizacao datetime DEFAULT GETDATE(),
MD5 nvarchar(255),
CONSTRAINT FK_AtendimentosItensAtend_AtendimentosItens FOREIGN KEY (idAtendimento, idAtendimentoItem) REFERENCES AtendimentosItens(idAtendimento, idAtendimentoItem) ON DELETE CASCADE ON UPDATE CASCADE)
GO
CREATE TABLE AtendimentosItensConsumo(
idAtendimentoItem int,
DataBaixa datetime,
idDFiscal bigint,
idAtendimento bigint,
idItem bigint,
Descricao nvarchar(255),
Quantidade decimal(18,4),
idCodBarras int,
CodBarras nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
CustoMedio decimal(18,4),
Referencia nvarchar(255),
SKU nvarchar(255),
LocalItem nvarchar(255),
CONSTRAINT FK_AtendimentosItensConsumo_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosItensEntrega(
idEntrega bigint IDENTITY(1,1) PRIMARY KEY,
Quantidade decimal(18,4),
Retirado bit DEFAULT 0,
DataPrevista datetime,
DataEntrega datetime,
idAtendimento bigint,
idAtendimentoItem int,
idEndereco int,
idAtendente bigint,
CONSTRAINT FK_AtendimentosItensEntrega_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosItensGrade(
idAtendimento bigint,
idAtendimentoItem int,
idLinha int,
idColuna int,
Quantidade decimal(18,4),
idItem bigint,
CONSTRAINT FK_AtendimentosItensGrade_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosItensSerie(
idAtendimento bigint,
idAtendimentoItem int,
Serie nvarchar(255),
idItem bigint,
CONSTRAINT FK_AtendimentosItensSerie_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AtendimentosTransp(
idAtendimento bigint,
ModFrete smallint,
TotalFrete decimal(18,4),
Quantidade decimal(18,4),
Especie nvarchar(255),
Marca nvarchar(255),
Numeracao nvarchar(255),
PesoLiquido decimal(18,4),
PesoBruto decimal(18,4),
idTransportador bigint,
idEnderecoTrans int,
CONSTRAINT FK_AtendimentosTransp_Enderecos FOREIGN KEY (idTransportador, idEnderecoTrans) REFERENCES Enderecos(idPessoa, idEndereco),
CONSTRAINT FK_AtendimentosTransp_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE CASCADE)
GO
CREATE TABLE AuditoriaPermissoes(
idEmitente int,
idAuditoriaPermissao bigint NOT NULL PRIMARY KEY,
idPessoaUser bigint,
idPessoaMaster bigint,
Chave nvarchar(100),
DataHora datetime DEFAULT GETDATE(),
Maquina nvarchar(255))
GO
CREATE TABLE AvisoAlteracoes(
idEmitente int,
idPessoa bigint,
Versao int)
GO
CREATE TABLE Avisos(
idAviso int NOT NULL PRIMARY KEY,
CNPJ nvarchar(max),
Imagem varbinary(max),
DataIni datetime,
DataFim datetime)
GO
CREATE TABLE AvisosFechados(
idAviso int,
dhExibir nvarchar(255),
NomeUsuario nvarchar(255),
NomeMaquina nvarchar(255))
GO
CREATE TABLE Backups(
idBackup int NOT NULL PRIMARY KEY,
NomeBackup nvarchar(255),
Caminho nvarchar(255),
Usuario nvarchar(255),
Computador nvarchar(255),
Data datetime DEFAULT GETDATE())
GO
CREATE TABLE Bancos(
idBanco int NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
URL nvarchar(255),
CNPJ nvarchar(255))
GO
CREATE TABLE BeldeBex(
IdDFiscal bigint,
Id nvarchar(255),
ProtCancelamento nvarchar(255),
ProtLote nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
Protocolo nvarchar(255))
GO
CREATE TABLE BoletoMensagens(
idMensagem int,
Mensagem nvarchar(max))
GO
CREATE TABLE Boletos(
IdBoleto int IDENTITY(1,1) PRIMARY KEY,
SeuNumero nvarchar(255),
AuxCode nvarchar(255),
LinhaDigitavel nvarchar(255),
CodigoBarras nvarchar(255),
QRCodePIX nvarchar(max),
Api bit DEFAULT 0,
Pessoa nvarchar(10),
Protestar bit DEFAULT 0,
DiasProtesto smallint,
Conta nvarchar(255),
Historico nvarchar(max),
Observacao nvarchar(max),
Emissao datetime,
Valor decimal(18,4),
Vencimento datetime,
CobraJuros bit DEFAULT 0,
PercJuros decimal(18,4),
CobraMulta bit DEFAULT 0,
PercMulta decimal(18,4),
Titulos nvarchar(255),
NossoNumero nvarchar(255),
IdPessoa bigint,
IdConta bigint,
IdEndereco int)
GO
CREATE TABLE BoletosApiLiquidados(
Id bigint IDENTITY(1,1) PRIMARY KEY,
IdConta bigint,
NossoNumero nvarchar(255),
SeuNumero nvarchar(255),
Valor decimal(18,4),
Juros decimal(18,4),
Multa decimal(18,4),
Abatimento decimal(18,4),
Desconto decimal(18,4),
ValorPago decimal(18,4),
DataVencimento datetime,
DataPagamento datetime,
DataLiquidacao datetime)
GO
CREATE TABLE Caixa(
idCaixa bigint NOT NULL PRIMARY KEY,
idConta bigint,
idEmitente int,
idPessoaA bigint,
SaldoInicial decimal(18,4),
idContaOrigem bigint,
Fechamento datetime,
idPessoaF bigint,
Dinheiro decimal(18,4) DEFAULT 0,
Cheque decimal(18,4) DEFAULT 0,
Cartao decimal(18,4) DEFAULT 0,
Carteira decimal(18,4) DEFAULT 0,
PIX decimal(18,4) DEFAULT 0,
ValeCompra decimal(18,4) DEFAULT 0,
BaixaCrediario decimal(18,4) DEFAULT 0,
bc_PIX decimal(18,4) DEFAULT 0,
bc_Dinheiro decimal(18,4) DEFAULT 0,
bc_Cheque decimal(18,4) DEFAULT 0,
bc_CCredito decimal(18,4) DEFAULT 0,
bc_CDebito decimal(18,4) DEFAULT 0,
InfoDinheiro decimal(18,4) DEFAULT 0,
InfoCheque decimal(18,4) DEFAULT 0,
InfoCartao decimal(18,4) DEFAULT 0,
InfoCarteira decimal(18,4) DEFAULT 0,
InfoPIX decimal(18,4) DEFAULT 0,
InfoValeCompra decimal(18,4) DEFAULT 0,
Sangria decimal(18,4) DEFAULT 0,
Suprimento decimal(18,4) DEFAULT 0,
idContaDestino bigint,
TotalTransferido decimal(18,4) DEFAULT 0,
Abertura datetime DEFAULT GETDATE())
GO
CREATE TABLE CartaCobranca(
idCartaCobranca int IDENTITY(1,1) PRIMARY KEY,
Titulo nvarchar(255),
Saldacao nvarchar(255),
Texto1 nvarchar(max),
Texto2 nvarchar(max),
Assinatura varbinary(max))
GO
CREATE TABLE Cartoes(
idCartao int NOT NULL PRIMARY KEY,
idBandeira int,
idRede int,
idGFinanceiro bigint,
idConta bigint,
Descricao nvarchar(255),
Operacao nvarchar(255),
Tarifa decimal(18,4),
Dias1Vencto int,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
Inativo bit DEFAULT 0,
CNPJ nvarchar(255),
CONSTRAINT FK_Cartoes_CartoesBandeiras FOREIGN KEY (idBandeira) REFERENCES CartoesBandeiras(idBandeira),
CONSTRAINT FK_Cartoes_CartoesRedes FOREIGN KEY (idRede) REFERENCES CartoesRedes(idRede))
GO
CREATE TABLE CartoesCredenciadorasVinculos(
idVinculo int IDENTITY(1,1) PRIMARY KEY,
idGerenciadora int,
IndiceCredenciadora int,
RedeCredenciadora nvarchar(255),
idRede int,
Dados nvarchar(255))
GO
CREATE TABLE CartoesGerenciadoras(
idGerenciadora int,
Nome nvarchar(255))
GO
CREATE TABLE CatalogoJaltevia(
IpCode nvarchar(255),
Dimension nvarchar(255),
Brand nvarchar(255),
Pattern nvarchar(255),
NETS1 decimal(18,4),
Impostos decimal(18,4),
TOTA1 decimal(18,4),
ZZEQ decimal(18,4),
NETS2 decimal(18,4),
TAX decimal(18,4),
TOTA2 decimal(18,4),
IBRX decimal(18,4))
GO
CREATE TABLE CCe(
idDFiscal bigint,
Sequencia smallint,
Protocolo nvarchar(255),
dhRegEvento nvarchar(255),
Emissao datetime DEFAULT GETDATE(),
Correcao nvarchar(1000),
ArquivoXML nvarchar(max))
GO
CREATE TABLE CCustos(
idEmitente int,
idCCusto bigint NOT NULL PRIMARY KEY,
codCCusto int,
Descricao nvarchar(255))
GO
CREATE TABLE Centros(
idCentro bigint PRIMARY KEY,
idEmitente int,
CodCentro nvarchar(20),
Descricao nvarchar(255),
Obs nvarchar(max),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
Inativo bit DEFAULT 0,
CONSTRAINT UK_CodCentro UNIQUE (idEmitente, CodCentro))
GO
CREATE TABLE CESTxNCM(
CEST nvarchar(10),
NCMinicial nvarchar(10),
NCMfinal nvarchar(10))
GO
CREATE TABLE Chamados(
idChamado int IDENTITY(1,1) PRIMARY KEY,
Abertura datetime DEFAULT GETDATE(),
Contato nvarchar(255),
Atualizacao datetime DEFAULT GETDATE(),
Problema nvarchar(max),
Solucao nvarchar(max),
idAtendente bigint,
idPessoa bigint,
idStatus int,
idCategoria int,
idProcesso int,
idItem bigint,
idOrigem int)
GO
CREATE TABLE ChamadosCategorias(
idCategoria int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE ChamadosOrigens(
idOrigem int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE ChamadosProcessos(
idProcesso int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE ChamadosStatus(
idStatus int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255),
Padrao bit DEFAULT 0,
CorR nvarchar(255),
CorG nvarchar(255),
CorB nvarchar(255))
GO
CREATE TABLE Cidades(
idCidade int NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
idEstado nvarchar(255),
codCidade int,
SIAFI nvarchar(255))
GO
CREATE TABLE ConfigAccera(
CNPJ bigint,
Grupos nvarchar(max),
UltimaExportacao datetime,
FilesFolder nvarchar(255))
GO
CREATE TABLE ConfiguracaoEnvioAutomaticoXml(
IdConfiguracaoEnvioAutomaticoXml int IDENTITY(1,1) PRIMARY KEY,
QuantidadeDeXMLsEnviados bit DEFAULT 0,
EnvioAutomaticoAtivado bit DEFAULT 0,
CaminhoArquivoGravacao nvarchar(255),
Destinatario nvarchar(255),
NomeContabilista nvarchar(255),
NomeDoComputador nvarchar(255),
Recorrencia int,
StatusNotas int,
ModeloNotaFiscal int,
DiaEscolhido int)
GO
CREATE TABLE Configuracoes(
idEmitente int,
Juros decimal(18,4),
Multa decimal(18,4),
Tolerancia smallint,
UltDataCalcJuros datetime,
Cheque smallint,
cCredito smallint,
cDebito smallint,
DevolveChequeidGFinanceiro bigint,
MultiplosAtendimentos bit DEFAULT 0,
MultiplosAtendentes bit DEFAULT 0,
TecnicoParticipaProdutos bit DEFAULT 0,
EstoqueNegativo bit DEFAULT 0,
EstoqueNegativoAtend bit DEFAULT 0,
EstoqueNegativoOrcam bit DEFAULT 0,
EstoqueNegativoDFiscal bit DEFAULT 0,
EstoqueUsoConsumo bit DEFAULT 0,
xAlertSemEstoq bit DEFAULT 0,
UsaPDV bit DEFAULT 0,
ecfMsgPromocional nvarchar(255),
ecfNotaFiscalPaulista bit DEFAULT 0,
ecfChavePrivada nvarchar(255),
ecfChavePublica nvarchar(255),
ecfExpoente int,
ecfConsultarChequeTef bit DEFAULT 0,
ecfIndiceRecNaoFiscal int,
ecfBalancaQuantidade bit DEFAULT 0,
ecfGavetaDinheiro bit DEFAULT 0,
ecfUsarTef bit DEFAULT 0,
CodigoAtivacaoSAT nvarchar(255),
EquipamentoSat int,
UsaNFe bit DEFAULT 0,
UsaNFSe bit DEFAULT 0,
QtdParcMaxima int,
ValorMinParcela decimal(18,4),
evitarCentavos bit DEFAULT 0,
idConsumidor bigint,
idGFinanceiroPIX bigint,
idGFinanceiroDinheiro bigint,
idGFinanceiroCheque bigint,
idGFinanceiroCartao bigint,
idGFinanceiroCarteira bigint,
idContaCaixaPadrao bigint,
idGFinanceiroPagFornec bigint,
idGFinanceiroDevolvVenda bigint,
idGFinanceiroCredito bigint,
Gerenciadora nvarchar(255),
usaComprovanteCarteira bit DEFAULT 0,
MensagemComprovanteCarteira nvarchar(max),
EstruturaComprovanteCarteira nvarchar(255),
TipoAtendimento smallint,
ORReservaEstoque bit DEFAULT 0,
SolSenhaUltAtend bit DEFAULT 0,
DiasUltAtend smallint,
CFOP_DE_Padrao smallint,
CFOP_FE_Padrao smallint,
TipoDAVPadrao nvarchar(255),
ecfImprimeDAV bit DEFAULT 0,
ExibirLembretes bit DEFAULT 0,
ExibirImagemFundo bit DEFAULT 0,
ExibirData bit DEFAULT 0,
idVersao int,
PrestaServico bit DEFAULT 0,
autoCentro bit DEFAULT 0,
UsaConsultaPlaca bit DEFAULT 0,
BalancaMarca nvarchar(255),
BalancaModelo nvarchar(255),
BalancaPorta nvarchar(255),
BalancaBaudRate int,
BalancaDataBits int,
BalancaStopBits nvarchar(255),
BalancaParity nvarchar(255),
BalancaUnidade nvarchar(255),
ImpressoraTermicaPorta nvarchar(255),
ImpressoraTermicaBaudRate int,
TEFVias smallint,
TotTitReceb nvarchar(255),
usaCieloPremia bit DEFAULT 0,
CieloFuncionalidades smallint,
CaminhoImpressoraAtendimento nvarchar(255),
ModeloMiniImpressora int,
MiniImpressora bit DEFAULT 0,
EspacoAssinatura bit DEFAULT 0,
FormaPagamento bit DEFAULT 0,
CaminhoImpressoraNotaFiscal nvarchar(255),
CaminhoImpressoraEnvelope nvarchar(255),
NFRefServicos bit DEFAULT 0,
CFOP_DE_Transf smallint,
CFOP_FE_Transf smallint,
CFOP_DE_Transf_Entrada smallint,
CFOP_FE_Transf_Entrada smallint,
CFOP_DE_Devol smallint,
CFOP_FE_Devol smallint,
CFOP_EX_Devol smallint,
CFOP_DE_Devol_Entrada smallint,
CFOP_FE_Devol_Entrada smallint,
CFOP_EX_Devol_Entrada smallint,
CFOP_ConsumoInterno smallint,
SolSenhaAtendTitulosVencidos bit DEFAULT 0,
QtdDiasVencido smallint,
PermiteDadosIncompletos bit DEFAULT 0,
AutoInfoAtendimentos nvarchar(max),
ZerarAcrescimo bit DEFAULT 0,
OcultarAcrescimo bit DEFAULT 0,
ZerarDesconto bit DEFAULT 0,
OcultarDesconto bit DEFAULT 0,
SincronizarSupSan bit DEFAULT 0,
idGFinanceiroSuprimento bigint,
idGFinanceiroSangria bigint,
TransfSangria bit DEFAULT 0,
idContaTransfSangria bigint,
idGFinanceiroTituloTxCartorio bigint,
idGFinanceiroTituloTxCartorio_Desp bigint,
idGFinanceiroTituloTxOutras bigint,
idGFinanceiroTituloTxOutras_Desp bigint,
idGFinanceiroTituloDeducao bigint,
PercentualISSQN decimal(18,4),
RelatDiasAtendimentos int,
RelatDiasLancamentos int,
RelatDiasDocFiscais int,
AlterarValUnit bit DEFAULT 0,
CaminhoOrigemBackup nvarchar(255),
ExigirFormaPagto bit DEFAULT 0,
FormaPagtoBloqTitVenc bit DEFAULT 0,
AtendParcial bit DEFAULT 0,
AtendFontSize nvarchar(255),
AtendImpNCM bit DEFAULT 0,
AtendImpMarca bit DEFAULT 0,
AtendPrimColItens smallint,
NFeAutoEmail bit DEFAULT 0,
AtendAlertDias smallint,
ExigirInfTecnico bit DEFAULT 0,
Transf_Atualiza_Custos bit DEFAULT 0,
Transf_Zera_Tributos bit DEFAULT 0,
GarantiaGeraFinanc bit DEFAULT 0,
xAtendFlutuante bit DEFAULT 0,
xLinhaAssin bit DEFAULT 0,
AtendSoClientes bit DEFAULT 0,
InativItemSemEstoq bit DEFAULT 0,
AtivItemComEstoq bit DEFAULT 0,
AtendSize smallint,
CliConAutomatico bit DEFAULT 0,
AtendUsaClassif bit DEFAULT 0,
xFaturaToDFiscal bit DEFAULT 0,
xPDVFullScreen bit DEFAULT 0,
TipoCustoNegociacao nvarchar(255),
ItemDescricaoDuplicada bit DEFAULT 0,
PreencherBolNumDocNFe bit DEFAULT 0,
ItemInexistOR bit DEFAULT 0,
ORSeparado bit DEFAULT 0,
ManterVenctoOriginal bit DEFAULT 0,
BoletosChecked bit DEFAULT 0,
VisAtendUser bit DEFAULT 0,
AlterAtend bit DEFAULT 0,
AutorizaTitulo bit DEFAULT 0,
ConfItens bit DEFAULT 0,
PossuiBalanca bit DEFAULT 0,
AtendDescServ bit DEFAULT 0,
xInsNFFornecDifCNPJIE bit DEFAULT 0,
AtendSemItens bit DEFAULT 0,
xImpQtdEstoque bit DEFAULT 0,
xAtendFixCanhoto bit DEFAULT 0,
xLancDifAuto bit DEFAULT 0,
TipoEntregaPadrao nvarchar(255),
xRegistrarEntrega bit DEFAULT 0,
OcultarDebitoCredito bit DEFAULT 0,
xLerBalancaAuto bit DEFAULT 0,
xInfoPagtos bit DEFAULT 0,
xExibirCodBarraConfItens bit DEFAULT 0,
xNFCeERP bit DEFAULT 0,
xImpAtendAuto bit DEFAULT 0,
xNFEntradaDisponibilizar bit DEFAULT 0,
xNFEntradaConcluirGravar bit DEFAULT 0,
xZerarCreditosNFEntrada bit DEFAULT 0,
xValidarCNPJBase bit DEFAULT 0,
xOperacaoInterna bit DEFAULT 0,
xRetiraMaterial bit DEFAULT 0,
xIdentAtend bit DEFAULT 0,
TokenConsultaCNPJ nvarchar(max),
SeltavanTokenDFe nvarchar(max),
NFSeNacional bit DEFAULT 0,
AliqISS_Mun_Incid bit DEFAULT 0,
AliqISS_Mun_Incid_Ret bit DEFAULT 0,
DescServ_QtdeUnit bit DEFAULT 0,
ExisteDataSharing bit DEFAULT 0,
GrupoDataSharing nvarchar(255),
UltDataInventario nvarchar(255),
TituloIdent1 nvarchar(255),
TituloIdent2 nvarchar(255),
TituloIdent3 nvarchar(255),
TituloIdent4 nvarchar(255),
TituloIdent5 nvarchar(255),
UsaECF bit DEFAULT 0,
ApiNFSe nvarchar(255),
EstoqueMinimoComparer nvarchar(255),
GenomaTokenDFe nvarchar(max),
Licenca nvarchar(255))
GO
CREATE TABLE ConfigVendaRapida(
IdEmitente int,
CaixaIndividual bit DEFAULT 0,
EditarCaixaValores bit DEFAULT 0,
EditarGridItens bit DEFAULT 0,
LogarAtendimento bit DEFAULT 0,
xFullScreen bit DEFAULT 0,
xNovoAtendAuto bit DEFAULT 0,
xPagCartaoAutoNFCe bit DEFAULT 0,
xPagPIXAutoNFCe bit DEFAULT 0,
xSelTabelaPreco bit DEFAULT 0)
GO
CREATE TABLE ConsultaOpniao(
idConsulta bigint,
idEmitente int,
DataHora datetime DEFAULT GETDATE(),
Nota smallint)
GO
CREATE TABLE Contas(
idEmitente int,
idConta bigint NOT NULL PRIMARY KEY,
idBanco int,
Descricao nvarchar(255),
Tipo nvarchar(10),
Agencia nvarchar(255),
Agencia_dv nvarchar(255),
Conta nvarchar(255),
Conta_dv nvarchar(255),
Posto nvarchar(255),
Contato nvarchar(255),
Telefone nvarchar(255),
Obs nvarchar(max),
UsaBoleto bit DEFAULT 0,
ProximoIdBoleto bigint DEFAULT 1,
ImpBanco bit DEFAULT 0,
BoletoDiasLimite smallint DEFAULT 0,
BoletoImprimirDiasLimite bit DEFAULT 0,
pathBoleto nvarchar(255),
CedenteId int,
CedenteChave nvarchar(255),
idCarteira int,
DataEncerramento datetime,
CEP nvarchar(255),
Bairro nvarchar(255),
Logradouro nvarchar(255),
Numero nvarchar(255),
Complemento nvarchar(255),
CNPJ nvarchar(255),
IE nvarchar(255),
IsentoIE bit DEFAULT 0,
CodBoletoCedente nvarchar(255),
BoletoCedenteNome nvarchar(255),
BoletoCedenteConvenio nvarchar(255),
BoletoCedenteCarteira nvarchar(255),
BoletoCedenteModalidade nvarchar(255),
BoletoLocalPagamento nvarchar(255),
UltNNum int,
idCidade int)
GO
CREATE TABLE ContasBoletoApi(
IdConta bigint,
AppKey nvarchar(255),
Password nvarchar(255),
ClientId nvarchar(255),
ClientSecret nvarchar(255),
CertificadoDigital varbinary(max),
QRCode bit DEFAULT 0,
UltimaConsulta datetime)
GO
CREATE TABLE Contratos(
idContrato bigint NOT NULL PRIMARY KEY,
idEmitente int,
idPessoa bigint,
Numero nvarchar(50),
DataInicial datetime,
DataFinal datetime,
Observacoes nvarchar(max),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
QtdMesesAjuste int,
xDocumentoUnico bit DEFAULT 0,
Periodicidade int,
VenctoInicial datetime,
VenctoAtual datetime,
DeducaoISS bit DEFAULT 0,
DestacarISS bit DEFAULT 0,
ProtestoAutomatico bit DEFAULT 0,
idGFinanceiro bigint,
ProxAjustMes smallint,
ProxAjustAno smallint)
GO
CREATE TABLE ContratosItens(
idContrato bigint,
idObjeto int,
Descricao nvarchar(255),
Valor decimal(18,4))
GO
CREATE TABLE ContratosObjetos(
idObjeto int NOT NULL PRIMARY KEY,
idItem bigint,
Descricao nvarchar(255),
Recorrente bit DEFAULT 0,
idGFinanceiro bigint)
GO
CREATE TABLE ContratosTributacoes(
idContrato bigint,
listaServico int,
cnaeServico nvarchar(20),
aliquota decimal(18,4),
valor decimal(18,4))
GO
CREATE TABLE ContratosValores(
idContrato bigint,
idObjeto int,
Valor decimal(18,4),
QtdParcelas int,
VenctoInicial datetime,
VenctoAtual datetime,
Periodicidade int,
DeducaoISS bit DEFAULT 0,
DestacarISS bit DEFAULT 0,
ProtestoAutomatico bit DEFAULT 0)
GO
CREATE TABLE ContratosValoresAjuste(
idContrato bigint,
idObjeto int,
idAjuste int,
DataAjuste datetime,
Descricao nvarchar(255),
ValorInicial decimal(18,4),
Operacao nvarchar(10),
Percentual decimal(18,4),
ValorAtualizado decimal(18,4))
GO
CREATE TABLE Controle(
idEmitente int,
EstoqueData datetime,
EstoqueNumSerie nvarchar(50),
ListaMD5 nvarchar(max),
Atualizacao datetime DEFAULT GETDATE(),
ProximoValor int DEFAULT 0)
GO
CREATE TABLE Cotacoes(
idEmitente int,
idCotacao bigint NOT NULL PRIMARY KEY,
idAtendente bigint,
NomeAtendente nvarchar(255),
idPessoa bigint,
Nome nvarchar(255),
FoneRes nvarchar(255),
FoneCom nvarchar(255),
Celular nvarchar(255),
Email nvarchar(255),
Contato nvarchar(255),
Obs nvarchar(max),
DataFechamento datetime,
DataCancelamento datetime,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
idStatus int,
idAtendimento bigint)
GO
CREATE TABLE CotacoesAgenda(
idCotacao bigint,
idCotacaoAgenda int NOT NULL PRIMARY KEY,
Cadastro datetime DEFAULT GETDATE(),
DataHoraRetorno datetime,
Assunto nvarchar(max),
Lembrar bit DEFAULT 0)
GO
CREATE TABLE CotacoesConfiguracao(
idEmitente int,
UtilizaCotacao bit DEFAULT 0,
ExigirAssunto bit DEFAULT 0,
BloqueiaConsultaPreco bit DEFAULT 0,
BloqueiaTela bit DEFAULT 0,
BloqueiaTrocaAtendente bit DEFAULT 0,
CriaPosVendaAuto bit DEFAULT 0,
idPessoaPosVenda bigint,
Titulo nvarchar(255),
xAtendProdServ bit DEFAULT 0)
GO
CREATE TABLE CotacoesItens(
idCotacao bigint NOT NULL,
idCotacaoItem int NOT NULL,
idItem bigint,
NCM int,
idCodBarras int,
tipoItem int,
Descricao nvarchar(255),
Quantidade decimal(18,4),
ValUnitario decimal(18,4),
PRIMARY KEY (idCotacao, idCotacaoItem))
GO
CREATE TABLE CotacoesStatus(
idStatus int,
Descricao nvarchar(255),
Altera bit DEFAULT 0,
Finaliza bit DEFAULT 0,
PosVenda bit DEFAULT 0,
Cancela bit DEFAULT 0)
GO
CREATE TABLE CPFCNPJAutorizado(
CPFCNPJ nvarchar(14) CONSTRAINT PK_CPFCNPJAutorizado PRIMARY KEY)
GO
CREATE TABLE CustoMedioUpdate(
Id int IDENTITY(1,1) PRIMARY KEY,
DataHora datetime,
IdPessoa bigint,
ComputerName nvarchar(255),
UserName nvarchar(255))
GO
CREATE TABLE CustoMedioUpdateItens(
IdCustoMedioUpdate int,
IdItem bigint,
Quantidade decimal(18,4),
CustoMedioInicial decimal(18,4),
CustoMedioFinal decimal(18,4))
GO
CREATE TABLE DataGridColumns(
Grid nvarchar(255),
idPessoa bigint,
Visivel bit DEFAULT 0,
Coluna nvarchar(255),
Titulo nvarchar(255),
Posicao int,
Dados nvarchar(255),
Largura int,
FontSize int)
GO
CREATE TABLE Departamentos(
idEmitente int,
idDepartamento bigint NOT NULL PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE DocumentosFiscais(
idAPI uniqueidentifier,
idEmitente int,
idDFiscal bigint,
IdContaCaixa bigint,
IdCentroDeCusto bigint,
Tipo nvarchar(10),
Emissao datetime,
DataSaida datetime,
HoraSaida time,
DataEntrada datetime,
HoraEntrada time,
EmitenteCNPJ nvarchar(255),
EmitenteUF nvarchar(255),
DataCancelamento datetime,
Numero int,
PesoLiquido decimal(18,4) DEFAULT 0,
PesoBruto decimal(18,4) DEFAULT 0,
idResponsavel bigint,
Responsavel nvarchar(255),
idPessoa bigint,
idEndereco int,
idSuperior bigint,
ForcarGerarFinanceiro bit DEFAULT 0,
Nome nvarchar(255),
CPFCNPJ nvarchar(255),
IE nvarchar(255),
IndIEDest smallint,
IsentoIE bit DEFAULT 0,
codSuframa nvarchar(255),
IM nvarchar(255),
Email nvarchar(255),
Telefone nvarchar(255),
Pais nvarchar(255),
codPais int,
Logradouro nvarchar(255),
NumEndereco nvarchar(255),
Cep nvarchar(255),
Bairro nvarchar(255),
Cidade nvarchar(255),
UF nvarchar(10),
codUF int,
Complemento nvarchar(255),
UFEmbarque nvarchar(255),
LocalEmbarque nvarchar(255),
LocalDespacho nvarchar(255),
cNF nvarchar(255),
Modelo nvarchar(255),
Natureza nvarchar(255),
TipoEmissao smallint,
dhCont datetime,
JustContingencia nvarchar(255),
TipoOperacao smallint,
FormaPagamento smallint,
ModFrete smallint,
InfoAdicionais nvarchar(max),
InfoContribuinte nvarchar(max),
cMsg smallint,
xMsg nvarchar(255),
Quantidade decimal(18,4) DEFAULT 0,
Especie nvarchar(255),
Marca nvarchar(255),
Numeracao nvarchar(255),
FaturaNumero nvarchar(255),
FaturaValOriginal decimal(18,4) DEFAULT 0,
FaturaValDesconto decimal(18,4) DEFAULT 0,
FaturaValLiquido decimal(18,4) DEFAULT 0,
DescFinanc decimal(18,4) DEFAULT 0,
verAplic nvarchar(255),
ProtAutorizacao nvarchar(255),
DataAutorizacao datetime,
ProtCancelamento nvarchar(255),
JustCancelamento nvarchar(255),
Recibo nvarchar(255),
Finalidade smallint,
TpNFDebitoCredito smallint,
Situacao smallint DEFAULT 0,
Status nvarchar(255),
GNF int,
CancAntesSubTotal bit DEFAULT 0,
OrdemDescAcre nvarchar(255),
Acrescimo decimal(18,4) DEFAULT 0,
Desconto decimal(18,4) DEFAULT 0,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
BaseCalculoICMS decimal(18,4) DEFAULT 0,
BaseCalculoICMSST decimal(18,4) DEFAULT 0,
TotalProdutos decimal(18,4) DEFAULT 0,
TotalServicos decimal(18,4) DEFAULT 0,
TotalSeguro decimal(18,4) DEFAULT 0,
TotalII decimal(18,4) DEFAULT 0,
PIS decimal(18,4) DEFAULT 0,
OutrasDespesas decimal(18,4) DEFAULT 0,
TotalICMS decimal(18,4) DEFAULT 0,
TotalICMSST decimal(18,4) DEFAULT 0,
TotalFrete decimal(18,4) DEFAULT 0,
TotalDesconto decimal(18,4) DEFAULT 0,
TotalIPI decimal(18,4) DEFAULT 0,
COFINS decimal(18,4) DEFAULT 0,
vFCPUFDest decimal(18,4) DEFAULT 0,
vICMSUFDest decimal(18,4) DEFAULT 0,
vICMSUFRemet decimal(18,4) DEFAULT 0,
vTotTrib decimal(18,4) DEFAULT 0,
TotalNota decimal(18,4) DEFAULT 0,
BaseCalculoISS decimal(18,4) DEFAULT 0,
PISServico decimal(18,4) DEFAULT 0,
TotalISS decimal(18,4) DEFAULT 0,
DeduzirISS bit DEFAULT 0,
DestacarISS bit DEFAULT 0,
COFINSServico decimal(18,4) DEFAULT 0,
ISSNaoTributICMS decimal(18,4) DEFAULT 0,
ValorRetidoPIS decimal(18,4) DEFAULT 0,
PercentRetidoPIS decimal(18,4) DEFAULT 0,
ValorRetidoCSLL decimal(18,4) DEFAULT 0,
PercentRetidoCSLL decimal(18,4) DEFAULT 0,
ValorRetidoIRRF decimal(18,4) DEFAULT 0,
RetencaoPrevSocial decimal(18,4) DEFAULT 0,
ValorRetidoCOFINS decimal(18,4) DEFAULT 0,
PercentRetidoCOFINS decimal(18,4) DEFAULT 0,
BaseCalculoIRRF decimal(18,4) DEFAULT 0,
BCRetencaoPrevSocial decimal(18,4) DEFAULT 0,
idTransportador bigint,
idEnderecoTrans int,
TranspNome nvarchar(255),
TranspCPFCNPJ nvarchar(255),
TranspUF nvarchar(255),
TranspIE nvarchar(255),
TranspIsentoIE bit DEFAULT 0,
TranspLogradouro nvarchar(255),
TranspCidade nvarchar(255),
TranspCodUF int,
TranspCodCidade int,
TranspBaseCalculo decimal(18,4) DEFAULT 0,
TranspValorServico decimal(18,4) DEFAULT 0,
TranspAliquota decimal(18,4) DEFAULT 0,
TranspICMSRetido decimal(18,4) DEFAULT 0,
TranspRetencaoUF nvarchar(255),
TranspRetencaoCidade nvarchar(255),
TranspCFOP smallint,
TranspVeiculoPlaca nvarchar(255),
TranspVeiculoUF nvarchar(255),
TranspVeiculoRNTC nvarchar(255),
UFIESubstituto nvarchar(255),
IESubstituto nvarchar(255),
PIX decimal(18,4) DEFAULT 0,
Cheque decimal(18,4) DEFAULT 0,
Dinheiro decimal(18,4) DEFAULT 0,
Cartao decimal(18,4) DEFAULT 0,
Carteira decimal(18,4) DEFAULT 0,
NaoMovEstoque bit DEFAULT 0,
Linha1 nvarchar(255),
Linha2 nvarchar(255),
Linha3 nvarchar(255),
Linha4 nvarchar(255),
ISSRegimeEspecial smallint DEFAULT 0,
ISSTotDeducoes decimal(18,4) DEFAULT 0,
ISSTotOutros decimal(18,4) DEFAULT 0,
ISSTotDescIncond decimal(18,4) DEFAULT 0,
ISSTotDescCond decimal(18,4) DEFAULT 0,
ISSTotRetencoes decimal(18,4) DEFAULT 0,
ISSDataPrestacao datetime,
IndicPresenca smallint,
idDest smallint,
Homolog bit DEFAULT 0,
QRCode nvarchar(max),
vICMSDesonTot decimal(18,4) DEFAULT 0,
vFCPTot decimal(18,4) DEFAULT 0,
vFCPSTTot decimal(18,4) DEFAULT 0,
vFCPSTRetTot decimal(18,4) DEFAULT 0,
vIPIDevolTot decimal(18,4) DEFAULT 0,
xImprimeFatura bit DEFAULT 0,
xMovimentaFinanceiro bit DEFAULT 0,
ArquivoNFe varbinary(max),
ProtAutorizacaoNFSe nvarchar(255),
ProtCancelamentoNFSe nvarchar(255),
idNFSe nvarchar(255),
CodVerificacao nvarchar(255),
ErroNFSe nvarchar(max),
COD_REC nvarchar(255),
DiscriminacaoServico nvarchar(max),
DigestValue nvarchar(255),
TipoRetenPisCofinsCsll smallint DEFAULT 0,
Serie nvarchar(255),
ChaveNfe nvarchar(100),
idAtendimento bigint,
codCidade int,
Lote nvarchar(255),
COO int,
NumSerie nvarchar(255),
IND_NAT_RET nvarchar(255),
IND_NAT_REC nvarchar(255),
IND_DEC nvarchar(255),
TipoRecolhimento nvarchar(255),
MD5 nvarchar(255),
ArquivoXMLCanc varbinary(max),
ArqLog nvarchar(max))
GO
CREATE TABLE DocumentosFiscaisArquivos(
ArquivoNFe varbinary(max),
ArquivoXMLCanc varbinary(max),
idDFiscal bigint,
ArqLog nvarchar(max))
GO
CREATE TABLE DocumentosFiscaisDetalhesPagto(
idDFiscalDetalhePagto int,
idDFiscal bigint,
idGFinanceiro bigint,
idContaPrevista bigint,
Documento nvarchar(255),
Portador nvarchar(255),
Vencimento datetime,
ckNumero nvarchar(255),
ckTitular nvarchar(255),
ckCPFCNPJ nvarchar(255),
ckidBanco int,
ckCMC7 nvarchar(255),
ckNumConta nvarchar(255),
ckAgencia nvarchar(255),
tPag smallint,
vPag decimal(18,4),
idCartao int,
CNPJ_Opc nvarchar(255),
tBand_Opc nvarchar(255),
cAut_Opc nvarchar(255),
NSU int,
dhTransacao datetime,
rede nvarchar(255),
Troco decimal(18,4),
idContaBoleto bigint,
ChavePIX nvarchar(100),
TipoChavePIX nvarchar(255))
GO
CREATE TABLE DocumentosFiscaisDuplicatasAvulsas(
idDuplicataAvulsa int IDENTITY(1,1) PRIMARY KEY,
idDFiscal bigint,
Vencimento datetime,
Documento nvarchar(255),
Valor decimal(18,4))
GO
CREATE TABLE DocumentosFiscaisEnderecos(
idDFiscal bigint,
Tipo char(1),
xNome nvarchar(255),
CPFCNPJ nvarchar(255),
xLgr nvarchar(255),
nro nvarchar(255),
xCpl nvarchar(255),
xBairro nvarchar(255),
CEP nvarchar(255),
fone nvarchar(255),
email nvarchar(255),
IE nvarchar(255),
idCidade int)
GO
CREATE TABLE DocumentosFiscaisEnergia(
idDFiscalEnergia bigint,
idEmitente int,
idResponsavel bigint,
idPessoa bigint,
idEndereco int,
Nome nvarchar(255),
CPFCNPJ nvarchar(255),
Modelo nvarchar(255),
Situacao smallint,
Serie nvarchar(255),
Subserie nvarchar(255),
Classe nvarchar(255),
Numero int,
DataEmissao datetime,
DataEntrada datetime,
ValorTotalDocumento decimal(18,4),
DescontoTotal decimal(18,4),
ValorTotalFornecido decimal(18,4),
ValorNaoTributado decimal(18,4),
ValorTerceiros decimal(18,4),
DespesasAcessorias decimal(18,4),
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
BC_ICMS decimal(18,4),
ALIQT_ICMS decimal(18,4),
ICMS decimal(18,4),
BC_ICMS_ST decimal(18,4),
ICMS_ST decimal(18,4),
CST_PIS smallint,
Nat_BC_Cred_PIS nvarchar(255),
BC_PIS decimal(18,4),
ALIQT_PIS decimal(18,4),
PIS decimal(18,4),
CST_COFINS smallint,
Nat_BC_Cred_COFINS nvarchar(255),
BC_COFINS decimal(18,4),
ALIQT_COFINS decimal(18,4),
COFINS decimal(18,4),
TipoLigacao smallint,
Tensao nvarchar(255),
CHV_DOCe nvarchar(255),
FIN_DOCe nvarchar(255),
CHV_DOCe_REF nvarchar(255),
CFOP smallint,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE DocumentosFiscaisItens(
idDFiscal bigint,
idDFiscalItem int,
Tipo int,
idItem bigint,
idCarcaca bigint,
codForn nvarchar(255),
idCodBarras int,
Referencia nvarchar(255),
idPessoa bigint,
idTecnico bigint,
Descricao nvarchar(255),
InfoAdicional nvarchar(max),
NCM int,
CEST int,
CFOP smallint,
ExTIPI nvarchar(255),
Custo decimal(18,4),
CustoMedio decimal(18,4),
EANComercial nvarchar(255),
UnidComercial nvarchar(255),
QtdeComercial decimal(18,4),
VUnitComercial decimal(18,4),
EANTributavel nvarchar(255),
UnidTributavel nvarchar(255),
QtdeTributavel decimal(18,4),
VUnitTributavel decimal(18,4),
ValorTotal decimal(18,4),
PedidoCompra nvarchar(255),
NumItemPedidoCompra nvarchar(255),
Frete decimal(18,4),
Seguro decimal(18,4),
DescontoTotal decimal(18,4),
AcrescimoTotal decimal(18,4),
PercDesconto decimal(18,4),
PercAcrescimo decimal(18,4),
Outros decimal(18,4),
CompoeTotalNF bit DEFAULT 0,
MOD_BC_ICMS smallint,
P_RED_BC_ICMS decimal(18,4),
BC_ICMS decimal(18,4),
ALIQT_ICMS decimal(18,4),
ICMS decimal(18,4),
P_BC_OPE_PRO decimal(18,4),
MOTIVO_DESON_ICMS smallint,
MOD_BC_ICMS_ST smallint,
P_RED_BC_ICMS_ST decimal(18,4),
P_MARG_VAL_ADIC_ICMS_ST decimal(18,4),
BC_ICMS_ST decimal(18,4),
ALIQT_ICMS_ST decimal(18,4),
ICMS_ST decimal(18,4),
BC_ICMS_ST_UF_DESTINO decimal(18,4),
ICMS_ST_UF_DESTINO decimal(18,4),
BC_ICMS_ST_RETIDO_ANTERIORMENTE decimal(18,4),
ICMS_ST_RETIDO_ANTERIORMENTE decimal(18,4),
UF_ICMS_ST_DEVID_OPER nvarchar(255),
ALIQT_APLIC_CALC_CREDITO decimal(18,4),
CREDITO_ICMS_APROVEITADO decimal(18,4),
COM_PART_ICMS_INTER_UF bit DEFAULT 0,
ICMSST_DEVID_UF bit DEFAULT 0,
SITTRIBPIS smallint,
TipoCalculoPIS nvarchar(255),
BCPIS decimal(18,4),
PISAliquota_P decimal(18,4),
PISAliquota_V decimal(18,4),
PISQtdVendida decimal(18,4),
PIS decimal(18,4),
TipoCalculoPISST nvarchar(255),
BCPISST decimal(18,4),
PISSTAliquota_P decimal(18,4),
PISSTAliquota_V decimal(18,4),
PISSTQtdVendida decimal(18,4),
PISST decimal(18,4),
SITTRIBCOFINS smallint,
TipoCalculoCOFINS nvarchar(255),
BCCOFINS decimal(18,4),
COFINSAliquota_P decimal(18,4),
COFINSAliquota_V decimal(18,4),
COFINSQtdVendida decimal(18,4),
COFINS decimal(18,4),
TipoCalculoCOFINSST nvarchar(255),
BCCOFINSST decimal(18,4),
COFINSSTAliquota_P decimal(18,4),
COFINSSTAliquota_V decimal(18,4),
COFINSSTQtdVendida decimal(18,4),
COFINSST decimal(18,4),
SITTRIBISS nvarchar(255),
BCISS decimal(18,4),
ALIQT_ISS decimal(18,4),
ValorISS decimal(18,4),
UFISS nvarchar(255),
idCidadeISS int DEFAULT 0,
CodCidadeISS int DEFAULT 0,
ListaServico int,
DescListaServico nvarchar(255),
cnaeServico nvarchar(255),
SITTRIBIPI nvarchar(255),
ClasseEnquadIPI nvarchar(255),
CodEnquadIPI nvarchar(255),
CNPJProdutor nvarchar(255),
CodSeloControleIPI nvarchar(255),
QtdSeloControleIPI int,
TipoCalculoIPI nvarchar(255),
BCIPI decimal(18,4),
AliquotaIPI decimal(18,4),
QuantUnidIPI decimal(18,4),
ValUnidIPI decimal(18,4),
IPI decimal(18,4),
ECFCodTotalizPar nvarchar(255),
Cancelado bit DEFAULT 0,
MD5 nvarchar(255),
Atualizacao datetime DEFAULT GETDATE(),
DataDisponivel datetime,
BC_II decimal(18,4) DEFAULT 0,
DespAduaneiras_II decimal(18,4) DEFAULT 0,
ValorIOF_II decimal(18,4) DEFAULT 0,
Valor_II decimal(18,4) DEFAULT 0,
vTotTrib decimal(18,4) DEFAULT 0,
ISSExigibilidade smallint DEFAULT 0,
ISSIncFiscal bit DEFAULT 0,
ISSValDeducoes decimal(18,4) DEFAULT 0,
ISSOutrasRetencoes decimal(18,4) DEFAULT 0,
ISSDescIncondic decimal(18,4) DEFAULT 0,
ISSDescCondic decimal(18,4) DEFAULT 0,
ISSValRetencao decimal(18,4) DEFAULT 0,
ISSCodServico nvarchar(255),
ISSUFIncid nvarchar(255),
ISSidCidadeIncid int DEFAULT 0,
ISSCodCidadeIncid int DEFAULT 0,
ISSNumProcesso nvarchar(255),
DifICMSOp decimal(18,4) DEFAULT 0,
DifPercentual decimal(18,4) DEFAULT 0,
DifICMS decimal(18,4) DEFAULT 0,
xCombustivel bit DEFAULT 0,
cProdANP int,
CODIF nvarchar(255),
indImport bit DEFAULT 0,
cUFOrig smallint,
qTemp decimal(18,4),
UFCons nvarchar(255),
xEstoque bit DEFAULT 0,
vBCUFDest decimal(18,4) DEFAULT 0,
pFCPUFDest decimal(18,4) DEFAULT 0,
pICMSUFDest decimal(18,4) DEFAULT 0,
pICMSInter decimal(18,4) DEFAULT 0,
pICMSInterPart decimal(18,4) DEFAULT 0,
vFCPUFDest decimal(18,4) DEFAULT 0,
vICMSUFDest decimal(18,4) DEFAULT 0,
vICMSUFRemet decimal(18,4) DEFAULT 0,
cProd nvarchar(255),
DescANP nvarchar(255),
pGLP decimal(18,4),
pGNn decimal(18,4),
pGNi decimal(18,4),
vPart decimal(18,4),
vBCFCP decimal(18,4) DEFAULT 0,
pFCP decimal(18,4) DEFAULT 0,
vFCP decimal(18,4) DEFAULT 0,
vBCFCPST decimal(18,4) DEFAULT 0,
pFCPST decimal(18,4) DEFAULT 0,
vFCPST decimal(18,4) DEFAULT 0,
vBCFCPSTRet decimal(18,4) DEFAULT 0,
pFCPSTRet decimal(18,4) DEFAULT 0,
vFCPSTRet decimal(18,4) DEFAULT 0,
pST decimal(18,4) DEFAULT 0,
ICMSOp decimal(18,4) DEFAULT 0,
ICMSDeson decimal(18,4) DEFAULT 0,
vBCFCPUFDest decimal(18,4) DEFAULT 0,
pDevol decimal(18,4),
vIPIDevol decimal(18,4),
pRedBCEfet decimal(18,4),
vBCEfet decimal(18,4),
pICMSEfet decimal(18,4),
vICMSEfet decimal(18,4),
vICMSSubstituto decimal(18,4),
qBCMono nvarchar(255),
adRemICMS nvarchar(255),
vICMSMono nvarchar(255),
qBCMonoReten nvarchar(255),
adRemICMSReten nvarchar(255),
vICMSMonoReten nvarchar(255),
pRedAdRem nvarchar(255),
motRedAdRem smallint,
vICMSMonoOp nvarchar(255),
pDif nvarchar(255),
vICMSMonoDif nvarchar(255),
qBCMonoDif nvarchar(255),
adRemICMSDif nvarchar(255),
Fator decimal(18,4),
CFOPDescricao nvarchar(255),
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
BC_ICMS_ST_RETIDO_UF_REMETENTE nvarchar(255),
ICMS_ST_RETIDO_UF_REMETENTE nvarchar(255),
PercDesc decimal(18,4),
PercAcre decimal(18,4),
vBCSTDest decimal(18,4) DEFAULT 0,
vICMSSTDest decimal(18,4) DEFAULT 0)
GO
CREATE TABLE DocumentosFiscaisItensAtend(
idDFiscal bigint,
idDFiscalItem int,
idPessoa bigint)
GO
CREATE TABLE DocumentosFiscaisItensDI(
idDFiscal bigint,
idDFiscalItem int,
nDI nvarchar(255),
CodExportador nvarchar(255),
DesembUF nvarchar(255),
DesembLocal nvarchar(255),
DataRegistro datetime,
DesembData nvarchar(255))
GO
CREATE TABLE DocumentosFiscaisItensDIAdic(
idDFiscal bigint,
idDFiscalItem int,
nAdicao int,
nSeqAdic int,
cFabricante nvarchar(255),
vDescDI decimal(18,4),
xPed nvarchar(255),
nItemPed int)
GO
CREATE TABLE DocumentosFiscaisItensGrade(
idDFiscal bigint,
idItem bigint,
idLinha int,
idColuna int,
Quantidade decimal(18,4))
GO
CREATE TABLE DocumentosFiscaisItensRefNFItem(
idDFiscal bigint,
idDFiscalItem int,
chaveAcesso nvarchar(100),
nItem int)
GO
CREATE TABLE DocumentosFiscaisItensRT(
idDFiscal bigint,
idDFiscalItem int,
cClassTrib nvarchar(10),
indDoacao bit DEFAULT 0,
vBC decimal(18,4) DEFAULT 0,
pCBS decimal(18,4),
pDifCBS decimal(18,4),
pRedAliqCBS decimal(18,4),
pAliqEfetCBS decimal(18,4),
vCBS decimal(18,4) DEFAULT 0,
pIBSUF decimal(18,4),
pIBSMun decimal(18,4),
pDifIBS decimal(18,4),
pRedAliqIBS decimal(18,4),
pAliqEfetIBS decimal(18,4),
vIBSUF decimal(18,4) DEFAULT 0,
vIBSMun decimal(18,4) DEFAULT 0,
vIBS decimal(18,4) DEFAULT 0)
GO
CREATE TABLE DocumentosFiscaisItensSerie(
idDFiscal bigint,
idItem bigint,
Serie nvarchar(255))
GO
CREATE TABLE DocumentosFiscaisItensVeiculo(
idDFiscal bigint,
idDFiscalItem int,
tpOp smallint,
chassi nvarchar(255),
cCor nvarchar(255),
xCor nvarchar(255),
pot nvarchar(255),
cilin nvarchar(255),
pesoL decimal(18,4),
pesoB decimal(18,4),
nSerie nvarchar(255),
tpComb smallint,
nMotor nvarchar(255),
CMT decimal(18,4),
dist nvarchar(255),
anoMod smallint,
anoFab smallint,
tpPint nvarchar(255),
tpVeic smallint,
espVeic smallint,
VIN nvarchar(255),
condVeic smallint,
cMod int,
cCorDENATRAN smallint,
lota smallint,
tpRest smallint)
GO
CREATE TABLE DocumentosFiscaisNatOpe(
Descricao nvarchar(255),
Tipo char(1))
GO
CREATE TABLE DocumentosFiscaisObs(
idDFiscal bigint,
idDFiscalObs int,
xCampo nvarchar(20),
xTexto nvarchar(max))
GO
CREATE TABLE DocumentosFiscaisRefECF(
idDFiscal bigint,
idDFiscalVinculado bigint,
Modelo nvarchar(255),
nECF smallint,
nCOO int,
nCCF int,
Tipo nvarchar(10))
GO
CREATE TABLE DocumentosFiscaisRefNF(
idDFiscal bigint,
idDFiscalSeq smallint,
TipoDoc int,
ChaveNFe nvarchar(100),
CodUF smallint,
AnoMes smallint,
CPFCNPJ nvarchar(255),
IEIsento bit DEFAULT 0,
IEUF nvarchar(255),
IE nvarchar(255),
Modelo smallint,
Serie smallint,
NumNF int)
GO
CREATE TABLE DocumentosFiscaisServicoLoteRps(
status nvarchar(255),
ProtocoloLote nvarchar(255),
NumeroLote nvarchar(255),
NumeroRps int,
erro nvarchar(max),
idDFiscal bigint)
GO
CREATE TABLE DocumentosFiscaisTele(
idDFiscalTele bigint,
idEmitente int,
idResponsavel bigint,
idPessoa bigint,
idEndereco int,
Nome nvarchar(255),
CPFCNPJ nvarchar(255),
Modelo nvarchar(255),
Situacao smallint,
Serie nvarchar(255),
Subserie nvarchar(255),
Numero int,
DataEmissao datetime,
DataEntrada datetime,
ValorTotalDocumento decimal(18,4),
DescontoTotal decimal(18,4),
ValorTotalServico decimal(18,4),
ValorNaoTributado decimal(18,4),
ValorTerceiros decimal(18,4),
DespesasAcessorias decimal(18,4),
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
BC_ICMS decimal(18,4),
ALIQT_ICMS decimal(18,4),
ICMS decimal(18,4),
VL_BC_ICMS_UF decimal(18,4),
VL_ICMS_UF decimal(18,4),
CST_PIS smallint,
Nat_BC_Cred_PIS nvarchar(255),
BC_PIS decimal(18,4),
ALIQT_PIS decimal(18,4),
PIS decimal(18,4),
CST_COFINS smallint,
Nat_BC_Cred_COFINS nvarchar(255),
BC_COFINS decimal(18,4),
ALIQT_COFINS decimal(18,4),
COFINS decimal(18,4),
TipoAssinante smallint,
CFOP smallint,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE DocumentosFiscaisTransp(
idDFiscalTransp bigint,
idEmitente int,
idPessoa bigint,
idEndereco int,
Nome nvarchar(255),
CPFCNPJ nvarchar(255),
idResponsavel bigint,
Modelo nvarchar(255),
Situacao smallint,
Serie nvarchar(255),
Subserie nvarchar(255),
Numero int,
ChaveCTe nvarchar(100),
DataEmissao datetime,
DataAquisicao datetime,
ValorTotal decimal(18,4),
DescontoTotal decimal(18,4),
TipoFrete nvarchar(255),
NaturezaFrete nvarchar(255),
ValorTotalServico decimal(18,4),
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
BC_ICMS decimal(18,4),
ALIQT_ICMS decimal(18,4),
ICMS decimal(18,4),
ValorNaoTributado decimal(18,4),
CST_PIS smallint,
Nat_BC_Cred_PIS nvarchar(255),
BC_PIS decimal(18,4),
ALIQT_PIS decimal(18,4),
PIS decimal(18,4),
CST_COFINS smallint,
Nat_BC_Cred_COFINS nvarchar(255),
BC_COFINS decimal(18,4),
ALIQT_COFINS decimal(18,4),
COFINS decimal(18,4),
CFOP smallint,
Obs nvarchar(max),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
ArquivoCTe nvarchar(255))
GO
CREATE TABLE DownloadDF(
ChaveNFe nvarchar(100),
CPFCNPJ nvarchar(255),
IE nvarchar(255),
NSU bigint,
cSitNFe int,
dhEmi datetime,
dhRecbto datetime,
digVal nvarchar(255),
nProt nvarchar(255),
tpNF int,
vNF decimal(18,4),
xNome nvarchar(255),
xDel bit DEFAULT 0,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
mde bit DEFAULT 0)
GO
CREATE TABLE ECFCodNacIdent(
CodModelo nvarchar(255),
Modelo nvarchar(255),
idCNI int)
GO
CREATE TABLE ECFReducaoZ(
DataMovimento datetime,
NumSerie nvarchar(255),
COO int,
CRZ nvarchar(255),
CRO nvarchar(255),
VendaBruta nvarchar(255),
GrandeTotal nvarchar(255),
DataEmissao datetime)
GO
CREATE TABLE ECFs(
NumECF nvarchar(255),
NumSerie nvarchar(255),
idEmitente int,
idConta bigint,
NumUsuario nvarchar(255),
idCNI int)
GO
CREATE TABLE ECFTotalizadores(
NumSerie nvarchar(255),
Descricao nvarchar(255),
Valor decimal(18,4),
CRZ nvarchar(255),
idTotalizador int)
GO
CREATE TABLE EmitenteAtividades(
CNAE nvarchar(255),
listaServico int,
idEmitente int)
GO
CREATE TABLE EmitentePadrao(
idEmitente int,
Versao int,
LicencaMD5 nvarchar(100),
UsaJaltevia bit DEFAULT 0,
UsaApiEstoque bit DEFAULT 0,
UsaChamado bit DEFAULT 0)
GO
CREATE TABLE Emitentes(
idEmitente int NOT NULL PRIMARY KEY,
NoSerieCertificado nvarchar(255),
NomeCertificado nvarchar(255),
PeriodoCertificado nvarchar(255),
RazaoSocial nvarchar(255),
NomeFantasia nvarchar(255),
Apelido nvarchar(255),
Logradouro nvarchar(255),
Numero nvarchar(255),
Complemento nvarchar(255),
Bairro nvarchar(255),
idCidade int,
CEP nvarchar(255),
IE nvarchar(255),
IEIsento bit DEFAULT 0,
InscMunicipal nvarchar(255),
CNPJ nvarchar(255),
Fone nvarchar(255),
Fax nvarchar(255),
Celular nvarchar(255),
Email nvarchar(255),
SMTPHost nvarchar(255),
Porta int,
Usuario nvarchar(255),
Senha nvarchar(255),
SSL bit DEFAULT 0,
EmailTemplate bit DEFAULT 0,
URL nvarchar(255),
Contato nvarchar(255),
Simples bit DEFAULT 0,
CNAE nvarchar(255),
CodContaAnalitica nvarchar(255),
Cidade nvarchar(255),
idEstado nvarchar(255),
codEstado smallint,
Estado nvarchar(10),
idPais int,
Pais nvarchar(255),
codPais int,
LogoTipo varbinary(max),
LogoNFe varbinary(max),
LicencaOk bit DEFAULT 0,
VersaoBaseDados int,
UsaJaltevia bit DEFAULT 0,
UsaAPIEstoque bit DEFAULT 0,
UsaChamado bit DEFAULT 0,
RegimeTributarioEspecial int,
RegimeTributarioApuracao int,
IncentivadorCultural bit DEFAULT 0,
IncentivoFiscal bit DEFAULT 0,
Aut2Fat bit DEFAULT 0,
InscEstadual nvarchar(255),
RegimeTributario nvarchar(255),
Certificado varbinary(max))
GO
CREATE TABLE EmitentesISO(
idEmitente int,
idISO int,
Codigo nvarchar(255),
Revisao nvarchar(255),
DataInicio datetime,
DataFim datetime,
Cadastro datetime DEFAULT GETDATE())
GO
CREATE TABLE EmitentesSimples(
SIMPLES decimal(18,4),
SIMPLES_SERVICO decimal(18,4),
IRPJ decimal(18,4),
CSLL decimal(18,4),
idEmitente int)
GO
CREATE TABLE EnvioAutomaticoXml(
IdEnvioAutomaticoXml int IDENTITY(1,1) PRIMARY KEY,
DataInicialDosArquivos datetime,
DataFinalDosArquivos datetime,
idConfiguracaoEnvioAutomaticoXml int,
DiaEscolhido int,
CaminhoArquivoGravacao nvarchar(255),
Destinatario nvarchar(255),
Recorrencia int,
StatusNotas int,
EnvioAutomaticoAtivado bit DEFAULT 0,
NomeContabilista nvarchar(255),
QuantidadeDeXMLsEnviados decimal(18,4),
NomeDoComputador nvarchar(255),
ModeloNotaFiscal int)
GO
CREATE TABLE EnvioEmailAutomatico(
IdEnvioEmailAutomatico int IDENTITY(1,1) PRIMARY KEY,
FoiEnviado bit DEFAULT 0,
TipoEnvioAutomaticoDescadastrado int,
Destinatario nvarchar(255))
GO
CREATE TABLE erros(
chave nvarchar(100),
operacao nvarchar(1),
mensagem nvarchar(max))
GO
CREATE TABLE Estados(
idEstado nvarchar(255) NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
codEstado smallint,
idPais int)
GO
CREATE TABLE EstruturaDRE(
idEstrutura int,
idVersao int,
Descricao nvarchar(255),
DescLucro nvarchar(255),
DescPrejuizo nvarchar(255),
PIRPJ decimal(18,4) DEFAULT 0,
PCS decimal(18,4) DEFAULT 0)
GO
CREATE TABLE EstruturaDREGrupos(
idEstrutura int,
idGrupo int,
DescTitulo nvarchar(255),
DescResultado nvarchar(255),
aposIRPJeCSLL bit DEFAULT 0)
GO
CREATE TABLE EstruturaDREGruposItens(
idEstrutura int,
idGrupo int,
Codigo nvarchar(255),
Descricao nvarchar(255),
CodigoSuperior nvarchar(255))
GO
CREATE TABLE Etiquetas(
idEtiqueta int NOT NULL PRIMARY KEY,
Nome nvarchar(255),
MargSup decimal(18,4),
MargLat decimal(18,4),
DistVert decimal(18,4),
DistHori decimal(18,4),
Altura decimal(18,4),
Largura decimal(18,4),
EtiqLinha int,
LinhaPagina int,
Estilo int,
NomeFonte nvarchar(255),
Size_Font_Descricao int,
Size_Font_Preco int,
Size_Font_CodBarra int,
Size_Font_Obs int,
Size_Font_Referencia int)
GO
CREATE TABLE ExpedicaoApontamentos(
idEmitente int,
idApontamento bigint,
DataHora datetime,
idCliente bigint,
idItem bigint,
PesoBruto decimal(18,4),
Tara decimal(18,4),
Utilizado bit DEFAULT 0,
Excluido bit DEFAULT 0)
GO
CREATE TABLE ExpedicaoGrupos(
idEmitente int,
idGrupo bigint,
Descricao nvarchar(255),
compoeTotal bit DEFAULT 0)
GO
CREATE TABLE ExpedicaoGruposItens(
idEmitente int,
idGrupo bigint,
idItem bigint)
GO
CREATE TABLE ExpedicaoPessoasAtalhos(
idEmitente int,
idPessoa bigint,
Atalho nvarchar(255),
idTipoRomaneio bigint)
GO
CREATE TABLE ExpedicaoRomaneios(
idEmitente int,
idRomaneio bigint,
idPessoa bigint,
Data datetime)
GO
CREATE TABLE ExpedicaoRomaneiosApontamentos(
idEmitente int,
idRomaneio bigint,
idApontamento bigint,
Conversao decimal(18,4),
Preco decimal(18,4))
GO
CREATE TABLE ExpedicaoTiposRomaneios(
idEmitente int,
idTipoRomaneio bigint,
Nome nvarchar(255),
TipoTotalizador int,
UsaGrupos bit DEFAULT 0,
MostraGruposZerados bit DEFAULT 0,
MostraItensZerados bit DEFAULT 0,
UsaConversao bit DEFAULT 0,
Excluido bit DEFAULT 0)
GO
CREATE TABLE FendaTro(
IdDFiscal bigint,
Id nvarchar(255),
ProtCancelamento nvarchar(255),
ProtLote nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE Filtros(
idFiltro bigint NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
NomeGrid nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
idPessoa bigint,
Publico bit DEFAULT 0,
Script nvarchar(max))
GO
CREATE TABLE FiltrosDetalhes(
idFiltro bigint NOT NULL,
idFiltroItem int NOT NULL,
IndiceColuna int,
IndiceCombo int,
ValorString nvarchar(255),
ValorDateIni datetime,
ValorDateFim datetime,
ValorDecimalIni decimal(18,4),
ValorDecimalFim decimal(18,4),
ValorIntegerIni bigint,
ValorIntegerFim bigint,
ValorBoolean bit,
E bit,
OU bit,
CONSTRAINT PK_FiltrosDetalhes PRIMARY KEY (idFiltro, idFiltroItem))
GO
CREATE TABLE Funcoes(
idEmitente int,
idFuncao bigint NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
xAtendente bit DEFAULT 0,
xTecnico bit DEFAULT 0,
xOperador bit DEFAULT 0)
GO
CREATE TABLE Generos(
idGenero bigint NOT NULL PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE GFinanceiros(
idGFinanceiro bigint NOT NULL PRIMARY KEY,
idSuperior bigint,
Descricao nvarchar(255),
Movimentacao nvarchar(255),
CodigoD nvarchar(255),
CodigoC nvarchar(255),
idVersao int,
Analitico bit DEFAULT 0,
Tipo nvarchar(10),
DescFull nvarchar(255),
Nivel int,
Codigo nvarchar(255),
PrevValor decimal(18,4) DEFAULT 0)
GO
CREATE TABLE Grupos(
idEmitente int,
idGrupo bigint NOT NULL PRIMARY KEY,
idSuperior bigint,
Descricao nvarchar(255),
Nivel int,
DescFull nvarchar(255),
Codigo nvarchar(255),
Subordinados int,
Acao nvarchar(255),
Id int,
nome nvarchar(255))
GO
CREATE TABLE Historicos(
idHistorico int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE IBSCBS_cClassTrib(
cClassTrib int,
Descricao nvarchar(255),
pRedIBS decimal(18,4),
pRedCBS decimal(18,4),
ind_gTribRegular bit DEFAULT 0,
ind_gCredPresOper bit DEFAULT 0,
ind_gMonoPadrao bit DEFAULT 0,
ind_gMonoReten bit DEFAULT 0,
ind_gMonoRet bit DEFAULT 0,
ind_gMonoDif bit DEFAULT 0,
ind_gEstornoCred bit DEFAULT 0,
VigDataIni datetime,
VigDataFim datetime,
Atualizacao datetime DEFAULT GETDATE(),
indNFe bit DEFAULT 0,
indNFCe bit DEFAULT 0,
indNFSe bit DEFAULT 0,
CST int)
GO
CREATE TABLE IBSCBS_CST(
CST int,
Descricao nvarchar(255),
ind_gIBSCBS bit DEFAULT 0,
ind_RedutorBC bit DEFAULT 0,
ind_gRed bit DEFAULT 0,
ind_gTransfCred bit DEFAULT 0,
ind_gDif bit DEFAULT 0,
ind_gIBSCBSMono bit DEFAULT 0,
ind_gCredPresIBSZFM bit DEFAULT 0,
ind_gAjusteCompet bit DEFAULT 0)
GO
CREATE TABLE Itens(
idEmitente int,
idItem bigint NOT NULL PRIMARY KEY,
idGrupo bigint,
idGenero bigint,
idCarcaca bigint,
Descricao nvarchar(255),
InformacaoAdicional nvarchar(max),
Observacoes nvarchar(max),
Sugerir nvarchar(255),
Foto varbinary(max),
LocalItem nvarchar(255),
ControlaQtdMinima bit DEFAULT 0,
qtdMinima decimal(18,4),
qtdMaxima decimal(18,4),
InformacoesTinta nvarchar(max),
Quantidade decimal(18,4),
QtdAtendimento decimal(18,4),
QtdPendente decimal(18,4),
Custo decimal(18,4),
CustoMedio decimal(18,4),
PrecoMinimo decimal(18,4),
Preco decimal(18,4),
Inativo bit DEFAULT 0,
IAT nvarchar(255),
IPPT nvarchar(255),
Tipo smallint,
NCM int,
CEST int,
Referencia nvarchar(255),
SKU nvarchar(255),
pesoLiquido decimal(18,4),
pesoBruto decimal(18,4),
idCodBarras int,
ItemCodBarra nvarchar(255),
usaSerie bit DEFAULT 0,
usaKit bit DEFAULT 0,
xIndustrializado bit DEFAULT 0,
ProdutoManipulado bit DEFAULT 0,
QtdProduzir decimal(18,4),
usaGrade bit DEFAULT 0,
aliquotaInterna decimal(18,4),
ALIQT_ISS decimal(18,4),
SITTRIBISS nvarchar(255),
listaServico int,
cnaeServico nvarchar(255),
DescontoMaximo decimal(18,4),
Perecivel bit DEFAULT 0,
Validade datetime,
ValidadeDias int,
idMarca int,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
DtCodBarras datetime,
DtComposicao datetime,
MargemLucro decimal(18,4),
MargemLucroRef nvarchar(255),
MargemLucroManter bit DEFAULT 0,
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
MOD_BC_ICMS smallint,
ALIQT_ICMS decimal(18,4),
P_RED_BC_ICMS decimal(18,4),
P_BC_OPE_PRO decimal(18,4),
MOD_BC_ICMS_ST smallint,
P_RED_BC_ICMS_ST decimal(18,4),
P_MARG_VAL_ADIC_ICMS_ST decimal(18,4),
ALIQT_ICMS_ST decimal(18,4),
MOTIVO_DESON_ICMS smallint,
UF_ICMS_ST_DEVID_OPER nvarchar(255),
COM_PART_ICMS_INTER_UF bit DEFAULT 0,
ICMSST_DEVID_UF bit DEFAULT 0,
ALIQT_APLIC_CALC_CREDITO decimal(18,4),
SITTRIBPIS smallint,
TipoCalculoPIS nvarchar(255),
PAliquotaPIS decimal(18,4),
VAliquotaPIS decimal(18,4),
TipoCalculoPISST nvarchar(255),
PAliquotaPISST decimal(18,4),
VAliquotaPISST decimal(18,4),
SITTRIBCOFINS smallint,
TipoCalculoCOFINS nvarchar(255),
PAliquotaCOFINS decimal(18,4),
VAliquotaCOFINS decimal(18,4),
TipoCalculoCOFINSST nvarchar(255),
PAliquotaCOFINSST decimal(18,4),
VAliquotaCOFINSST decimal(18,4),
Comissao_a decimal(18,4),
Comissao_t decimal(18,4),
CFOP_DE smallint,
CFOP_FE smallint,
CFOP_EX smallint,
CFOP_DE_Entrada smallint,
CFOP_FE_Entrada smallint,
CFOP_EX_Entrada smallint,
idTabelaACompra nvarchar(255),
idTabelaBCompra nvarchar(255),
AliquotaICMSCompra decimal(18,4),
CSTIPICompra nvarchar(255),
CSTPISCompra smallint,
AliquotaPISCompra decimal(18,4),
CSTCOFINSCompra smallint,
AliquotaCOFINSCompra decimal(18,4),
NCMCodigo int,
UsaPauta bit DEFAULT 0,
ValPauta decimal(18,4),
codServico nvarchar(255),
pFCP decimal(18,4),
xCombustivel bit DEFAULT 0,
cProdANP int,
DescANP nvarchar(255),
pGLP decimal(18,4),
pGNn decimal(18,4),
pGNi decimal(18,4),
vPart decimal(18,4),
unidTrib nvarchar(255),
qtdTrib decimal(18,4),
CODIF nvarchar(255),
indImport bit DEFAULT 0,
cUFOrig smallint,
xSolInfAdic bit DEFAULT 0,
ItensSimilares nvarchar(255),
xCodNFe bit DEFAULT 0,
cProd nvarchar(255),
xRetorno bit DEFAULT 0,
xDestacar bit DEFAULT 0,
SITTRIBIPI nvarchar(255),
ClasseEnquadIPI nvarchar(255),
CodEnquadIPI nvarchar(255),
AliquotaIPI decimal(18,4),
xImpTicket bit DEFAULT 0,
xVeiculo bit DEFAULT 0,
pot nvarchar(255),
cilin nvarchar(255),
tpComb smallint DEFAULT 0,
CMT decimal(18,4) DEFAULT 0,
dist nvarchar(255),
anoMod smallint DEFAULT 0,
anoFab smallint DEFAULT 0,
tpVeic smallint DEFAULT 0,
espVeic smallint DEFAULT 0,
condVeic smallint DEFAULT 0,
cMod int DEFAULT 0,
lota smallint DEFAULT 0,
Obs nvarchar(max))
GO
ALTER TABLE AtendimentosItens ADD CONSTRAINT FK_AtendimentosItens_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem)
GO
ALTER TABLE DocumentosFiscaisItens ADD CONSTRAINT FK_DocumentosFiscaisItens_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem)
GO
ALTER TABLE AjustEstoqItens ADD CONSTRAINT FK_AjustEstoqItens_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem)
GO
CREATE TABLE ItensAlteracoes(
Data datetime DEFAULT GETDATE(),
idItem bigint,
idEmitente int,
PrecoOld decimal(18,4),
PrecoNew decimal(18,4),
PrecoAlteracao bit DEFAULT 0,
CustoOld decimal(18,4),
CustoNew decimal(18,4),
CustoAlteracao bit DEFAULT 0,
CustoMedioOld decimal(18,4),
CustoMedioNew decimal(18,4),
CustoMedioAlteracao bit DEFAULT 0)
GO
CREATE TABLE ItensCodBarras(
Codigo nvarchar(255),
idCodBarras int,
idItem bigint,
idMedida nvarchar(255),
Desconto decimal(18,4),
Fator decimal(18,4),
Inativo bit DEFAULT 0,
Fracao bit DEFAULT 0,
Venda bit DEFAULT 0,
CRI bit DEFAULT 0,
idAuxiliar int,
ItemEmUsoNoSistema bit DEFAULT 0,
VendaMultipla smallint)
GO
CREATE TABLE ItensCodBarrasRelacionados(
IdCodBarras int,
IdItem bigint,
Codigo nvarchar(255))
GO
CREATE TABLE ItensComposicao(
idPrincipal bigint,
idItem bigint,
Quantidade decimal(18,4),
Ordem smallint,
CONSTRAINT FK_ItensComposicao_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem))
GO
CREATE TABLE ItensEmitente(
idItem bigint,
idEmitente int,
Preco decimal(18,4),
Custo decimal(18,4),
CustoMedio decimal(18,4),
Quantidade decimal(18,4),
Inativo bit DEFAULT 0,
Comissao_a decimal(18,4),
Comissao_t decimal(18,4),
Atualizacao datetime DEFAULT GETDATE(),
LocalItem nvarchar(255),
CFOP_DE smallint,
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
MOD_BC_ICMS smallint,
P_RED_BC_ICMS decimal(18,4),
ALIQT_ICMS decimal(18,4) DEFAULT 0,
UsaPauta bit DEFAULT 0,
ValPauta decimal(18,4),
P_BC_OPE_PRO decimal(18,4),
MOTIVO_DESON_ICMS smallint,
MOD_BC_ICMS_ST smallint,
P_RED_BC_ICMS_ST decimal(18,4),
P_MARG_VAL_ADIC_ICMS_ST decimal(18,4),
ALIQT_ICMS_ST decimal(18,4),
COM_PART_ICMS_INTER_UF bit DEFAULT 0,
ICMSST_DEVID_UF bit DEFAULT 0,
SITTRIBPIS smallint,
TipoCalculoPIS nvarchar(255),
PAliquotaPIS decimal(18,4),
VAliquotaPIS decimal(18,4),
TipoCalculoPISST nvarchar(255),
PAliquotaPISST decimal(18,4),
VAliquotaPISST decimal(18,4),
SITTRIBCOFINS smallint,
TipoCalculoCOFINS nvarchar(255),
PAliquotaCOFINS decimal(18,4),
VAliquotaCOFINSST decimal(18,4),
TipoCalculoCOFINSST nvarchar(255),
PAliquotaCOFINSST decimal(18,4),
ALIQT_ISS decimal(18,4),
SITTRIBIPI nvarchar(255),
ClasseEnquadIPI nvarchar(255),
CodEnquadIPI nvarchar(255),
AliquotaIPI decimal(18,4),
EstoqueInicial decimal(18,4),
MargemLucro decimal(18,4),
MargemLucroRef nvarchar(255),
MargemLucroManter bit DEFAULT 0,
infAdic nvarchar(max),
UF_ICMS_ST_DEVID_OPER nvarchar(255),
SITTRIBISS nvarchar(255),
DescontoMaximo decimal(18,4))
GO
CREATE TABLE ItensEmitenteRT(
idEmitente int,
idItem bigint,
Modelo nvarchar(255),
pCBS decimal(18,4),
pDifCBS decimal(18,4),
pRedAliqCBS decimal(18,4),
pAliqEfetCBS decimal(18,4),
pIBSUF decimal(18,4),
pIBSMun decimal(18,4),
pDifIBS decimal(18,4),
pRedAliqIBS decimal(18,4),
pAliqEfetIBS decimal(18,4),
cClassTrib int)
GO
CREATE TABLE ItensGrade(
idItem bigint NOT NULL,
idCor int NOT NULL,
idTamanho int NOT NULL,
Quantidade decimal(18,4),
CodBarras nvarchar(255),
PRIMARY KEY (idItem, idCor, idTamanho))
GO
CREATE TABLE ItensGradeCor(
idCor int NOT NULL PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE ItensGradeTamanho(
idTamanho int NOT NULL PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE ItensInventario(
Data datetime,
idItem bigint,
QRef nvarchar(255),
CustoMedio decimal(18,4),
Custo decimal(18,4),
Quantidade decimal(18,4),
Inativo bit DEFAULT 0,
RefMes smallint,
RefAno smallint)
GO
CREATE TABLE ItensMarca(
idMarca bigint,
Descricao nvarchar(255))
GO
CREATE TABLE ItensQtdManual(
idQtdManual bigint,
idEmitente int,
idItem bigint,
idPessoa bigint,
Nome nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Quantidade decimal(18,4),
Obs nvarchar(max),
xManual bit DEFAULT 0)
GO
CREATE TABLE ItensSerie(
idItem bigint,
Serie nvarchar(255),
Retirado bit DEFAULT 0)
GO
CREATE TABLE ItensSimilares(
idItem1 bigint NOT NULL,
idItem2 bigint NOT NULL,
PRIMARY KEY (idItem1, idItem2))
GO
CREATE TABLE Lancamentos(
idConta bigint,
idContaTransferencia bigint,
idPConta bigint,
idCentro bigint,
idEmitente int,
idPessoa bigint,
idLancamento bigint NOT NULL PRIMARY KEY,
Lote int,
DataLancamento datetime,
DataCompensado datetime,
DataVencimento datetime,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
Documento nvarchar(255),
Complemento nvarchar(255),
idGFinanceiro bigint,
Historico nvarchar(max),
Valor decimal(18,4),
Nominal nvarchar(255),
NumControle nvarchar(255),
Obs nvarchar(max),
idVinculado bigint,
idTitulo bigint,
idDFiscal bigint,
idDFiscalTransp bigint,
idDFiscalEnergia bigint,
idDFiscalTele bigint,
idLancamentoUnificado bigint,
idAtendimento bigint,
U bit DEFAULT 0,
idCaixa bigint,
xDel bit DEFAULT 0,
xidPessoaDel nvarchar(255),
DataEmissao datetime,
DataOcorrencia datetime,
xidPessoaIns nvarchar(255),
Tipo nvarchar(10),
idLancamentoUniao int,
xidPessoaUpd nvarchar(255))
GO
CREATE TABLE LojasConect(
idConect int IDENTITY(1,1) PRIMARY KEY,
Nome nvarchar(255),
Servidor nvarchar(255),
BancoDados nvarchar(255),
Usuario nvarchar(255),
Senha nvarchar(255))
GO
CREATE TABLE MDe(
idMDe bigint NOT NULL PRIMARY KEY,
ChaveNFe nvarchar(100),
Sequencia smallint,
Protocolo nvarchar(255),
dhRegEvento nvarchar(255),
Emissao datetime DEFAULT GETDATE(),
Evento int,
Justificativa nvarchar(max),
idDFiscal bigint,
DescricaoEvento nvarchar(255))
GO
CREATE TABLE MDFe(
idMDFe bigint NOT NULL PRIMARY KEY,
Homolog bit DEFAULT 0,
tpEmis smallint,
Numero int,
Serie smallint,
Emissao datetime,
UFCarreg nvarchar(255),
idCidadeCarreg int,
UFDescar nvarchar(255),
idVeiculo int,
idReboque int,
InfoAdicionais nvarchar(max),
InfoContribuinte nvarchar(max),
CIOT_Numero nvarchar(255),
CIOT_CPFCNPJ nvarchar(255),
TpTransp int,
tpCarga int,
TpEmit nvarchar(255),
xProd nvarchar(255),
NCM int,
CEPLocalCarrega nvarchar(255),
CEPLocalDescarrega nvarchar(255),
ChaveMDFe nvarchar(100),
QtdNFe decimal(18,4) DEFAULT 0,
ValorCargaTotal decimal(18,4) DEFAULT 0,
PesoBrutoTotal decimal(18,4) DEFAULT 0,
Recibo nvarchar(255),
ProtAutorizacao nvarchar(255),
AutorizacaoData datetime,
ProtEncerramento nvarchar(255),
EncerramentoData datetime,
ProtCancelamento nvarchar(255),
CancelamentoData datetime,
MotivoCancelamento nvarchar(max),
Status nvarchar(255) DEFAULT 'MF',
Atualizacao datetime DEFAULT GETDATE(),
ArquivoMDFe nvarchar(255),
Cadastro datetime DEFAULT GETDATE())
GO
CREATE TABLE MDFeCondutores(
idMDFe bigint,
xInicial bit DEFAULT 0,
CPF nvarchar(255),
Nome nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Protocolo nvarchar(255),
ProtData datetime,
CONSTRAINT FK_MDFeCondutores_MDFe FOREIGN KEY (idMDFe) REFERENCES MDFe(idMDFe) ON DELETE CASCADE)
GO
CREATE TABLE MDFeConfig(
idEmitente int,
tpAmb smallint DEFAULT 2,
AvisoExpiraCertificado smallint DEFAULT 20,
tpEmis smallint DEFAULT 1,
NoSerieCertificado nvarchar(100))
GO
CREATE TABLE MDFeItens(
idMDFe bigint NOT NULL,
idMDFeItem int NOT NULL,
Numero int,
Serie smallint,
ChaveNFe nvarchar(100),
Destinatario nvarchar(255),
ValorCarga decimal(18,4),
PesoBruto decimal(18,4),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
idCidade int,
PRIMARY KEY (idMDFe, idMDFeItem),
CONSTRAINT FK_MDFeItens_MDFe FOREIGN KEY (idMDFe) REFERENCES MDFe(idMDFe) ON DELETE CASCADE)
GO
CREATE TABLE MDFePercursos(
idMDFe bigint,
Indice int,
idEstado nvarchar(255),
CONSTRAINT FK_MDFePercursos_MDFe FOREIGN KEY (idMDFe) REFERENCES MDFe(idMDFe) ON DELETE CASCADE)
GO
CREATE TABLE MDFeSeguros(
idMDFeSeg int IDENTITY(1,1) PRIMARY KEY,
idMDFe bigint,
RespSeg int,
CNPJResp nvarchar(255),
XSeg nvarchar(255),
CNPJXSeg nvarchar(255),
NApol nvarchar(255),
CONSTRAINT FK_MDFeSeguros_MDFe FOREIGN KEY (idMDFe) REFERENCES MDFe(idMDFe) ON DELETE CASCADE)
GO
CREATE TABLE MDFeSegurosAverbacoes(
idMDFeSeg int,
NAver nvarchar(255),
CONSTRAINT FK_MDFeSegurosAverbacoes_MDFeSeguros FOREIGN KEY (idMDFeSeg) REFERENCES MDFeSeguros(idMDFeSeg) ON DELETE CASCADE)
GO
CREATE TABLE Medidas(
idMedida nvarchar(255) NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
Fracao bit DEFAULT 0)
GO
CREATE TABLE Menu(
idMenu int,
idMenuSuperior int,
Descricao nvarchar(100),
PermissaoChave nvarchar(50),
Comando nvarchar(100),
xFormulario bit,
xRelatorio bit,
xGerencia bit)
GO
CREATE TABLE MenuFavoritos(
idMenu int,
idPessoa bigint,
CONSTRAINT PK_MenuFavoritos PRIMARY KEY (idMenu, idPessoa))
GO
CREATE TABLE Metas(
idMeta int,
idIndicador int,
idClasse int,
ValorMeta decimal(18,4),
ValorFinal decimal(18,4),
RefMes smallint,
RefAno smallint)
GO
CREATE TABLE MetasIndicadores(
idIndicador int,
Descricao nvarchar(255),
ValorMeta decimal(18,4),
xUsaClasse bit,
xExibir bit)
GO
CREATE TABLE MetasIndicadoresClasse(
idIndicador int,
idClasse int,
ValorMeta decimal(18,4))
GO
CREATE TABLE NFCeConfig(
idEmitente int,
Homologacao_NumInicial int DEFAULT 1,
Homologacao_idCSC int DEFAULT 0,
Homologacao_CSC nvarchar(255),
Producao_Serie int,
Producao_NumInicial int DEFAULT 1,
Producao_idCSC int DEFAULT 0,
Producao_CSC nvarchar(255),
UsaTEF bit DEFAULT 0,
UsaGETCARD bit DEFAULT 0,
idGerenciadora int,
tpAmb smallint DEFAULT 2,
tpEmis smallint DEFAULT 1,
vProc nvarchar(255),
Impressao int,
ImpressoraPorta nvarchar(255),
ImpressoraBematech int,
tpImpressao smallint DEFAULT 4,
JustCont nvarchar(255),
vQRCode nvarchar(max),
xInfRespTec bit DEFAULT 0,
ImprimirDireto bit DEFAULT 0,
ContForcada bit DEFAULT 0)
GO
CREATE TABLE NFeCNPJAutorizado(
idDFiscal bigint,
CPFCNPJ nvarchar(14),
CONSTRAINT PK_NFeCNPJAutorizado PRIMARY KEY (idDFiscal, CPFCNPJ))
GO
CREATE TABLE NFeConfig(
idEmitente int,
tpAmb smallint,
AvisoExpiraCertificado smallint,
DanfeCanhoto nvarchar(10),
tpImp smallint,
DanfeTipoDesconto nvarchar(10),
PathPrincipal nvarchar(255),
NoSerieCertificado nvarchar(100),
vProc nvarchar(20),
EmissaoPaP bit,
xDesistir bit,
Extra3 smallint,
AutoModFrete smallint,
xRemoverAcentosAssuntoEmail bit)
GO
CREATE TABLE NFeInutilizacao(
idEmitente int,
NumInicial int,
NumFinal int,
Modelo nvarchar(255),
Serie nvarchar(255),
Ano int,
Justificativa nvarchar(max),
Protocolo nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Homolog bit DEFAULT 0,
dhRecbto nvarchar(255),
retInutNFe nvarchar(255),
Tipo nvarchar(10))
GO
CREATE TABLE NFeWebServices(
UF nvarchar(10),
Ambiente nvarchar(255),
SERVICO nvarchar(255),
URL nvarchar(255))
GO
CREATE TABLE NFFornItensDePara(
CPFCNPJ nvarchar(255),
idItem bigint,
idCodBarras int,
codFornItem nvarchar(255),
desFornItem nvarchar(255),
Tipo smallint,
Descricao nvarchar(255),
Codigo nvarchar(255),
idMedida nvarchar(255),
Fator decimal(18,4),
MedidaDescricao nvarchar(255),
idMedidaFator1 nvarchar(255),
Sugestao bit DEFAULT 0)
GO
CREATE TABLE NFSeConfig(
idEmitente int,
Homologacao bit DEFAULT 0,
RPS_Serie nvarchar(255),
RPS_NumIni int,
RPS_Lote int,
Prefeitura_Login nvarchar(255),
Prefeitura_Senha nvarchar(255),
EnviaEmail bit DEFAULT 0,
RegimeTributario int,
RegimeTributarioEspecial int,
TiposWebServiceFake int,
IncentivoCultural bit DEFAULT 0,
IncentivoFiscal bit DEFAULT 0)
GO
CREATE TABLE NotaFrete(
idFrete bigint,
idTransportadora bigint,
idEnderecoTransportadora int,
idResponsavel bigint,
Numero int,
Modelo nvarchar(255),
Serie nvarchar(255),
CFOP smallint,
idEmitente int,
DataDocumento datetime,
DataEntrada datetime,
HoraEntrada time,
ValorTotal decimal(18,4),
ValorPrestacao decimal(18,4),
BaseICMS decimal(18,4),
ValorICMS decimal(18,4),
Modalidade smallint,
Chave nvarchar(100),
Observacoes nvarchar(max),
Cadastro datetime DEFAULT GETDATE(),
DescricaoTransportadora nvarchar(255),
DescricaoResponsavel nvarchar(255),
DescricaoCFOP nvarchar(255),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE NotificacaoChamado(
IdNotificacaoChamado int IDENTITY(1,1) PRIMARY KEY,
IdChamado int,
IdAtendente bigint,
Descricao nvarchar(255),
DataNotificar datetime,
Observacoes nvarchar(max),
JaFoiNotificado int)
GO
CREATE TABLE Observacoes(
idObs int,
Titulo nvarchar(255),
Observacao nvarchar(max))
GO
CREATE TABLE PagtoForma(
idPagtoForma int NOT NULL PRIMARY KEY,
SiglaF nvarchar(255),
Descricao nvarchar(255),
TeclaF smallint,
TipoTroco nvarchar(255),
DescricaoECF nvarchar(255),
ValorMin decimal(18,4),
ValorMax decimal(18,4),
Integrar bit DEFAULT 0)
GO
CREATE TABLE PagtoPlano(
idPagtoPlano int NOT NULL PRIMARY KEY,
SiglaP nvarchar(255),
Descricao nvarchar(255),
Obs nvarchar(max),
DiasEntrada smallint,
PorcEntrada decimal(18,4),
Parcelas smallint,
DiasParcela smallint,
MantemDia bit DEFAULT 0,
ExigeCheque bit DEFAULT 0,
PrazoMedioMaximo smallint,
DescMin decimal(18,4),
DescMax decimal(18,4),
AcreMin decimal(18,4),
AcreMax decimal(18,4),
DescProd bit DEFAULT 0,
FPGPNT nvarchar(255),
Integrar bit DEFAULT 0)
GO
CREATE TABLE Paises(
idPais int,
Descricao nvarchar(255),
codPais int,
TribFavorecida bit DEFAULT 0)
GO
CREATE TABLE PCLancamentos(
idEmitente int,
idPCLancamento bigint NOT NULL PRIMARY KEY,
DataLancamento datetime,
RefMes smallint,
RefAno smallint,
Historico nvarchar(max),
idVersao int,
Codigo nvarchar(255))
GO
CREATE TABLE PCLancamentosItens(
idPCLancamento bigint,
Codigo nvarchar(255),
idVersao int,
Tipo nvarchar(10),
Valor decimal(18,4),
DataLancamento datetime)
GO
CREATE TABLE PContasContabil(
idPCC int IDENTITY(1,1) PRIMARY KEY,
DT_ALT datetime,
COD_NAT_CC smallint,
IND_CTA nvarchar(255),
NIVEL smallint,
COD_CTA nvarchar(255),
NOME_CTA nvarchar(255),
COD_CTA_REF nvarchar(255),
CNPJ_EST nvarchar(255))
GO
CREATE TABLE PedidosCompras(
idEmitente int,
idPedidoCompra bigint NOT NULL PRIMARY KEY,
DataAbertura datetime DEFAULT GETDATE(),
DataFechamento datetime,
DataCancelamento datetime,
DataEntrega datetime,
Contato nvarchar(255),
Atualizacao datetime DEFAULT GETDATE(),
FormaPagto nvarchar(255),
Observacoes nvarchar(max),
idPessoa bigint,
idUsuario bigint,
idDFiscal bigint,
CEP_C nvarchar(255),
Logradouro_C nvarchar(255),
Numero_C nvarchar(255),
Complemento_C nvarchar(255),
idCidade_C int,
Bairro_C nvarchar(255),
idUF_C nvarchar(255),
CopiarEndereco bit DEFAULT 0,
CEP_E nvarchar(255),
Logradouro_E nvarchar(255),
Numero_E nvarchar(255),
Complemento_E nvarchar(255),
idCidade_E int,
Bairro_E nvarchar(255),
idUF_E nvarchar(255))
GO
CREATE TABLE PedidosComprasItens(
idPedidoCompra bigint NOT NULL,
idPedidoCompraItem int NOT NULL,
idItem bigint,
Codigo nvarchar(255),
Descricao nvarchar(255),
LocalItem nvarchar(255),
Referencia nvarchar(255),
Quantidade decimal(18,4),
CustoUnitario decimal(18,4),
CustoTotal decimal(18,4),
PRIMARY KEY (idPedidoCompra, idPedidoCompraItem),
CONSTRAINT FK_PedidosComprasItens_PedidosCompras FOREIGN KEY (idPedidoCompra) REFERENCES PedidosCompras(idPedidoCompra) ON DELETE CASCADE,
CONSTRAINT FK_PedidosComprasItens_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem))
GO
CREATE TABLE PerfilUsuario(
idPessoa bigint,
ExibirDadosTopo bit DEFAULT 0,
ExibirDadosRodape bit DEFAULT 0,
ExibirData bit DEFAULT 0,
ExibirLembretes bit DEFAULT 0,
ExibirPlanoFundo bit DEFAULT 0,
ImagemFundo varbinary(max),
Transparencia smallint DEFAULT 0,
Email nvarchar(255),
SMTPHost nvarchar(255),
Porta int,
Usuario nvarchar(255),
Senha nvarchar(255),
SSL bit DEFAULT 0,
EmailTemplate bit DEFAULT 0,
MenuEstilo smallint DEFAULT 0,
ExibirDetalhesRelatAtend bit DEFAULT 0)
GO
CREATE TABLE PesquisaSatisfacaoChamado(
IdPesquisaSatisfacaoChamado int IDENTITY(1,1) PRIMARY KEY,
IdChamado int,
NomeUsuario nvarchar(255),
Categoria nvarchar(255),
NomeProduto nvarchar(255),
Processo nvarchar(255),
Remetente nvarchar(255),
Destinatario nvarchar(255))
GO
CREATE TABLE Pessoas(
idEmitente int,
idPessoa bigint NOT NULL PRIMARY KEY,
Estrangeira bit DEFAULT 0,
idDepartamento bigint,
idFuncao int,
Pessoa nvarchar(10),
Nome nvarchar(255),
Fantasia nvarchar(255),
Contato nvarchar(255),
Email nvarchar(255),
TelefoneRes nvarchar(255),
TelefoneCom nvarchar(255),
Celular nvarchar(255),
Foto varbinary(max),
CPFCNPJ nvarchar(255),
IM nvarchar(255),
CNAE nvarchar(255),
IEIsento bit DEFAULT 0,
IndIEDest smallint,
IE nvarchar(255),
IEUF nvarchar(255),
IEEstado nvarchar(255),
OE nvarchar(255),
OEUF nvarchar(255),
SUFRAMA nvarchar(255),
URL nvarchar(255),
xFornecedor bit DEFAULT 0,
xCliente bit DEFAULT 0,
xContador bit DEFAULT 0,
xColaborador bit DEFAULT 0,
xCondutor bit DEFAULT 0,
ContadorDataIni datetime,
ContadorDataFin datetime,
ContadorCRC nvarchar(255),
ContadorCNPJ nvarchar(255),
xFuncionario bit DEFAULT 0,
xTransportador bit DEFAULT 0,
Nascimento datetime,
Sexo nvarchar(10),
Filiacao nvarchar(255),
Nacionalidade nvarchar(255),
Naturalidade nvarchar(255),
EstadoCivil nvarchar(255),
Conjuge nvarchar(255),
xAcesso bit DEFAULT 0,
Login nvarchar(255),
Senha nvarchar(255),
idAcessoGrupo int,
IP nvarchar(255),
Maquina nvarchar(255),
UltimaConexao datetime,
Inativo bit DEFAULT 0,
xCheque bit DEFAULT 0,
xPrazo bit DEFAULT 0,
xCondicional bit DEFAULT 0,
xLimitar bit DEFAULT 0,
ValorLimite decimal(18,4) DEFAULT 0,
TipoLimite nvarchar(255),
xExibirMensagem bit DEFAULT 0,
Mensagem nvarchar(max),
xExibirMensagemTitulo bit DEFAULT 0,
MensagemTitulo nvarchar(max),
xExibirObs bit DEFAULT 0,
Obs nvarchar(max),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
UltimoAtendimento datetime,
TipoProprietario smallint,
RNTRC int,
CIOT bigint,
xDeduzISS bit DEFAULT 0,
xRetemTributos bit DEFAULT 0,
idTabelaPreco int,
DescAuto decimal(18,4) DEFAULT 0,
DescAutoFinanc bit DEFAULT 0,
QtdDias1Vencto smallint DEFAULT 0,
xItensExclusivos bit DEFAULT 0,
idAuxiliar int,
idPessoaIns bigint,
idPessoaUpd bigint,
RegimeTributarioEspecial int DEFAULT 0,
OrgaoPublico bit DEFAULT 0,
IncentivadorCultural bit DEFAULT 0,
IncentivoFiscal bit DEFAULT 0,
Integrar bit DEFAULT 0,
idVendedor int,
idOperador int,
NomeOperador nvarchar(255),
SenhaOperador nvarchar(255),
RegimeTributario nvarchar(255))
GO
ALTER TABLE Atendimentos ADD CONSTRAINT FK_Atendimentos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE Contratos ADD CONSTRAINT FK_Contratos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE DocumentosFiscais ADD CONSTRAINT FK_DocumentosFiscais_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE DocumentosFiscais ADD CONSTRAINT FK_DocumentosFiscais_Transportador FOREIGN KEY (idTransportador) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE DocumentosFiscaisEnergia ADD CONSTRAINT FK_DocumentosFiscaisEnergia_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE DocumentosFiscaisTele ADD CONSTRAINT FK_DocumentosFiscaisTele_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE DocumentosFiscaisTransp ADD CONSTRAINT FK_DocumentosFiscaisTransp_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE PedidosCompras ADD CONSTRAINT FK_PedidosCompras_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa)
GO
ALTER TABLE Enderecos ADD CONSTRAINT FK_Enderecos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE
GO
ALTER TABLE PerfilUsuario ADD CONSTRAINT FK_PerfilUsuario_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE
GO
CREATE TABLE PessoasComplementos(
idPessoa bigint,
LocalTrabalho nvarchar(255),
Endereco nvarchar(255),
Telefones nvarchar(255),
Profissao nvarchar(255),
RendaMensal decimal(18,4) DEFAULT 0,
Admissao datetime,
CONSTRAINT FK_PessoasComplementos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PessoasContas(
idPessoa bigint,
idConta bigint,
Tipo nvarchar(10),
idBanco int,
Agencia nvarchar(255),
Conta nvarchar(255),
Obs nvarchar(max),
CONSTRAINT FK_PessoasContas_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PessoasItens(
idPessoa bigint,
idCodBarras int,
idItem bigint,
Valor decimal(18,4),
Atualizacao datetime DEFAULT GETDATE(),
Cadastro datetime DEFAULT GETDATE(),
CONSTRAINT FK_PessoasItens_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PessoasReferencias(
idPessoa bigint,
idReferencia int,
Tipo nvarchar(10),
Nome nvarchar(255),
Endereco nvarchar(255),
Telefones nvarchar(255),
Email nvarchar(255),
NomeEmpresa nvarchar(255),
Profissao nvarchar(255),
Obs nvarchar(max),
CONSTRAINT FK_PessoasReferencias_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PessoasRetemTributos(
idPessoa bigint,
pRetPIS decimal(18,4),
pRetCOFINS decimal(18,4),
pRetCSLL decimal(18,4),
pRetIRRF decimal(18,4),
pRetPrev decimal(18,4),
pRetPIS_servico decimal(18,4),
pRetCOFINS_servico decimal(18,4),
pRetCSLL_servico decimal(18,4),
pRetIRRF_servico decimal(18,4),
pRetPrev_servico decimal(18,4),
InfComplementarNFe nvarchar(255),
InfComplementarNFSe nvarchar(255),
IND_NAT_RET nvarchar(255),
IND_NAT_REC nvarchar(255),
IND_DEC nvarchar(255),
COD_REC nvarchar(255),
CONSTRAINT FK_PessoasRetemTributos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PessoasSocios(
idPessoa bigint,
idSocio int,
Sexo nvarchar(10),
Nome nvarchar(255),
CPF nvarchar(255),
Nascimento datetime,
Telefones nvarchar(255),
Percentual decimal(18,4),
Adm bit DEFAULT 0,
CONSTRAINT FK_PessoasSocios_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa) ON DELETE CASCADE)
GO
CREATE TABLE PIX(
idPIX int IDENTITY(1,1) PRIMARY KEY,
idConta bigint,
Descricao nvarchar(255),
Tipo nvarchar(10),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
Chave nvarchar(100),
CONSTRAINT UK_PIX UNIQUE (Chave))
GO
CREATE TABLE PlanoContas(
Codigo nvarchar(255),
idVersao int,
CodigoSuperior nvarchar(255),
Reduzido int,
Descricao nvarchar(255),
Natureza nvarchar(255))
GO
CREATE TABLE PlanoContasVersao(
Descricao nvarchar(255),
idVersao int IDENTITY(1,1) PRIMARY KEY,
Mascara nvarchar(255),
DataInicial datetime,
DataFinal datetime)
GO
CREATE TABLE PreVendas(
Cancelamento datetime,
idPreVenda int NOT NULL PRIMARY KEY,
idPessoa bigint,
idEndereco int,
idEmitente int,
Numero bigint,
Fechamento datetime,
Atualizacao datetime DEFAULT GETDATE(),
idAtendimento bigint,
Abertura datetime DEFAULT GETDATE(),
idDFiscal bigint,
idMesclado int,
CONSTRAINT FK_PreVendas_Atendimentos FOREIGN KEY (idAtendimento) REFERENCES Atendimentos(idAtendimento) ON DELETE SET NULL)
GO
CREATE TABLE PreVendasItens(
Quantidade decimal(18,4),
ValorUnitario decimal(18,4),
DescontoTotal decimal(18,4),
AcrescimoTotal decimal(18,4),
idPreVenda int NOT NULL,
Cancelado bit DEFAULT 0,
idPreVendaItem int NOT NULL,
idItem bigint,
idCodBarras int,
Descricao nvarchar(255),
idAtendente bigint,
percDesconto decimal(18,4) DEFAULT 0,
percAcrescimo decimal(18,4) DEFAULT 0,
PRIMARY KEY (idPreVenda, idPreVendaItem))
GO
CREATE TABLE PrevFinanc(
idGFinanceiro bigint,
RefMes int,
RefAno int,
Valor decimal(18,4),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE Producoes(
idProducao bigint NOT NULL PRIMARY KEY,
idEmitente int,
idItem bigint,
idCodBarras int,
Lote nvarchar(255),
Abertura datetime,
Cancelamento datetime,
Fechamento datetime,
Fabricacao datetime,
Validade datetime,
Descarte datetime,
Quantidade decimal(18,4),
QtdProduzida decimal(18,4),
CustoTotal decimal(18,4),
CustoMedioTotal decimal(18,4),
QtdPerdida decimal(18,4),
MotivoPerda nvarchar(max),
idRespAbertura bigint,
idRespFechamento bigint,
idRespCancelamento bigint,
idRespDescarte bigint,
Observacoes nvarchar(max),
Atualizacao datetime DEFAULT GETDATE(),
CONSTRAINT FK_Producoes_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem))
GO
CREATE TABLE ProducoesAtendimentos(
idProducao bigint,
idAtendimento bigint)
GO
CREATE TABLE ProducoesItens(
idProducao bigint,
idItem bigint,
Quantidade decimal(18,4),
Custo decimal(18,4),
CustoMedio decimal(18,4),
CONSTRAINT FK_ProducoesItens_Itens FOREIGN KEY (idItem) REFERENCES Itens(idItem))
GO
CREATE TABLE Produtos(
Acao nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
Sku nvarchar(255),
Descricao nvarchar(255),
Quantidade decimal(18,4),
Preco decimal(18,4),
Custo decimal(18,4),
InformacaoAdicional nvarchar(max),
DataHoraEnvio datetime,
idItem bigint,
EstadoAcompanhamento smallint,
DataHoraAlteracao datetime)
GO
CREATE TABLE Protocolos(
idProtocolo bigint NOT NULL PRIMARY KEY,
idEmitente int,
idPessoa bigint,
idEndereco int,
Emissao datetime DEFAULT GETDATE(),
Assunto nvarchar(max),
DataRecebimento datetime,
ArquivoNome nvarchar(255))
GO
CREATE TABLE Regioes(
idRegiao int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255),
CONSTRAINT UK_Regiao UNIQUE (Descricao))
GO
CREATE TABLE Requisicao(
idRequisicao bigint NOT NULL PRIMARY KEY,
Abertura datetime DEFAULT GETDATE(),
Cancelamento datetime,
Fechamento datetime,
idResponsavel bigint,
Observacoes nvarchar(max),
Atualizacao datetime DEFAULT GETDATE(),
idAtendimento bigint,
idCentro bigint,
idFornecedor bigint,
PrevEntrega datetime)
GO
CREATE TABLE RequisicaoItens(
idRequisicao bigint NOT NULL,
idRequisicaoItem int NOT NULL,
idItem bigint,
idPedidoCompra bigint,
idPedidoCompraItem int,
Descricao nvarchar(255),
Referencia nvarchar(255),
infAdic nvarchar(max),
Quantidade decimal(18,4),
Atualizacao datetime DEFAULT GETDATE(),
PRIMARY KEY (idRequisicao, idRequisicaoItem))
GO
CREATE TABLE ResumoConfiguracao(
idEmitente int,
UltimoResumo datetime,
Estoque nvarchar(255),
IncluirInativos bit DEFAULT 0,
IncluirQtdNegativa bit DEFAULT 0,
Bancos nvarchar(255),
GFinanceiros nvarchar(255),
Inativo bit DEFAULT 0,
xDifTitulos bit DEFAULT 0)
GO
CREATE TABLE ResumoDiario(
idEmitente int,
DataRegistro datetime,
DataMovimento datetime,
EstoqueInicial decimal(18,4),
EstoqueFinal decimal(18,4),
ReceberInicial decimal(18,4),
ReceberFinal decimal(18,4),
PagarInicial decimal(18,4),
PagarFinal decimal(18,4),
BancosInicial decimal(18,4),
BancosFinal decimal(18,4),
CapitalInicial decimal(18,4),
CapitalAtual decimal(18,4),
LucroProdutos decimal(18,4),
LucroServicos decimal(18,4),
JurosMulta decimal(18,4),
DescontosR decimal(18,4),
Despesas decimal(18,4),
LucroLiquido decimal(18,4),
Observacao nvarchar(max))
GO
CREATE TABLE ResumoDiarioOpen(
IdPessoa bigint,
ComputerName nvarchar(255),
UserName nvarchar(255),
EstoqueInicial decimal(18,4),
EstoqueFinal decimal(18,4),
EstoqueDiferenca decimal(18,4),
ReceberInicial decimal(18,4),
ReceberFinal decimal(18,4),
ReceberDiferenca decimal(18,4),
PagarInicial decimal(18,4),
PagarFinal decimal(18,4),
PagarDiferenca decimal(18,4),
ContasInicial decimal(18,4),
ContasFinal decimal(18,4),
ContasDiferenca decimal(18,4),
VendaProdutos decimal(18,4),
VendaServicos decimal(18,4),
JurosMultas decimal(18,4),
DescontoTitulos decimal(18,4),
Despesas decimal(18,4),
Lucro decimal(18,4),
Inicial decimal(18,4),
Final decimal(18,4),
Previsto decimal(18,4),
Diferenca decimal(18,4))
GO
CREATE TABLE Solicitacoes(
idSolicitacao int NOT NULL PRIMARY KEY,
Chave nvarchar(100),
idUsuario bigint,
InfoUsuario nvarchar(max),
idSuperior bigint,
InfoSuperior nvarchar(max),
Status nvarchar(255) DEFAULT 'P',
DataRetorno datetime,
DataUso datetime,
DataSolicitacao datetime DEFAULT GETDATE())
GO
CREATE TABLE StatusServico(
IdStatusServico int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255),
Inativo bit DEFAULT 0,
CONSTRAINT UK_StatusDescricao_Descricao UNIQUE (Descricao))
GO
CREATE TABLE TabelaA(
idTabelaA nvarchar(255) NOT NULL PRIMARY KEY,
Descricao nvarchar(255))
GO
CREATE TABLE TabelaANP(
idANP int,
cProdANP int,
Descricao nvarchar(255))
GO
CREATE TABLE TabelaB(
idTabelaB nvarchar(255) NOT NULL PRIMARY KEY,
Descricao nvarchar(255),
Simples bit DEFAULT 0,
Tributada bit DEFAULT 0,
Reducao bit DEFAULT 0,
ST bit DEFAULT 0,
CST nvarchar(255),
Codigo nvarchar(255))
GO
CREATE TABLE TabelaCEST(
CEST nvarchar(10),
Descricao nvarchar(max),
idSegmento int)
GO
CREATE TABLE TabelaCFOP(
CFOP smallint,
Descricao nvarchar(255),
Tipo nvarchar(10),
Destino nvarchar(255),
xEstoque bit DEFAULT 0,
xFinanceiro bit DEFAULT 0,
xDevol bit DEFAULT 0,
xTransf bit DEFAULT 0,
idPCC int)
GO
CREATE TABLE TabelaCNAE(
Codigo nvarchar(255),
Descricao nvarchar(255))
GO
CREATE TABLE TabelaListaServico(
idPrincipal int,
idSecundario int,
idTerciario int,
Descricao nvarchar(255))
GO
CREATE TABLE TabelaNCM(
AliqNac decimal(18,4),
AliqImp decimal(18,4),
NCM int,
Descricao nvarchar(255),
Capitulo int,
NBS bit DEFAULT 0,
Vencimento datetime,
Chave nvarchar(100),
Versao nvarchar(50),
Fonte nvarchar(255),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE TabelaNCMCapitulos(
Capitulo int,
Descricao nvarchar(255))
GO
CREATE TABLE TabelaPreco(
Descricao nvarchar(255),
UsaCustoMedio bit DEFAULT 0,
idTabelaPreco int IDENTITY(1,1) PRIMARY KEY,
CONSTRAINT UK_TabelaPreco_Descricao UNIQUE (Descricao))
GO
CREATE TABLE TabelaPrecoItens(
idTabelaPreco int,
idItem bigint,
Margem nvarchar(255),
Preco decimal(18,4))
GO
CREATE TABLE TabelaUUID(
UUID uniqueidentifier)
GO
CREATE TABLE TintaBase(
NomeBase nvarchar(100),
TipoDeBase int,
IdItem_QT bigint,
Quantidade_QT decimal(18,4),
IdItem_GL bigint,
Quantidade_GL decimal(18,4),
IdItem_LT bigint,
Quantidade_LT decimal(18,4),
TamanhosDaBase int)
GO
CREATE TABLE TintaCor(
MarcaTinta nvarchar(255),
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CodigoCor nvarchar(255),
NomeCor nvarchar(255),
CodigoProduto nvarchar(255),
Produto nvarchar(255),
Colecao nvarchar(255),
SubColecao nvarchar(255),
NomeBase nvarchar(255),
Anotacao_QT nvarchar(max),
Anotacao_GL nvarchar(max),
Anotacao_LT nvarchar(max),
ValorBase decimal(18,4))
GO
CREATE TABLE TintaCorante(
Codigo bigint IDENTITY(1,1) PRIMARY KEY,
CodigoCor bigint,
NomeCorante nvarchar(255),
QuartoMililitro decimal(18,4),
QuartoCapacidade decimal(18,4),
QuartoOnca nvarchar(255),
GalaoMililitro decimal(18,4),
GalaoCapacidade decimal(18,4),
GalaoOnca nvarchar(255),
LataMililitro decimal(18,4),
LataCapacidade decimal(18,4),
LataOnca nvarchar(255),
ValorCorantePorML decimal(18,4))
GO
CREATE TABLE Titulos(
idEmitente int,
idTitulo bigint NOT NULL PRIMARY KEY,
idDFiscal bigint,
idDFiscalTransp bigint,
idDFiscalEnergia bigint,
idDFiscalTele bigint,
idPessoa bigint,
idPessoaAut bigint,
idCentro bigint,
idAntecipacao bigint,
Nome nvarchar(255),
RP nvarchar(10),
emissao datetime,
Documento nvarchar(255),
Vencimento datetime,
VencimentoOriginal datetime,
idGFinanceiro bigint,
DataBaixa datetime,
NumRec int,
Nominal nvarchar(255),
Historico nvarchar(max),
Valor decimal(18,4),
Juros decimal(18,4) DEFAULT 0,
Multa decimal(18,4) DEFAULT 0,
TxCartorio decimal(18,4) DEFAULT 0,
TxOutras decimal(18,4) DEFAULT 0,
DataProtesto datetime,
Desconto decimal(18,4) DEFAULT 0,
Deducao decimal(18,4) DEFAULT 0,
Total decimal(18,4),
TotalPago decimal(18,4) DEFAULT 0,
NumControle nvarchar(255),
Portador nvarchar(255),
Obs nvarchar(max),
idVinculado bigint,
idTituloUniao bigint,
idTituloRepar bigint,
idAtendimento bigint,
U bit DEFAULT 0,
R bit DEFAULT 0,
Cartao bit DEFAULT 0,
Cheque bit DEFAULT 0,
Inativo bit DEFAULT 0,
CkNumero nvarchar(255),
CkTitular nvarchar(255),
CkCPFCNPJ nvarchar(255),
CkidBanco int,
CkTroco decimal(18,4),
CkCMC7 nvarchar(255),
ckAgencia nvarchar(255),
ckNumConta nvarchar(255),
CrtAutorizacao nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
BoletoNumeroDocumento nvarchar(255),
BoletoProtestar bit DEFAULT 0,
BoletoChave nvarchar(255),
idLancamento bigint,
xDespAcess bit DEFAULT 0,
idContrato bigint,
idObjeto int,
idContaPrevista bigint,
idConta bigint,
idArquivo int,
ExisteCreditosPendentes bit DEFAULT 0,
idCartao int,
TarifaCartao decimal(18,4),
BoletoDiasProtesto smallint,
BoletoIdConta bigint,
BoletoInfoHistorico bit DEFAULT 0,
BoletoInfoObservacao bit DEFAULT 0,
LinhaDigitavel nvarchar(255),
CodigoBarras nvarchar(255),
QRCodePIX nvarchar(max),
Api bit DEFAULT 0,
BoletoAuxCode nvarchar(255),
idAtendimentoVC bigint,
DescFull nvarchar(255),
BoletoNossoNumero nvarchar(255),
idBoleto int,
CONSTRAINT FK_Titulos_Cartoes FOREIGN KEY (idCartao) REFERENCES Cartoes(idCartao),
CONSTRAINT FK_Titulos_Pessoas FOREIGN KEY (idPessoa) REFERENCES Pessoas(idPessoa))
GO
CREATE TABLE Titulos_xDel(
IdDel int IDENTITY(1,1) PRIMARY KEY,
idEmitente int,
idTitulo bigint,
idDFiscal bigint,
idPessoa bigint,
RP nvarchar(10),
Emissao datetime,
Documento nvarchar(255),
Vencimento datetime,
idGFinanceiro bigint,
DataBaixa datetime,
NumRec int,
Historico nvarchar(max),
Valor decimal(18,4),
Juros decimal(18,4),
Multa decimal(18,4),
Desconto decimal(18,4),
Total decimal(18,4),
TotalPago decimal(18,4),
Nominal nvarchar(255),
NumControle nvarchar(255),
Portador nvarchar(255),
Obs nvarchar(max),
idVinculado bigint,
idTituloUniao bigint,
idTituloRepar bigint,
idLancamento bigint,
U bit DEFAULT 0,
R bit DEFAULT 0,
Cartao decimal(18,4),
Cheque decimal(18,4),
Inativo bit DEFAULT 0,
ckNumero nvarchar(255),
ckTitular nvarchar(255),
ckCPFCNPJ nvarchar(255),
ckidBanco int,
ckTroco decimal(18,4),
ckCMC7 nvarchar(255),
CrtAutorizacao nvarchar(255),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
idBoleto int,
BoletoNossoNumero nvarchar(255),
BoletoNumeroDocumento nvarchar(255),
ckNumConta nvarchar(255),
ckAgencia nvarchar(255),
xDespAcess bit DEFAULT 0,
idAtendimento bigint,
idContrato bigint,
idObjeto int,
BoletoProtestar bit DEFAULT 0,
idConta bigint,
idArquivo int,
VencimentoOriginal datetime,
TxCartorio decimal(18,4),
TxOutras decimal(18,4),
idDFiscalTransp bigint,
idDFiscalEnergia bigint,
idDFiscalTele bigint,
BoletoChave nvarchar(255),
DataProtesto datetime,
idCartao int,
TarifaCartao decimal(18,4),
BoletoDiasProtesto smallint,
BoletoIdConta bigint,
idCentro bigint,
BoletoInfoHistorico bit DEFAULT 0,
BoletoInfoObservacao bit DEFAULT 0,
idContaPrevista bigint,
idPessoaAut bigint,
LinhaDigitavel nvarchar(255),
CodigoBarras nvarchar(255),
QRCodePIX nvarchar(max),
Api bit DEFAULT 0,
BoletoAuxCode nvarchar(255))
GO
CREATE TABLE TitulosAntecipacao(
idAntecipacao bigint,
Numero nvarchar(50),
DataContrato datetime,
DataProcessamento datetime,
Desconto decimal(18,4),
idGFinanceiro bigint)
GO
CREATE TABLE TitulosAntecipacaoItens(
idAntecipacao bigint,
idTitulo bigint,
DataEstorno datetime,
idContaEstorno bigint,
idArquivoEstorno int)
GO
CREATE TABLE TitulosBaixa(
idTitulo bigint,
Valor decimal(18,4),
Dinheiro decimal(18,4),
idConta bigint,
Juros decimal(18,4) DEFAULT 0,
Multa decimal(18,4) DEFAULT 0,
TxCartorio decimal(18,4) DEFAULT 0,
TxOutras decimal(18,4) DEFAULT 0,
Desconto decimal(18,4) DEFAULT 0,
Deducao decimal(18,4) DEFAULT 0,
Credito decimal(18,4),
PIX decimal(18,4) DEFAULT 0,
Cheque decimal(18,4) DEFAULT 0,
CartaoCredito decimal(18,4) DEFAULT 0,
CartaoDebito decimal(18,4) DEFAULT 0,
TarifaCartao decimal(18,4) DEFAULT 0)
GO
CREATE TABLE TitulosBoletoMensagens(
idTitulo bigint,
Mensagem nvarchar(max))
GO
CREATE TABLE TitulosDetalhesPagto(
idTitulo bigint NOT NULL,
idTituloDetalhePagto int NOT NULL,
idGFinanceiro bigint,
Documento nvarchar(255),
Portador nvarchar(255),
Vencimento datetime,
ckNumero nvarchar(255),
ckTitular nvarchar(255),
ckCPFCNPJ nvarchar(255),
ckidBanco int,
ckCMC7 nvarchar(255),
ckNumConta nvarchar(255),
ckAgencia nvarchar(255),
tPag smallint,
vPag decimal(18,4),
idCaixa bigint,
idContaPrevista bigint,
idCartao int,
CNPJ_Opc nvarchar(255),
tBand_Opc nvarchar(255),
cAut_Opc nvarchar(255),
NSU int,
dhTransacao datetime,
rede nvarchar(255),
Troco decimal(18,4) DEFAULT 0,
ChavePIX nvarchar(100),
TipoChavePIX nvarchar(255),
PRIMARY KEY (idTitulo, idTituloDetalhePagto))
GO
CREATE TABLE TitulosDocFiscal(
idTitulo bigint,
idDFiscal bigint)
GO
CREATE TABLE TitulosHistorico(
idTitulo bigint,
idHistorico int,
Tipo nvarchar(10),
DataHora datetime,
idPessoa bigint,
idUsuario bigint,
Documento nvarchar(255),
Vencimento datetime,
VencimentoOriginal datetime,
DataBaixa datetime,
Historico nvarchar(max),
Valor decimal(18,4),
Juros decimal(18,4),
Multa decimal(18,4),
TxCartorio decimal(18,4),
TxOutras decimal(18,4),
Desconto decimal(18,4),
Deducao decimal(18,4),
Total decimal(18,4),
TotalPago decimal(18,4),
Obs nvarchar(max),
ComputerName nvarchar(255),
UserName nvarchar(255),
JustAltVenctoBoleto nvarchar(255),
CONSTRAINT FK_TitulosHistorico_Usuarios FOREIGN KEY (idUsuario) REFERENCES Pessoas(idPessoa))
GO
CREATE TABLE TitulosHistorico_xDel(
IdDel int,
idTitulo bigint,
idHistorico int,
Tipo nvarchar(10),
DataHora datetime,
idPessoa bigint,
idUsuario bigint,
Documento nvarchar(255),
Vencimento datetime,
DataBaixa datetime,
Historico nvarchar(max),
Valor decimal(18,4),
Juros decimal(18,4),
Multa decimal(18,4),
Desconto decimal(18,4),
Total decimal(18,4),
TotalPago decimal(18,4),
VencimentoOriginal datetime,
TxCartorio decimal(18,4),
TxOutras decimal(18,4),
JustAltVenctoBoleto nvarchar(255),
Obs nvarchar(max),
ComputerName nvarchar(255),
UserName nvarchar(255))
GO
CREATE TABLE Tributacoes(
idEmitente int,
idEstado nvarchar(255),
idTabelaA nvarchar(255),
idTabelaB nvarchar(255),
MOD_BC_ICMS smallint,
ALIQT_ICMS decimal(18,4),
P_RED_BC_ICMS decimal(18,4),
P_BC_OPE_PRO decimal(18,4),
MOD_BC_ICMS_ST smallint,
P_RED_BC_ICMS_ST decimal(18,4),
P_MARG_VAL_ADIC_ICMS_ST decimal(18,4),
ALIQT_ICMS_ST decimal(18,4),
MOTIVO_DESON_ICMS smallint,
UF_ICMS_ST_DEVID_OPER nvarchar(255),
COM_PART_ICMS_INTER_UF bit DEFAULT 0,
ICMSST_DEVID_UF bit DEFAULT 0,
ALIQT_APLIC_CALC_CREDITO decimal(18,4),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE())
GO
CREATE TABLE VeiculoExtras(
CaixaCambio nvarchar(255),
CapMaximaTracao nvarchar(255),
Carroceria nvarchar(255),
Chassi nvarchar(255),
Cilindradas nvarchar(255),
Combustivel nvarchar(255),
DI nvarchar(255),
EixoTraseiroDif nvarchar(255),
Eixos nvarchar(255),
Especie nvarchar(255),
Grupo nvarchar(255),
ModeloDetalhe nvarchar(max),
Municipio nvarchar(255),
Nacionalidade nvarchar(255),
PesoBrutoTotal nvarchar(255),
Placa nvarchar(255),
PlacaModeloAntigo nvarchar(255),
PlacaModeloNovo nvarchar(255),
QuantidadePassageiro nvarchar(255),
Renavam nvarchar(255),
Restricao_1 nvarchar(255),
Restricao_2 nvarchar(255),
Restricao_3 nvarchar(255),
Restricao_4 nvarchar(255),
SEspecie nvarchar(255),
Segmento nvarchar(255),
SituacaoChassi nvarchar(255),
SituacaoVeiculo nvarchar(255),
SubSegmento nvarchar(255),
TerceiroEixo nvarchar(255),
TipoCarroceria nvarchar(255),
TipoDocFaturado nvarchar(255),
TipoDocImportadora nvarchar(255),
TipoDocProp nvarchar(255),
TipoMontagem nvarchar(255),
TipoVeiculo nvarchar(255),
UF nvarchar(10),
UFFaturado nvarchar(255),
UFPlaca nvarchar(255))
GO
CREATE TABLE VeiculoInformacoes(
Placa nvarchar(255),
Ano int,
AnoModelo int,
Submodelo nvarchar(255),
Versao nvarchar(255),
Renavam nvarchar(255),
Frota nvarchar(255),
Chassi nvarchar(255),
CodigoSituacao nvarchar(255),
Cor nvarchar(255),
MarcaModelo nvarchar(255),
MensagemRetorno nvarchar(max),
Municipio nvarchar(255),
Origem nvarchar(255),
Situacao nvarchar(255),
UF nvarchar(10),
GravadoBD bit DEFAULT 0,
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
IdModelo int)
GO
CREATE TABLE VeiculoMarcas(
Id int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255),
Logo varbinary(max))
GO
CREATE TABLE VeiculoModelos(
Id int IDENTITY(1,1) PRIMARY KEY,
Descricao nvarchar(255),
IdMarca int)
GO
CREATE TABLE Veiculos(
idPessoa bigint,
Reboque bit DEFAULT 0,
Placa nvarchar(255),
idUF nvarchar(255),
TipoCarroceria smallint,
TipoRodado smallint,
Tara decimal(18,4),
CapacidadeKG decimal(18,4),
CapacidadeM3 decimal(18,4),
Cadastro datetime DEFAULT GETDATE(),
Atualizacao datetime DEFAULT GETDATE(),
RENAVAM nvarchar(255),
xNaoProprio bit DEFAULT 0,
CPFCNPJ nvarchar(255),
RNTRC int,
Nome nvarchar(255),
IE nvarchar(255),
IEUF nvarchar(255),
tpProp smallint,
idVeiculo int NOT NULL PRIMARY KEY)
GO
ALTER TABLE MDFe ADD CONSTRAINT FK_MDFe_Veiculos FOREIGN KEY (idVeiculo) REFERENCES Veiculos(idVeiculo)
GO
ALTER TABLE MDFe ADD CONSTRAINT FK_MDFe_Reboque FOREIGN KEY (idReboque) REFERENCES Veiculos(idVeiculo)
GO
CREATE UNIQUE INDEX UK_AjustEstoq_Titulo ON AjustEstoq(Titulo) WHERE Titulo IS NOT NULL
GO
CREATE TYPE SmallIntList AS TABLE(Value smallint)
GO
CREATE TYPE typeTabelaNCM AS TABLE(NCM int, Descricao nvarchar(max), Capitulo int, AliqNac decimal(18,4), AliqImp decimal(18,4), NBS bit, Vencimento datetime, Chave nvarchar(100), Versao nvarchar(50), Fonte nvarchar(255))
GO
CREATE FUNCTION lpad(@texto varchar(max), @tamanho int, @caractere varchar(1)) RETURNS varchar(max) AS
BEGIN
RETURN RIGHT(REPLICATE(@caractere, @tamanho) + @texto, (LEN(@texto) + @tamanho + ABS(LEN(@texto) - @tamanho)) / 2)
END
GO
CREATE FUNCTION SoNumeros(@texto varchar(max)) RETURNS varchar(max) AS
BEGIN
RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@texto, ' ', ''), '(', ''), ')', ''), '-', ''), '.', ''), '/', ''), '+', ''), ',', ''), '_', '')
END
GO
CREATE FUNCTION difDatas(@dataIni datetime, @dataFim datetime) RETURNS varchar(50) AS
BEGIN
RETURN SUBSTRING(CAST(DATEDIFF(minute, @dataIni, @dataFim) / 1440 AS varchar(10)) + ' dia(s) ' + CAST(ABS(DATEDIFF(minute, @dataIni, @dataFim)) % 1440 / 60 AS varchar(2)) + ' hora(s) ' + CAST(ABS(DATEDIFF(minute, @dataIni, @dataFim)) % 60 AS varchar(2)) + ' minuto(s)', 1, 50 + DATEDIFF(minute, @dataIni, @dataFim) * 0)
END
GO
CREATE FUNCTION DescTipoAtendimento(@Tipo varchar(10)) RETURNS nvarchar(30) AS
BEGIN
RETURN CASE @Tipo WHEN 'CD' THEN 'CONDICIONAL' WHEN 'GA' THEN 'GARANTIA' WHEN 'OR' THEN N'ORÇAMENTO' WHEN 'OS' THEN N'ORDEM DE SERVIÇO' WHEN 'PE' THEN 'PEDIDO' WHEN 'LC' THEN N'LOCAÇÃO' WHEN 'BO' THEN N'BONIFICAÇÃO'
WHEN 'VC' THEN 'VALE COMPRA' WHEN 'DV' THEN N'DEVOLUÇÃO' WHEN 'CI' THEN 'CONSUMO INTERNO' WHEN 'TR' THEN N'TRANSFERÊNCIA' WHEN 'PD' THEN 'PERDAS' ELSE @Tipo END
END
GO
CREATE FUNCTION BackupPath() RETURNS nvarchar(400) AS
BEGIN
RETURN CAST(SERVERPROPERTY('InstanceDefaultBackupPath') AS nvarchar(400))
END
GO
CREATE FUNCTION CriarCNF(@Numero int) RETURNS varchar(8) AS
BEGIN
RETURN CAST((CAST(@Numero AS bigint) * 7919 + 104729) % 89999999 + 10000000 AS varchar(8))
END
GO
CREATE FUNCTION CriarChaveDFe(@modelo varchar(2), @serie varchar(3), @Numero int, @cNF varchar(8), @tpEmis varchar(1)) RETURNS varchar(44) AS
BEGIN
RETURN (SELECT c.k + CAST(CASE WHEN SUM(CAST(SUBSTRING(c.k, 44 - n.n, 1) AS int) * (2 + (n.n - 1) % 8)) % 11 < 2 THEN 0 ELSE 11 - SUM(CAST(SUBSTRING(c.k, 44 - n.n, 1) AS int) * (2 + (n.n - 1) % 8)) % 11 END AS varchar(1))
FROM (SELECT RIGHT('00' + CAST(uf.codEstado AS varchar(2)), 2) + RIGHT('0' + CAST(YEAR(GETDATE()) % 100 AS varchar(2)), 2) + RIGHT('0' + CAST(MONTH(GETDATE()) AS varchar(2)), 2)
+ RIGHT('00000000000000' + REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', ''), 14) + RIGHT('00' + @modelo, 2) + RIGHT('000' + @serie, 3) + RIGHT('000000000' + CAST(@Numero AS varchar(9)), 9)
+ LEFT(@tpEmis, 1) + RIGHT('00000000' + @cNF, 8) k
FROM EmitentePadrao ep JOIN Emitentes e ON e.idEmitente = ep.idEmitente JOIN Cidades ci ON ci.idCidade = e.idCidade JOIN Estados uf ON uf.idEstado = ci.idEstado) c
CROSS JOIN (SELECT a.d + b.d * 10 + 1 n FROM (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) a
CROSS JOIN (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4) b) n
WHERE n.n <= 43 GROUP BY c.k)
END
GO
CREATE VIEW MenuH AS
SELECT m.idMenu, m.idMenuSuperior, CASE WHEN s.idMenu IS NULL THEN 0 WHEN s2.idMenu IS NULL THEN 1 ELSE 2 END Nivel, m.Descricao,
ISNULL(s2.Descricao + ' > ', '') + ISNULL(s.Descricao + ' > ', '') + m.Descricao DescFull,
ISNULL(CAST(s2.idMenu AS varchar(10)) + '.', '') + ISNULL(CAST(s.idMenu AS varchar(10)) + '.', '') + CAST(m.idMenu AS varchar(10)) Codigo,
m.PermissaoChave, m.Comando, m.xFormulario, m.xRelatorio, m.xGerencia
FROM Menu m LEFT JOIN Menu s ON s.idMenu = m.idMenuSuperior LEFT JOIN Menu s2 ON s2.idMenu = s.idMenuSuperior
GO
CREATE VIEW GruposH AS
SELECT g.idEmitente, g.idGrupo, g.idSuperior, g.Descricao,
CASE WHEN g1.idGrupo IS NULL THEN 1 WHEN g2.idGrupo IS NULL THEN 2 WHEN g3.idGrupo IS NULL THEN 3 ELSE 4 END Nivel,
ISNULL(CAST(g3.idGrupo AS varchar(20)) + '.', '') + ISNULL(CAST(g2.idGrupo AS varchar(20)) + '.', '') + ISNULL(CAST(g1.idGrupo AS varchar(20)) + '.', '') + CAST(g.idGrupo AS varchar(20)) + '.' Codigo,
ISNULL(g3.Descricao + ' / ', '') + ISNULL(g2.Descricao + ' / ', '') + ISNULL(g1.Descricao + ' / ', '') + g.Descricao DescFull
FROM Grupos g LEFT JOIN Grupos g1 ON g1.idGrupo = g.idSuperior LEFT JOIN Grupos g2 ON g2.idGrupo = g1.idSuperior LEFT JOIN Grupos g3 ON g3.idGrupo = g2.idSuperior
GO
CREATE VIEW GFinanceiroH AS
SELECT g.idGFinanceiro, g.idSuperior, g.Descricao, g.Movimentacao, g.Analitico, g.Tipo, g.CodigoC, g.CodigoD, g.idVersao, g.PrevValor,
CASE WHEN g1.idGFinanceiro IS NULL THEN 1 WHEN g2.idGFinanceiro IS NULL THEN 2 WHEN g3.idGFinanceiro IS NULL THEN 3 ELSE 4 END Nivel,
ISNULL(CAST(g3.idGFinanceiro AS varchar(20)) + '.', '') + ISNULL(CAST(g2.idGFinanceiro AS varchar(20)) + '.', '') + ISNULL(CAST(g1.idGFinanceiro AS varchar(20)) + '.', '') + CAST(g.idGFinanceiro AS varchar(20)) + '.' Codigo,
ISNULL(g3.Descricao + ' / ', '') + ISNULL(g2.Descricao + ' / ', '') + ISNULL(g1.Descricao + ' / ', '') + g.Descricao DescFull,
CASE WHEN g.Movimentacao = 'N' THEN 1 ELSE 0 END N, CASE WHEN g.Analitico = 1 THEN 1 ELSE 0 END F
FROM GFinanceiros g LEFT JOIN GFinanceiros g1 ON g1.idGFinanceiro = g.idSuperior AND g1.idGFinanceiro <> g.idGFinanceiro LEFT JOIN GFinanceiros g2 ON g2.idGFinanceiro = g1.idSuperior AND g2.idGFinanceiro <> g1.idGFinanceiro LEFT JOIN GFinanceiros g3 ON g3.idGFinanceiro = g2.idSuperior AND g3.idGFinanceiro <> g2.idGFinanceiro
GO
CREATE VIEW contasH AS
SELECT p.Codigo, p.idVersao, p.CodigoSuperior, p.Reduzido, p.Descricao, p.Natureza,
ISNULL(p3.Descricao + ' / ', '') + ISNULL(p2.Descricao + ' / ', '') + ISNULL(p1.Descricao + ' / ', '') + p.Descricao Caminho
FROM PlanoContas p LEFT JOIN PlanoContas p1 ON p1.Codigo = p.CodigoSuperior AND p1.idVersao = p.idVersao LEFT JOIN PlanoContas p2 ON p2.Codigo = p1.CodigoSuperior AND p2.idVersao = p.idVersao LEFT JOIN PlanoContas p3 ON p3.Codigo = p2.CodigoSuperior AND p3.idVersao = p.idVersao
GO
CREATE VIEW ItensRetirados AS
SELECT dfi.idDFiscal, dfi.idDFiscalItem, dfi.idItem, dfi.idCodBarras, gh.Codigo, gh.idGrupo, gh.DescFull, i.idGenero,
CASE dfi.Tipo WHEN 9 THEN 'SERVIÇO' ELSE 'PRODUTO' END tipoDescricao, dfi.Tipo tipoItem, dfi.NCM, dfi.Descricao, m.Descricao DescMarca,
dfi.QtdeComercial, dfi.Frete, dfi.DescontoTotal, CASE WHEN ISNULL(dfi.PercDesconto, 0) = 0 AND dfi.ValorTotal <> 0 THEN ISNULL(dfi.DescontoTotal, 0) / dfi.ValorTotal ELSE dfi.PercDesconto / 100 END PercDesc, dfi.AcrescimoTotal, dfi.PercAcrescimo / 100 PercAcre, dfi.Outros, dfi.Seguro, dfi.IPI, dfi.ICMS_ST,
dfi.Custo, dfi.Custo * dfi.QtdeComercial custoTotal, dfi.CustoMedio, dfi.CustoMedio * dfi.QtdeComercial custoMedioTotal, dfi.VUnitComercial valUnitario, dfi.ValorTotal valTotal,
CASE WHEN dfi.QtdeComercial = 0 THEN 0 ELSE (dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0)) / dfi.QtdeComercial END UnitarioFinal,
dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0) TotalFinal,
CASE WHEN dfi.Tipo = 9 THEN 0 ELSE dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0) END TotalProduto,
CASE WHEN dfi.Tipo = 9 THEN dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0) ELSE 0 END TotalServico,
CASE WHEN dfi.Custo * dfi.QtdeComercial = 0 THEN 0 ELSE (dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0) - dfi.Custo * dfi.QtdeComercial) / (dfi.Custo * dfi.QtdeComercial) END MargemCusto,
CASE WHEN dfi.CustoMedio * dfi.QtdeComercial = 0 THEN 0 ELSE (dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0) - dfi.CustoMedio * dfi.QtdeComercial) / (dfi.CustoMedio * dfi.QtdeComercial) END MargemCustoMedio,
dfi.PedidoCompra, dfi.NumItemPedidoCompra, df.Emissao, df.DataSaida, df.HoraSaida, df.DataEntrada, df.HoraEntrada, df.Cadastro, df.idResponsavel, df.Responsavel Nome,
df.Numero, df.Modelo, df.Serie, df.ChaveNfe ChaveNFe, df.Status, df.Tipo, df.Nome nomeDestinatario, df.CPFCNPJ, df.IE, df.idPessoa, p.TelefoneRes, p.TelefoneCom, p.Celular,
dfi.CFOP, c.Descricao descricaoCFOP, df.Natureza, dfi.SITTRIBPIS, dfi.SITTRIBCOFINS, dfi.SITTRIBIPI, dfi.Cancelado, pa.Nome Atendente, pt.Nome Tecnico,
df.idAtendimento Ref, dfi.Referencia, i.LocalItem Localitem, ie.Quantidade Estoque, df.idEmitente
FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN Itens i ON i.idItem = dfi.idItem
LEFT JOIN ItensEmitente ie ON ie.idItem = dfi.idItem AND ie.idEmitente = df.idEmitente LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca
LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP LEFT JOIN Pessoas p ON p.idPessoa = df.idPessoa LEFT JOIN Pessoas pa ON pa.idPessoa = dfi.idPessoa LEFT JOIN Pessoas pt ON pt.idPessoa = dfi.idTecnico
WHERE df.TipoOperacao = 1
GO
CREATE VIEW ItensInseridos AS
SELECT dfi.idDFiscal, dfi.idDFiscalItem, dfi.idItem, dfi.idCodBarras, gh.Codigo, gh.idGrupo, gh.DescFull,
CASE dfi.Tipo WHEN 9 THEN 'SERVIÇO' ELSE 'PRODUTO' END tipoDescricao, dfi.Tipo tipoItem, dfi.NCM, dfi.Descricao, m.Descricao DescMarca,
dfi.QtdeComercial, dfi.VUnitComercial, dfi.ValorTotal valTotal, dfi.Frete, dfi.DescontoTotal, dfi.Outros, dfi.Seguro, dfi.IPI, dfi.ICMS_ST, dfi.Custo, dfi.Custo * dfi.QtdeComercial custoTotal,
dfi.PedidoCompra, dfi.NumItemPedidoCompra, df.Emissao, df.DataSaida, df.HoraSaida, df.DataEntrada, df.HoraEntrada, df.Cadastro, df.idResponsavel, df.Responsavel Nome,
df.Numero, df.Modelo, df.Serie, df.Status, df.Tipo, df.Nome nomeFornec, df.CPFCNPJ, df.IE, df.idPessoa, dfi.CFOP, c.Descricao descricaoCFOP, dfi.SITTRIBPIS, dfi.SITTRIBCOFINS, dfi.SITTRIBIPI,
dfi.Referencia, dfi.Cancelado, df.idEmitente
FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN Itens i ON i.idItem = dfi.idItem
LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP
WHERE df.TipoOperacao = 0
GO
CREATE VIEW ItensRetiradosCaixa AS
SELECT cx.idCaixa, cx.idConta, cx.Abertura, cx.Fechamento, CASE ai.Tipo WHEN 9 THEN 'SERVIÇO' ELSE 'PRODUTO' END tipoDescricao, ai.Tipo tipoItem, ai.idItem, i.NCM, ai.idCodBarras, ai.Descricao,
m.Descricao DescMarca, ai.Quantidade QtdeComercial, ai.DescontoTotal, ai.percDesconto / 100 PercDesc, ai.AcrescimoTotal, ai.percAcrescimo / 100 PercAcre, ai.Custo, ai.Custo * ai.Quantidade custoTotal,
ai.CustoMedio, ai.CustoMedio * ai.Quantidade custoMedioTotal, ai.ValorUnitario valUnitario, ai.ValorUnitario * ai.Quantidade valTotal,
CASE WHEN ai.Quantidade = 0 THEN 0 ELSE (ai.ValorUnitario * ai.Quantidade - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)) / ai.Quantidade END UnitarioFinal,
ai.ValorUnitario * ai.Quantidade - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) TotalFinal,
CASE WHEN ai.Tipo = 9 THEN 0 ELSE ai.ValorUnitario * ai.Quantidade - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) END TotalProduto,
CASE WHEN ai.Tipo = 9 THEN ai.ValorUnitario * ai.Quantidade - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) ELSE 0 END TotalServico,
ai.idDFiscal, ai.idAtendimentoItem idDFiscalItem, a.Abertura Emissao, a.Fechamento Cadastro, a.idAtendimento Numero, a.Tipo Status, p.Nome nomeDestinatario, p.CPFCNPJ, p.IE, a.idPessoa,
p.TelefoneRes, p.TelefoneCom, p.Celular, ai.Cancelado, gh.idGrupo, i.idGenero, gh.Codigo, gh.DescFull, pa.Nome Atendente, pt.Nome Tecnico, ai.Referencia
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento JOIN Caixa cx ON cx.idCaixa = a.idCaixa LEFT JOIN Itens i ON i.idItem = ai.idItem
LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
LEFT JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente LEFT JOIN Pessoas pt ON pt.idPessoa = ai.idTecnico
WHERE a.DataCancelamento IS NULL
GO
CREATE VIEW ListaAtendimentos AS
SELECT a.idEmitente, a.idAtendimento, a.Tipo, a.Abertura, a.Fechamento, a.DataFatura, a.DataCancelamento, a.idPessoa, p.Nome, a.Identificador1,
ISNULL(a.TotalP, 0) TotalProdutos, ISNULL(a.TotalS, 0) TotalServicos, CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ISNULL(a.Total, 0) END TotalVendido, CASE WHEN a.Tipo = 'DV' THEN ISNULL(a.Total, 0) ELSE 0 END TotalDevolvido,
ISNULL(a.Total, 0) Total, ISNULL(a.PIX, 0) PIX, ISNULL(a.Dinheiro, 0) Dinheiro, ISNULL(a.Cheque, 0) Cheque, ISNULL(a.Cartao, 0) Cartao, ISNULL(a.Carteira, 0) Carteira, ISNULL(a.ValeCompra, 0) ValeCompra
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
WHERE a.DataCancelamento IS NULL AND a.Fechamento IS NOT NULL
GO
CREATE VIEW ListaTodosAtendimentos AS
SELECT a.idEmitente, a.idAtendimento, a.Tipo, a.DAV, a.Abertura, a.Ocorrencia, a.Fechamento, a.DataFatura, a.DataCancelamento, a.DataEntrega, a.Atualizacao, a.idPessoa, p.Nome,
a.Identificador1, a.Identificador2, a.Identificador3, a.Identificador4, a.Identificador5, a.Frota, a.Cor, a.Renavam, a.Prisma, a.Observacoes,
ISNULL(a.TotalP, 0) TotalProdutos, ISNULL(a.TotalS, 0) TotalServicos, ISNULL(a.Total, 0) Total
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
GO
CREATE VIEW ListaDevolucoes AS
SELECT a.idEmitente, a.idAtendimento, a.idAtendimentoOrigem, a.Abertura, o.Abertura AberturaOrigem, a.Fechamento, a.DataCancelamento, a.Atualizacao, a.idPessoa, p.Nome, a.idEndereco,
ISNULL(e.Logradouro, '') + ISNULL(', ' + e.Numero, '') + ISNULL(' - ' + e.Bairro, '') Endereco, p.TelefoneRes, p.TelefoneCom, p.Celular, a.Observacoes,
ISNULL(a.TotalP, 0) TotalProdutos, ISNULL(a.TotalS, 0) TotalServicos, ISNULL(a.Total, 0) Total, ISNULL(a.Dinheiro, 0) Dinheiro, ISNULL(a.Carteira, 0) Carteira
FROM Atendimentos a LEFT JOIN Atendimentos o ON o.idAtendimento = a.idAtendimentoOrigem LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
LEFT JOIN Enderecos e ON e.idPessoa = a.idPessoa AND e.idEndereco = a.idEndereco
WHERE a.Tipo = 'DV'
GO
CREATE VIEW ListaOutrosDocumentos AS
SELECT a.idEmitente, a.idAtendimento, dbo.DescTipoAtendimento(a.Tipo) Tipo, a.Abertura, a.Fechamento, a.DataCancelamento, a.DataFatura, a.Atualizacao, a.idPessoa, a.idEndereco, p.Nome,
ISNULL(e.Logradouro, '') + ISNULL(', ' + e.Numero, '') + ISNULL(' - ' + e.Bairro, '') Endereco, p.TelefoneRes, p.TelefoneCom, p.Celular, a.Observacoes, ISNULL(a.Total, 0) Total
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN Enderecos e ON e.idPessoa = a.idPessoa AND e.idEndereco = a.idEndereco
WHERE a.Tipo NOT IN ('VD', 'DV', 'VC')
GO
CREATE VIEW ListaDAVsAbertos AS
SELECT a.idEmitente, a.idAtendimento, a.DAV, a.Tipo, a.Abertura, a.idPessoa, p.Nome, a.CPFCNPJ, ISNULL(a.Total, 0) Total, a.Observacoes
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
WHERE a.DAV IS NOT NULL AND a.Fechamento IS NULL AND a.DataCancelamento IS NULL
GO
CREATE VIEW ListaAtendimentosItensConsumo AS
SELECT a.idEmitente, c.idAtendimento, dbo.DescTipoAtendimento(a.Tipo) Tipo, c.idAtendimentoItem, c.idItem, i.Referencia, i.SKU, i.Descricao, c.Quantidade, a.Abertura, a.DataFatura, a.Fechamento, a.DataCancelamento, p.Nome,
c.DataBaixa, c.idDFiscal, df.Numero, df.Serie, df.Emissao
FROM AtendimentosItensConsumo c JOIN Atendimentos a ON a.idAtendimento = c.idAtendimento LEFT JOIN Itens i ON i.idItem = c.idItem LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN DocumentosFiscais df ON df.idDFiscal = c.idDFiscal
GO
CREATE VIEW ListaCheques AS
SELECT t.idEmitente, t.idTitulo, t.RP, t.Emissao, t.Documento, t.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, t.Vencimento, t.Historico, t.idPessoa, p.idAuxiliar, p.Nome, p.CPFCNPJ, p.IE,
ISNULL(p.TelefoneCom, ISNULL(p.TelefoneRes, p.Celular)) Telefone, p.Email, t.Nominal, t.Valor, t.CkTroco ckTroco, ISNULL(t.Total, 0) - ISNULL(t.TotalPago, 0) Saldo, t.TotalPago, t.CkCMC7 ckCMC7, t.CkCPFCNPJ ckCPFCNPJ,
t.CkTitular ckTitular, t.ckAgencia, t.ckNumConta, t.CkNumero ckNumero, b.Descricao Instituicao, t.DataBaixa, t.Obs, t.idVinculado, t.Cadastro, t.Atualizacao, t.Inativo,
ISNULL(p.Nome, '') + ' ' + CAST(t.idPessoa AS varchar(20)) OrdemCobranca
FROM Titulos t LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa LEFT JOIN Bancos b ON b.idBanco = t.CkidBanco LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro
WHERE t.Cheque = 1
GO
CREATE VIEW ListaCuponsEmitidos AS
SELECT df.idEmitente, df.idDFiscal, df.Numero, df.Serie, df.Modelo, df.Emissao emissao, df.Nome, df.CPFCNPJ, df.TotalNota, df.Status, CASE WHEN df.DataCancelamento IS NULL THEN 0 ELSE 1 END Cancelado, df.ChaveNfe
FROM DocumentosFiscais df
WHERE df.Modelo IN ('59', '65', '2D')
GO
CREATE VIEW ListaDocumentosFiscais AS
SELECT df.idEmitente, df.idDFiscal, df.idPessoa, df.idEndereco, df.Emissao, df.DataEntrada, df.DataSaida, df.Cadastro, df.DataCancelamento, dfi.DataDisponivel,
CASE WHEN df.Tipo = 'F' THEN 'RECEBIDO' WHEN df.Tipo = 'C' THEN 'CUPOM FISCAL' WHEN df.Modelo = '65' THEN 'NFC-e' ELSE 'EMITIDO' END Tipo, df.NumSerie, df.COO, df.Homolog,
df.Numero, df.Modelo, df.Serie, df.Natureza, df.Nome, df.CPFCNPJ, df.IE, df.Logradouro, df.Bairro, df.Cidade, df.UF, df.Telefone, CASE df.TipoOperacao WHEN 0 THEN 'ENTRADA' WHEN 1 THEN N'SAÍDA' END TipoOperacao, df.Responsavel, df.InfoAdicionais, df.InfoContribuinte,
ISNULL(df.TotalDesconto, 0) TotalDesconto, df.Acrescimo TotalAcrescimo, df.TotalFrete, df.TotalSeguro, df.OutrasDespesas,
ISNULL(dfi.CustoTotalProd, 0) CustoTotalProd, ISNULL(dfi.CustoMedioTotalProd, 0) CustoMedioTotalProd, ISNULL(df.TotalProdutos, 0) TotalProdutos, ISNULL(dfi.DescProduto, 0) DescProduto, ISNULL(dfi.AcreProduto, 0) AcreProduto,
ISNULL(df.TotalProdutos, 0) - ISNULL(dfi.DescProduto, 0) + ISNULL(dfi.AcreProduto, 0) TotalProdutoLiquido,
ISNULL(df.TotalProdutos, 0) - ISNULL(dfi.CustoTotalProd, 0) LucroBrutoCustoProduto, ISNULL(df.TotalProdutos, 0) - ISNULL(dfi.CustoMedioTotalProd, 0) LucroBrutoCustoMedioProduto,
ISNULL(dfi.CustoTotalServ, 0) CustoTotalServ, ISNULL(df.TotalServicos, 0) TotalServicos, ISNULL(dfi.DescServico, 0) DescServico, ISNULL(dfi.AcreServico, 0) AcreServico,
ISNULL(df.TotalServicos, 0) - ISNULL(dfi.DescServico, 0) + ISNULL(dfi.AcreServico, 0) TotalServicoLiquido,
ISNULL(df.TotalServicos, 0) - ISNULL(dfi.CustoTotalServ, 0) LucroBrutoCustoServico, df.Desconto, df.Acrescimo, df.TotalISS, df.BaseCalculoICMS, df.TotalICMS, df.TotalICMSST, df.TotalIPI, df.TotalNota,
ISNULL(df.PIX, 0) PIX, ISNULL(df.Dinheiro, 0) Dinheiro, ISNULL(df.Cheque, 0) Cheque, ISNULL(df.Cartao, 0) Cartao, ISNULL(df.Carteira, 0) Carteira, df.Status, df.idAtendimento Ref, df.ChaveNfe ChaveDFiscal, df.TipoEmissao, df.ProtAutorizacao, n.Protocolo ProtInutil,
SUBSTRING((SELECT ', ', x.CFOP AS [data()] FROM DocumentosFiscaisItens x WHERE x.idDFiscal = df.idDFiscal FOR XML PATH('')), 3, 9000) CFOPs
FROM DocumentosFiscais df
LEFT JOIN (SELECT idDFiscal, MAX(DataDisponivel) DataDisponivel, SUM(CASE WHEN Tipo = 9 THEN 0 ELSE Custo * QtdeComercial END) CustoTotalProd, SUM(CASE WHEN Tipo = 9 THEN 0 ELSE CustoMedio * QtdeComercial END) CustoMedioTotalProd,
 SUM(CASE WHEN Tipo = 9 THEN 0 ELSE DescontoTotal END) DescProduto, SUM(CASE WHEN Tipo = 9 THEN 0 ELSE AcrescimoTotal END) AcreProduto, SUM(CASE WHEN Tipo = 9 THEN Custo * QtdeComercial ELSE 0 END) CustoTotalServ,
 SUM(CASE WHEN Tipo = 9 THEN DescontoTotal ELSE 0 END) DescServico, SUM(CASE WHEN Tipo = 9 THEN AcrescimoTotal ELSE 0 END) AcreServico
 FROM DocumentosFiscaisItens GROUP BY idDFiscal) dfi ON dfi.idDFiscal = df.idDFiscal
LEFT JOIN NFeInutilizacao n ON n.idEmitente = df.idEmitente AND n.Modelo = df.Modelo AND n.Serie = df.Serie AND df.Numero BETWEEN n.NumInicial AND n.NumFinal
UNION ALL
SELECT x.idEmitente, x.idDFiscal, x.idPessoa, x.idEndereco, x.Emissao, x.DataEntrada, NULL, x.Cadastro, NULL, NULL, x.Tipo, NULL, NULL, CAST(0 AS bit),
x.Numero, x.Modelo, x.Serie, NULL, x.Nome, x.CPFCNPJ, NULL, NULL, NULL, NULL, NULL, NULL, 'ENTRADA', NULL, NULL, NULL,
ISNULL(x.DescontoTotal, 0), 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, ISNULL(x.BC_ICMS, 0), ISNULL(x.ICMS, 0), 0, 0, ISNULL(x.TotalNota, 0),
0, 0, 0, 0, 0, NULL, 0, x.Chave, 1, NULL, NULL, CAST(x.CFOP AS varchar(10))
FROM (SELECT idEmitente, idDFiscalTransp idDFiscal, 'FRETE' Tipo, idPessoa, idEndereco, DataEmissao Emissao, DataAquisicao DataEntrada, Cadastro, Numero, Modelo, Serie, Nome, CPFCNPJ,
 DescontoTotal, BC_ICMS, ICMS, ValorTotal TotalNota, ChaveCTe Chave, CFOP FROM DocumentosFiscaisTransp
 UNION ALL SELECT idEmitente, idDFiscalEnergia, 'ENERGIA', idPessoa, idEndereco, DataEmissao, DataEntrada, Cadastro, Numero, Modelo, Serie, Nome, CPFCNPJ,
 DescontoTotal, BC_ICMS, ICMS, ValorTotalDocumento, CHV_DOCe, CFOP FROM DocumentosFiscaisEnergia
 UNION ALL SELECT idEmitente, idDFiscalTele, 'TELECOM', idPessoa, idEndereco, DataEmissao, DataEntrada, Cadastro, Numero, Modelo, Serie, Nome, CPFCNPJ,
 DescontoTotal, BC_ICMS, ICMS, ValorTotalDocumento, NULL, CFOP FROM DocumentosFiscaisTele) x
GO
CREATE VIEW ListaMDe AS
SELECT m.idMDe, m.ChaveNFe, m.Sequencia, m.Protocolo, m.dhRegEvento, m.Emissao, m.Evento, m.Justificativa, m.idDFiscal,
SUBSTRING(m.ChaveNFe, 1, 2) UF, SUBSTRING(m.ChaveNFe, 7, 14) CNPJ, SUBSTRING(m.ChaveNFe, 21, 2) Modelo, SUBSTRING(m.ChaveNFe, 23, 3) Serie, SUBSTRING(m.ChaveNFe, 26, 9) Numero
FROM MDe m
GO
CREATE VIEW ListaNFEntradaDePara AS
SELECT d.CPFCNPJ, (SELECT MAX(f.Nome) FROM Pessoas f WHERE f.CPFCNPJ = d.CPFCNPJ) Fornecedor, d.codFornItem, d.desFornItem, d.idItem, d.idCodBarras, i.Descricao, cb.Codigo, cb.idMedida, cb.Fator, i.Tipo,
i.idGenero, ge.Descricao Genero, i.Referencia, m.Descricao Marca, gh.DescFull descGrupo, gh.Codigo codGrupo
FROM NFFornItensDePara d LEFT JOIN Itens i ON i.idItem = d.idItem LEFT JOIN ItensCodBarras cb ON cb.idItem = d.idItem AND cb.idCodBarras = d.idCodBarras
LEFT JOIN Generos ge ON ge.idGenero = i.idGenero LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo
GO
CREATE VIEW ListaResumoDiario AS
SELECT r.idEmitente, r.Observacao, r.DataRegistro,
CASE DATEPART(weekday, r.DataMovimento) WHEN 1 THEN 'DOMINGO' WHEN 2 THEN 'SEGUNDA' WHEN 3 THEN 'TERÇA' WHEN 4 THEN 'QUARTA' WHEN 5 THEN 'QUINTA' WHEN 6 THEN 'SEXTA' ELSE 'SÁBADO' END DiaSemana,
r.DataMovimento, r.EstoqueInicial, r.EstoqueFinal, r.ReceberInicial, r.ReceberFinal, r.PagarInicial, r.PagarFinal, r.BancosInicial, r.BancosFinal, r.CapitalAtual,
r.LucroProdutos, r.LucroServicos, r.JurosMulta, r.DescontosR, r.Despesas, r.LucroLiquido
FROM ResumoDiario r
GO
CREATE VIEW MontarLembretes AS
SELECT 1 idLembrete, 'Títulos a receber vencidos' Titulo, COUNT(*) Quantidade FROM Titulos WHERE RP = 'R' AND DataBaixa IS NULL AND Vencimento < CAST(GETDATE() AS date) AND ISNULL(Inativo, 0) = 0
UNION ALL
SELECT 2, 'Títulos a pagar vencidos', COUNT(*) FROM Titulos WHERE RP = 'P' AND DataBaixa IS NULL AND Vencimento < CAST(GETDATE() AS date) AND ISNULL(Inativo, 0) = 0
UNION ALL
SELECT 3, 'Títulos a pagar vencendo hoje', COUNT(*) FROM Titulos WHERE RP = 'P' AND DataBaixa IS NULL AND CAST(Vencimento AS date) = CAST(GETDATE() AS date) AND ISNULL(Inativo, 0) = 0
UNION ALL
SELECT 4, 'Aniversariantes do dia', COUNT(*) FROM Pessoas WHERE MONTH(Nascimento) = MONTH(GETDATE()) AND DAY(Nascimento) = DAY(GETDATE()) AND ISNULL(Inativo, 0) = 0
GO
CREATE VIEW PagtoPlanoFormas AS
SELECT pp.idPagtoPlano, pf.idPagtoForma, pf.SiglaF, pf.Descricao, pf.TeclaF, pf.TipoTroco, pf.DescricaoECF, pf.ValorMin, pf.ValorMax
FROM PagtoPlano pp CROSS JOIN PagtoForma pf
GO
CREATE VIEW RelatTitulos AS
SELECT t.idEmitente, t.idTitulo, h.idHistorico, h.Tipo, h.DataHora, t.idPessoa, h.idUsuario, t.Documento, t.Vencimento, t.VencimentoOriginal, t.DataBaixa, t.Historico,
t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Desconto, t.Deducao, t.Total, t.TotalPago, t.NumControle, t.Portador, t.idGFinanceiro, t.idDFiscal, t.xDespAcess, t.idAtendimento,
t.idTituloUniao, t.idTituloRepar, t.Cheque, t.Cartao, t.ckNumero, t.CkTroco ckTroco, t.ckCPFCNPJ, t.ckTitular, t.ckAgencia, t.ckNumConta, t.ckidBanco, t.idVinculado, t.Emissao, t.Nominal,
p.Nome, t.idCentro, c.CodCentro, c.Descricao Centro, g.DescFull, t.TarifaCartao, t.Inativo, t.RP, t.Obs, t.BoletoNossoNumero, t.BoletoNumeroDocumento, t.BoletoIdConta BoletoidConta, t.idArquivo, t.idContaPrevista,
p.idAuxiliar, p.CPFCNPJ, p.IE, ISNULL(p.TelefoneCom, ISNULL(p.TelefoneRes, p.Celular)) Telefone, p.Email, ISNULL(p.Nome, '') + ' ' + CAST(t.idPessoa AS varchar(20)) OrdemCobranca,
g.Codigo, g.Descricao, g.DescFull ContaFinanceira, t.idPessoaAut, t.DataProtesto, t.NumRec, t.U, t.R, t.idDFiscalTransp, t.idDFiscalEnergia, t.idDFiscalTele, t.BoletoProtestar,
t.Cadastro, t.Atualizacao, t.idContrato, t.idObjeto, cp.Descricao ContaPrevista, ISNULL(t.Api, 0) PossuiBoletoApi,
ISNULL((SELECT SUM(b.Dinheiro) FROM TitulosBaixa b WHERE b.idTitulo = t.idTitulo), 0) PagDinheiro, ISNULL((SELECT SUM(b.PIX) FROM TitulosBaixa b WHERE b.idTitulo = t.idTitulo), 0) PagPIX,
ISNULL((SELECT SUM(b.Cheque) FROM TitulosBaixa b WHERE b.idTitulo = t.idTitulo), 0) PagCheque, ISNULL((SELECT SUM(b.CartaoCredito) FROM TitulosBaixa b WHERE b.idTitulo = t.idTitulo), 0) PagCCredito,
ISNULL((SELECT SUM(b.CartaoDebito) FROM TitulosBaixa b WHERE b.idTitulo = t.idTitulo), 0) PagCDebito,
(SELECT MIN(pa.Nome) FROM AtendimentosItens ai JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente WHERE ai.idAtendimento = t.idAtendimento) Atendente,
CASE WHEN t.idAtendimento IS NOT NULL THEN 'ATENDIMENTO' WHEN t.idDFiscal IS NOT NULL THEN 'DOCUMENTO FISCAL' WHEN t.idContrato IS NOT NULL THEN 'CONTRATO' ELSE 'TÍTULO' END Origem
FROM Titulos t LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa LEFT JOIN Centros c ON c.idCentro = t.idCentro LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro
LEFT JOIN Contas cp ON cp.idConta = t.idContaPrevista
LEFT JOIN TitulosHistorico h ON h.idTitulo = t.idTitulo AND h.idHistorico = (SELECT MAX(x.idHistorico) FROM TitulosHistorico x WHERE x.idTitulo = t.idTitulo)
WHERE t.idTituloRepar IS NULL OR t.idTituloRepar > 0
GO
CREATE VIEW RelatCartoes AS
SELECT t.idEmitente, t.idTitulo, t.RP, t.Emissao, t.Documento, t.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, t.Vencimento, t.NumControle, t.Portador, t.Historico, t.idPessoa, p.Nome, p.idAuxiliar, p.CPFCNPJ, p.IE, p.Email,
ISNULL(p.TelefoneCom, ISNULL(p.TelefoneRes, p.Celular)) Telefone, t.Valor, t.TarifaCartao, t.Total, t.TotalPago, t.DataBaixa,
(SELECT MIN(pa.Nome) FROM AtendimentosItens ai JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente WHERE ai.idAtendimento = t.idAtendimento) Atendente, t.Inativo, t.Obs, t.idDFiscal, t.idAtendimento,
CASE WHEN t.idAtendimento IS NOT NULL THEN 'ATENDIMENTO' WHEN t.idDFiscal IS NOT NULL THEN 'DOCUMENTO FISCAL' WHEN t.idContrato IS NOT NULL THEN 'CONTRATO' ELSE 'TÍTULO' END Origem,
t.Cadastro, t.Atualizacao, t.idContrato, t.idObjeto, g.DescFull ContaFinanceira, t.idCentro, ce.CodCentro, ce.Descricao Centro, t.idCartao, c.Descricao DescCartao, b.Descricao DescBandeira, c.Operacao, r.Nome Rede, t.CrtAutorizacao
FROM Titulos t JOIN Cartoes c ON c.idCartao = t.idCartao LEFT JOIN CartoesBandeiras b ON b.idBandeira = c.idBandeira LEFT JOIN CartoesRedes r ON r.idRede = c.idRede
LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro LEFT JOIN Centros ce ON ce.idCentro = t.idCentro
GO
CREATE VIEW RelatTitulosAntecipacao AS
SELECT ta.idAntecipacao, ta.Numero, ta.DataContrato, ta.DataProcessamento, ta.Desconto, ta.idGFinanceiro, g.DescFull,
(SELECT COALESCE(SUM(t.Total), 0) FROM TitulosAntecipacaoItens ti JOIN Titulos t ON t.idTitulo = ti.idTitulo WHERE ti.idAntecipacao = ta.idAntecipacao) ValorTotal
FROM TitulosAntecipacao ta LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = ta.idGFinanceiro
GO
CREATE VIEW RelatTitulosAntecipacaoItens AS
SELECT ti.idAntecipacao, ti.idTitulo, t.idPessoa, p.Nome, t.Documento, t.BoletoNossoNumero, t.Historico, t.Emissao, t.Vencimento, t.Valor, t.Total, t.DataBaixa, ti.DataEstorno, ti.idContaEstorno, ti.idArquivoEstorno
FROM TitulosAntecipacaoItens ti JOIN Titulos t ON t.idTitulo = ti.idTitulo LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa
GO
CREATE VIEW RelatLancExcluidos AS
SELECT l.idEmitente, l.idLancamento, l.idConta, c.Descricao Conta, l.Lote, l.DataEmissao DataLancamento, l.DataEmissao, l.Documento, l.idGFinanceiro, g.Codigo, g.DescFull, l.Historico, l.Valor,
CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 'C' ELSE 'D' END DC, l.Tipo, l.Nominal, l.NumControle, l.Obs, l.U, l.idPessoa, l.idCentro, ce.CodCentro, ce.Descricao Centro,
l.Cadastro, pi.Nome UsuarioIns, l.Atualizacao, pu.Nome UsuarioUpd, l.xidPessoaDel, p.Nome UsuarioDel
FROM Lancamentos l LEFT JOIN Contas c ON c.idConta = l.idConta LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGFinanceiro LEFT JOIN Centros ce ON ce.idCentro = l.idCentro
LEFT JOIN Pessoas pi ON pi.idPessoa = l.xidPessoaIns LEFT JOIN Pessoas pu ON pu.idPessoa = l.xidPessoaUpd LEFT JOIN Pessoas p ON p.idPessoa = l.xidPessoaDel
WHERE l.xDel = 1
GO
CREATE VIEW RelatArqRetornoDetalhe AS
SELECT d.idConta, d.idArquivo, a.NomeArquivo, a.DataArquivo, d.NumSequencial, d.NossoNumero, d.SeuNumero, t.idTitulo, d.Ocorrencia, d.Ocorrencia OcorrenciaDetalhe, d.DataOcorrencia, d.Vencimento, d.ValorTitulo, d.ValorPago, d.Juros, d.Multa
FROM ArquivoRetornoDetalhes d JOIN ArquivoRetorno a ON a.idConta = d.idConta AND a.idArquivo = d.idArquivo LEFT JOIN Titulos t ON t.BoletoNossoNumero = d.NossoNumero AND t.BoletoIdConta = d.idConta
GO
CREATE VIEW RelatAtendObjetos AS
SELECT a.idEmitente, a.idAtendimento, a.Tipo, dbo.DescTipoAtendimento(a.Tipo) TipoAtend, a.DAV, a.Abertura, a.Fechamento, a.DataFatura, a.DataCancelamento, a.Ocorrencia, a.Parcial, a.idClasse, cl.Descricao DescClasse,
a.idPessoa, p.idAuxiliar, p.Nome, a.Identificador1, a.Identificador2, a.Identificador3, a.Identificador4, a.Identificador5, a.Frota, a.Cor, a.Renavam, a.Chassi, a.Prisma, a.ProblemaReclamado, ISNULL(a.Total, 0) Total,
a.Observacoes, a.InfoInterna, ai.idItem, cb.Codigo, ai.Descricao, ai.Tipo TipoItem, ai.Quantidade, ai.ValorUnitario, ai.DescontoTotal, ai.AcrescimoTotal,
ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) ValorTotal, i.idGenero, ge.Descricao Genero, gh.DescFull Grupo, gh.Codigo CodGrupo
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN AtendimentosClasse cl ON cl.idClasse = a.idClasse
LEFT JOIN AtendimentosItens ai ON ai.idAtendimento = a.idAtendimento AND ISNULL(ai.Cancelado, 0) = 0 LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras
LEFT JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN Generos ge ON ge.idGenero = i.idGenero LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo
GO
CREATE VIEW RelatAuditoriaPermissoes AS
SELECT ap.idEmitente, ap.idAuditoriaPermissao, ap.DataHora, ap.Chave, t.Descricao, ap.idPessoaUser, u.Nome NomeUser, ap.idPessoaMaster, m.Nome NomeMaster, ap.Maquina
FROM AuditoriaPermissoes ap LEFT JOIN AcessoTipos t ON t.Chave = ap.Chave LEFT JOIN Pessoas u ON u.idPessoa = ap.idPessoaUser LEFT JOIN Pessoas m ON m.idPessoa = ap.idPessoaMaster
GO
CREATE VIEW RelatChamados AS
SELECT c.idChamado, c.Abertura, c.Atualizacao, c.Contato, c.Problema, c.Solucao, c.idPessoa, p.Nome, p.Nome ClienteNome, p.Fantasia ClienteFantasia, ISNULL(p.TelefoneCom, ISNULL(p.TelefoneRes, p.Celular)) Fone, p.Email,
c.idAtendente, a.Nome Atendente, a.Nome AtendenteNome, c.idStatus, s.Descricao Status, s.CorR, s.CorG, s.CorB, c.idCategoria, ca.Descricao Categoria,
c.idProcesso, pr.Descricao Processo, c.idOrigem, o.Descricao Origem, c.idItem, i.Descricao Item, CAST(c.idChamado AS varchar(20)) + '#' + ISNULL(p.Nome, '') + '#' + ISNULL(p.Fantasia, '') + '#' + ISNULL(c.Contato, '') Busca
FROM Chamados c LEFT JOIN Pessoas p ON p.idPessoa = c.idPessoa LEFT JOIN Pessoas a ON a.idPessoa = c.idAtendente LEFT JOIN ChamadosStatus s ON s.idStatus = c.idStatus
LEFT JOIN ChamadosCategorias ca ON ca.idCategoria = c.idCategoria LEFT JOIN ChamadosProcessos pr ON pr.idProcesso = c.idProcesso LEFT JOIN ChamadosOrigens o ON o.idOrigem = c.idOrigem LEFT JOIN Itens i ON i.idItem = c.idItem
GO
CREATE VIEW RelatCotacoes AS
SELECT c.idEmitente, c.idCotacao, c.idPessoa, c.Nome, c.Contato, c.FoneRes, c.FoneCom, c.Celular, c.Email, c.idAtendente, c.NomeAtendente, c.Cadastro, c.DataCancelamento, c.DataFechamento, c.Atualizacao, c.Obs,
c.idStatus, s.Descricao Status, s.Altera, s.Finaliza, s.Cancela, (SELECT COALESCE(SUM(ci.Quantidade * ci.ValUnitario), 0) FROM CotacoesItens ci WHERE ci.idCotacao = c.idCotacao) Total
FROM Cotacoes c LEFT JOIN CotacoesStatus s ON s.idStatus = c.idStatus
GO
CREATE VIEW RelatDFiscalNatOpe AS
SELECT df.idEmitente, df.idDFiscal, df.Natureza, CASE df.TipoOperacao WHEN 0 THEN 'ENTRADA' ELSE 'SAÍDA' END Operacao, df.TotalNota Valor, df.Emissao, df.Status FROM DocumentosFiscais df WHERE df.Natureza IS NOT NULL AND df.Status = 'AU'
GO
CREATE VIEW RelatDocFiscalMesmaNatOpe AS
SELECT df.idEmitente, df.idDFiscal, df.ChaveNfe ChaveNFe, df.Numero, df.Modelo, df.Serie, df.Emissao, df.Nome, df.CPFCNPJ, df.TotalNota, df.Natureza, df.TipoOperacao, df.Status
FROM DocumentosFiscais df
GO
CREATE VIEW RelatItensQtdManual AS
SELECT q.idEmitente, q.idQtdManual, q.idItem, cb.Codigo CodBarras, cb.idMedida, i.Descricao, i.Tipo, i.idGenero, gh.Codigo, q.Cadastro, q.idPessoa, q.Nome, q.Quantidade, ie.Custo, ie.CustoMedio, q.Quantidade * ie.Custo CustoTotal, q.Quantidade * ie.CustoMedio CustoMedioTotal, q.Obs
FROM ItensQtdManual q JOIN Itens i ON i.idItem = q.idItem LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo LEFT JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.idCodBarras = i.idCodBarras LEFT JOIN ItensEmitente ie ON ie.idItem = q.idItem AND ie.idEmitente = q.idEmitente
GO
CREATE VIEW RelatPedidosCompras AS
SELECT pc.idEmitente, pc.idPedidoCompra, pc.DataAbertura, pc.DataFechamento, pc.DataCancelamento, pc.DataEntrega, pc.idPessoa, p.Nome Fornecedor, p.CPFCNPJ, pc.Contato, pc.FormaPagto, pc.Observacoes, pc.idUsuario, u.Nome Atendente, pc.idDFiscal, pc.Atualizacao,
(SELECT COALESCE(SUM(i.CustoTotal), 0) FROM PedidosComprasItens i WHERE i.idPedidoCompra = pc.idPedidoCompra) CustoTotal
FROM PedidosCompras pc LEFT JOIN Pessoas p ON p.idPessoa = pc.idPessoa LEFT JOIN Pessoas u ON u.idPessoa = pc.idUsuario
GO
CREATE FUNCTION split(@lista varchar(max), @sep varchar(5)) RETURNS TABLE AS RETURN (
SELECT LTRIM(RTRIM(SUBSTRING(@lista, n.n, CHARINDEX(@sep, @lista + @sep, n.n) - n.n))) item_array
FROM (SELECT a.d + b.d * 10 + c.d * 100 + e.d * 1000 + 1 n FROM (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) a
CROSS JOIN (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) b
CROSS JOIN (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) c
CROSS JOIN (SELECT 0 d UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9) e) n
WHERE n.n <= LEN(@lista) AND SUBSTRING(@sep + @lista, n.n, LEN(@sep)) = @sep)
GO
CREATE FUNCTION QtdReservada(@idAtendimento bigint) RETURNS TABLE AS RETURN (
SELECT ie.idItem, ie.idEmitente, ISNULL(qa.Qtd, 0) QtdAtend, ISNULL(qp.Qtd, 0) QtdPendente FROM ItensEmitente ie
LEFT JOIN (SELECT ai.idItem, a.idEmitente, SUM(ai.Quantidade * ISNULL(c.Fator, 1)) Qtd FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensCodBarras c ON c.idItem = ai.idItem AND c.idCodBarras = ai.idCodBarras
 WHERE a.DataFatura IS NULL AND a.Fechamento IS NULL AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND a.Tipo NOT IN ('DV', 'VC') AND a.idAtendimento <> @idAtendimento GROUP BY ai.idItem, a.idEmitente) qa ON qa.idItem = ie.idItem AND qa.idEmitente = ie.idEmitente
LEFT JOIN (SELECT dfi.idItem, df.idEmitente, SUM(dfi.QtdeComercial * ISNULL(c.Fator, 1)) Qtd FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN ItensCodBarras c ON c.idItem = dfi.idItem AND c.idCodBarras = dfi.idCodBarras
 WHERE df.Tipo = 'F' AND df.TipoOperacao = 0 AND df.Status = 'AU' AND dfi.DataDisponivel IS NULL GROUP BY dfi.idItem, df.idEmitente) qp ON qp.idItem = ie.idItem AND qp.idEmitente = ie.idEmitente)
GO
CREATE FUNCTION ItensCloud() RETURNS TABLE AS RETURN (
SELECT i.idItem, i.SKU, ie.Quantidade - ISNULL(q.QtdAtend, 0) - ISNULL(q.QtdPendente, 0) QtdDisponivel, i.Descricao, ie.infAdic, ie.Preco, ie.CustoMedio, REPLACE(REPLACE(REPLACE(e.CNPJ, '.', ''), '/', ''), '-', '') EmpresaCnpj
FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem JOIN Emitentes e ON e.idEmitente = ie.idEmitente
LEFT JOIN QtdReservada(0) q ON q.idItem = i.idItem AND q.idEmitente = ie.idEmitente
WHERE ISNULL(i.Inativo, 0) = 0 AND ISNULL(ie.Inativo, 0) = 0)
GO
CREATE TRIGGER TGR_Itens_Cloud ON Itens AFTER INSERT, UPDATE, DELETE AS
INSERT INTO Produtos (Acao, Sku, Descricao, Quantidade, Preco, Custo, InformacaoAdicional, idItem, EstadoAcompanhamento, DataHoraAlteracao)
SELECT 'Admin', COALESCE(c.SKU, d.SKU), COALESCE(c.Descricao, d.Descricao), c.QtdDisponivel, c.Preco, c.CustoMedio, c.infAdic, COALESCE(i.idItem, d.idItem),
CASE WHEN d.idItem IS NULL THEN 2 WHEN i.idItem IS NULL THEN 8 ELSE 4 END, GETDATE()
FROM inserted i FULL JOIN deleted d ON d.idItem = i.idItem LEFT JOIN ItensCloud() c ON c.idItem = COALESCE(i.idItem, d.idItem)
GO
CREATE TRIGGER TGR_ItensEmitente_Cloud ON ItensEmitente AFTER INSERT, UPDATE, DELETE AS
INSERT INTO Produtos (Acao, Sku, Descricao, Quantidade, Preco, Custo, InformacaoAdicional, idItem, EstadoAcompanhamento, DataHoraAlteracao)
SELECT 'Admin', c.SKU, c.Descricao, c.QtdDisponivel, c.Preco, c.CustoMedio, c.infAdic, c.idItem, 4, GETDATE() FROM ItensCloud() c WHERE c.idItem IN (SELECT idItem FROM inserted UNION SELECT idItem FROM deleted)
GO
CREATE TRIGGER TGR_AtendimentosItens_IU_Cloud ON AtendimentosItens AFTER INSERT, UPDATE AS
INSERT INTO Produtos (Acao, Sku, Descricao, Quantidade, Preco, Custo, InformacaoAdicional, idItem, EstadoAcompanhamento, DataHoraAlteracao)
SELECT 'Admin', c.SKU, c.Descricao, c.QtdDisponivel, c.Preco, c.CustoMedio, c.infAdic, c.idItem, 4, GETDATE() FROM ItensCloud() c WHERE c.idItem IN (SELECT idItem FROM inserted)
GO
CREATE TRIGGER TGR_AtendimentosItens_D_Cloud ON AtendimentosItens AFTER DELETE AS
INSERT INTO Produtos (Acao, Sku, Descricao, Quantidade, Preco, Custo, InformacaoAdicional, idItem, EstadoAcompanhamento, DataHoraAlteracao)
SELECT 'Admin', c.SKU, c.Descricao, c.QtdDisponivel, c.Preco, c.CustoMedio, c.infAdic, c.idItem, 4, GETDATE() FROM ItensCloud() c WHERE c.idItem IN (SELECT idItem FROM deleted)
GO
CREATE TRIGGER TGR_Atendimentos_Cloud ON Atendimentos AFTER UPDATE AS
INSERT INTO Produtos (Acao, Sku, Descricao, Quantidade, Preco, Custo, InformacaoAdicional, idItem, EstadoAcompanhamento, DataHoraAlteracao)
SELECT 'Admin', c.SKU, c.Descricao, c.QtdDisponivel, c.Preco, c.CustoMedio, c.infAdic, c.idItem, 4, GETDATE() FROM ItensCloud() c WHERE c.idItem IN (SELECT idItem FROM AtendimentosItens WHERE idAtendimento IN (SELECT idAtendimento FROM inserted))
GO
CREATE FUNCTION RelatItensTP(@idTabelaPreco int) RETURNS TABLE AS RETURN (
SELECT i.idItem, cb.idCodBarras, cb.Codigo, i.Descricao, i.Referencia, i.LocalItem, ISNULL(cb.Fator, 1) Fator, ie.Quantidade, ISNULL(q.QtdAtend, 0) QtdAtend, ISNULL(q.QtdPendente, 0) QtdPendente,
ISNULL(ie.Quantidade, 0) - ISNULL(q.QtdAtend, 0) - ISNULL(q.QtdPendente, 0) QtdDisponivel, COALESCE(tpi.Preco, ie.Preco) Preco, ie.Custo, ie.CustoMedio
FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = (SELECT MAX(idEmitente) FROM EmitentePadrao)
LEFT JOIN ItensCodBarras cb ON cb.idItem = i.idItem LEFT JOIN TabelaPrecoItens tpi ON tpi.idTabelaPreco = @idTabelaPreco AND tpi.idItem = i.idItem
LEFT JOIN QtdReservada(0) q ON q.idItem = i.idItem AND q.idEmitente = ie.idEmitente
WHERE ISNULL(i.Inativo, 0) = 0)
GO
CREATE FUNCTION LotesVenc() RETURNS TABLE AS RETURN (
SELECT p.idProducao, p.Lote, p.Fabricacao, p.Validade, p.Quantidade FROM Producoes p WHERE p.Validade < GETDATE() AND p.Descarte IS NULL AND p.Cancelamento IS NULL)
GO
CREATE FUNCTION ListaDifEstoque() RETURNS TABLE AS RETURN (
SELECT i.idItem, i.Descricao, i.Referencia, i.LocalItem, ie.Quantidade QtdEstoque, ISNULL(m.Qtd, 0) QtdMovimento, ISNULL(m.Qtd, 0) - ISNULL(ie.Quantidade, 0) Diferenca
FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem
LEFT JOIN (SELECT dfi.idItem, SUM(CASE WHEN df.TipoOperacao = 0 THEN dfi.QtdeComercial ELSE -dfi.QtdeComercial END) Qtd FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal
 WHERE df.DataCancelamento IS NULL AND ISNULL(dfi.Cancelado, 0) = 0 AND ISNULL(dfi.xEstoque, 1) = 1 GROUP BY dfi.idItem) m ON m.idItem = i.idItem
WHERE i.Tipo <> 9 AND ISNULL(m.Qtd, 0) <> ISNULL(ie.Quantidade, 0))
GO
CREATE FUNCTION RelatContas() RETURNS TABLE AS RETURN (
SELECT c.idEmitente, c.idConta, c.Descricao descricao, CASE c.Tipo WHEN 'X' THEN 'CAIXA' WHEN 'C' THEN 'CONTA CORRENTE' WHEN 'P' THEN N'POUPANÇA' ELSE 'OUTRO' END Tipo, c.idBanco, b.Descricao Banco, b.URL, c.Agencia, c.Conta, c.Contato, c.Telefone, c.UsaBoleto, c.DataEncerramento,
(SELECT COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END), 0) FROM Lancamentos l LEFT JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE l.idConta = c.idConta AND ISNULL(l.xDel, 0) = 0) Saldo,
(SELECT COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END), 0) FROM Lancamentos l LEFT JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE l.idConta = c.idConta AND ISNULL(l.xDel, 0) = 0 AND l.DataCompensado IS NOT NULL) Compensado
FROM Contas c LEFT JOIN Bancos b ON b.idBanco = c.idBanco)
GO
CREATE FUNCTION RelatAtendTecnicos() RETURNS TABLE AS RETURN (
SELECT a.idAtendimento, ai.idAtendimentoItem, dbo.DescTipoAtendimento(a.Tipo) Tipo, a.Abertura, a.Fechamento, a.DataFatura, a.Ocorrencia, tt.idTecnico, t.Nome NomeTecnico, a.Identificador1, a.Identificador2, a.Identificador3, a.Identificador4, a.Identificador5,
a.Prisma, p.Nome NomeCliente, CASE WHEN ai.Tipo = 9 THEN N'SERVIÇO' ELSE 'PRODUTO' END TipoItem, ai.idItem, ai.Descricao, gh.Codigo, gh.DescFull, i.idGenero, g.Descricao DescGenero, ai.Quantidade, ai.ValorUnitario, ai.Quantidade * ai.ValorUnitario SubTotal,
ai.DescontoTotal, ai.AcrescimoTotal, ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) Total
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
JOIN (SELECT idAtendimento, idAtendimentoItem, idTecnico FROM AtendimentosItens WHERE idTecnico IS NOT NULL UNION SELECT idAtendimento, idAtendimentoItem, idPessoa FROM AtendimentosItensAtend) tt ON tt.idAtendimento = ai.idAtendimento AND tt.idAtendimentoItem = ai.idAtendimentoItem
JOIN Pessoas t ON t.idPessoa = tt.idTecnico
LEFT JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo LEFT JOIN Generos g ON g.idGenero = i.idGenero
WHERE a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0)
GO
CREATE FUNCTION RelatAtendItens(@idAtendimento bigint) RETURNS TABLE AS RETURN (
SELECT ai.idAtendimento, ai.idAtendimentoItem, ai.idItem, ai.idCodBarras, ai.Descricao, ai.Tipo, ai.Quantidade, ai.ValorUnitario, ai.DescontoTotal, ai.AcrescimoTotal,
ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) Total, ai.idAtendente, ai.idTecnico, ai.Cancelado, a.Abertura, a.Fechamento
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento
WHERE @idAtendimento IS NULL OR ai.idAtendimento = @idAtendimento)
GO
CREATE FUNCTION RelatidAtendEntrega(@comEntrega bit) RETURNS TABLE AS RETURN (
SELECT a.idAtendimento, a.Abertura,
CASE WHEN EXISTS(SELECT 1 FROM AtendimentosItensEntrega e WHERE e.idAtendimento = a.idAtendimento AND e.DataEntrega IS NULL) THEN 1 ELSE 0 END mnuTipoComEntregaPendente,
CASE WHEN EXISTS(SELECT 1 FROM AtendimentosItensEntrega e WHERE e.idAtendimento = a.idAtendimento AND e.DataEntrega IS NOT NULL) THEN 1 ELSE 0 END mnuTipoComEntregaEfetuada,
CASE WHEN EXISTS(SELECT 1 FROM AtendimentosItensEntrega e WHERE e.idAtendimento = a.idAtendimento) THEN 1 ELSE 0 END mnuTipoComEntregaPendenteEfetuada,
CASE WHEN EXISTS(SELECT 1 FROM AtendimentosItensEntrega e WHERE e.idAtendimento = a.idAtendimento) THEN 0 ELSE 1 END mnuTipoSemEntrega, 1 mnuTipoComSemEntrega
FROM Atendimentos a WHERE @comEntrega IS NULL OR @comEntrega = 0 OR EXISTS(SELECT 1 FROM AtendimentosItensEntrega e WHERE e.idAtendimento = a.idAtendimento))
GO
CREATE FUNCTION ExibirAtendimento(@idAtendimento bigint) RETURNS TABLE AS RETURN (
SELECT a.idEmitente, a.idAtendimento, a.idPessoa, a.idEndereco, a.CPFCNPJ, a.Abertura, a.Ocorrencia, a.Atualizacao, a.CCF, a.CodPreVenda, a.COO, a.COOImpresso, a.DataCancelamento, a.DataFatura,
a.DataEntregaPrev, a.HoraEntregaPrev, a.DataEntrega, a.HoraEntrega, a.DAV, a.DAVVinculado, a.DAVImpresso, a.Fechamento, a.Parcial_P, a.Parcial_S, a.Parcial, a.Identificador1, a.Identificador2, a.Identificador3,
a.Identificador4, a.Identificador5, a.NumSerie, a.NumSerieImpresso, a.Observacoes, a.InfoInterna, a.Prisma, a.ProblemaReclamado, a.Frota, a.Cor, a.Renavam, a.Chassi, a.Autorizacao, a.Tipo, a.idResponsavel,
a.NomeResponsavel, a.TotalP TotalProdutos, a.TotalS TotalServicos, a.Subtotal, a.Descontos, a.Acrescimos, a.Total, a.CondicData, a.CondicObs, a.Anotacoes, a.FormaPagtoDetalhes, a.InfCpl, a.InfAdFisco, a.NC,
a.Finalizado, a.PIX, a.ValeCompra, a.Dinheiro, a.Cheque, a.Cartao, a.Carteira, a.idAtendimentoOrigem, a.idClasse, a.idContrato, a.idObjeto, a.idCotacao, a.Identificacao, a.idCaixa, a.idContaCaixa
FROM Atendimentos a WHERE a.idAtendimento = @idAtendimento)
GO
CREATE FUNCTION ExibirItensPorAtendimento2(@idAtendimento bigint, @idAtendimentoItem int) RETURNS TABLE AS RETURN (
SELECT i.idEmitente, i.idItem, i.idGrupo, i.idGenero, i.idCarcaca, i.Descricao, i.InformacaoAdicional, i.Observacoes, i.Sugerir, i.Foto, i.LocalItem, i.ControlaQtdMinima,
i.qtdMinima, i.qtdMaxima, i.InformacoesTinta, i.Quantidade, i.QtdAtendimento, i.QtdPendente, i.Custo, i.CustoMedio, i.PrecoMinimo, i.Preco, i.Inativo, i.IAT, i.IPPT,
i.Tipo, i.NCM, i.CEST, i.Referencia, i.SKU, i.pesoLiquido, i.pesoBruto, ai.idCodBarras, i.ItemCodBarra, i.usaSerie, i.usaKit, i.xIndustrializado, i.ProdutoManipulado,
i.QtdProduzir, i.usaGrade, i.aliquotaInterna, i.ALIQT_ISS, i.SITTRIBISS, i.listaServico, i.cnaeServico, i.DescontoMaximo, i.Perecivel, i.Validade, i.ValidadeDias,
i.idMarca, i.Cadastro, i.Atualizacao, i.DtCodBarras, i.DtComposicao, i.MargemLucro, i.MargemLucroRef, i.MargemLucroManter, i.idTabelaA, i.idTabelaB, i.MOD_BC_ICMS,
i.ALIQT_ICMS, i.P_RED_BC_ICMS, i.P_BC_OPE_PRO, i.MOD_BC_ICMS_ST, i.P_RED_BC_ICMS_ST, i.P_MARG_VAL_ADIC_ICMS_ST, i.ALIQT_ICMS_ST, i.MOTIVO_DESON_ICMS,
i.UF_ICMS_ST_DEVID_OPER, i.COM_PART_ICMS_INTER_UF, i.ICMSST_DEVID_UF, i.ALIQT_APLIC_CALC_CREDITO, i.SITTRIBPIS, i.TipoCalculoPIS, i.PAliquotaPIS, i.VAliquotaPIS,
i.TipoCalculoPISST, i.PAliquotaPISST, i.VAliquotaPISST, i.SITTRIBCOFINS, i.TipoCalculoCOFINS, i.PAliquotaCOFINS, i.VAliquotaCOFINS, i.TipoCalculoCOFINSST,
i.PAliquotaCOFINSST, i.VAliquotaCOFINSST, i.Comissao_a, i.Comissao_t, i.CFOP_DE, i.CFOP_FE, i.CFOP_EX, i.CFOP_DE_Entrada, i.CFOP_FE_Entrada, i.CFOP_EX_Entrada,
i.idTabelaACompra, i.idTabelaBCompra, i.AliquotaICMSCompra, i.CSTIPICompra, i.CSTPISCompra, i.AliquotaPISCompra, i.CSTCOFINSCompra, i.AliquotaCOFINSCompra, i.NCMCodigo,
i.UsaPauta, i.ValPauta, i.codServico, i.pFCP, i.xCombustivel, i.cProdANP, i.DescANP, i.pGLP, i.pGNn, i.pGNi, i.vPart, i.unidTrib, i.qtdTrib, i.CODIF, i.indImport,
i.cUFOrig, i.xSolInfAdic, i.ItensSimilares, i.xCodNFe, i.cProd, i.xRetorno, i.xDestacar, i.SITTRIBIPI, i.ClasseEnquadIPI, i.CodEnquadIPI, i.AliquotaIPI, i.xImpTicket,
i.xVeiculo, i.pot, i.cilin, i.tpComb, i.CMT, i.dist, i.anoMod, i.anoFab, i.tpVeic, i.espVeic, i.condVeic, i.cMod, i.lota, i.Obs, ai.InfoAdicional InfAdic, n.Descricao NCM_Descricao, n.Capitulo NCM_Capitulo, n.AliqNac NCM_AliqNac, n.AliqImp NCM_AliqImp, n.Atualizacao NCM_Atualizacao, n.NBS NCM_NBS, n.Vencimento NCM_Vencimento, n.Chave NCM_Chave,
n.Versao NCM_Versao, n.Fonte NCM_Fonte, cb.idCodBarras CodBarra_idCodBarras, cb.idItem CodBarra_idItem, cb.idMedida CodBarra_idMedida, cb.Codigo CodBarra_Codigo, cb.Fator CodBarra_Fator, cb.Desconto CodBarra_Desconto,
cb.idAuxiliar CodBarra_idAuxiliar, cb.Venda CodBarra_Venda, cb.CRI CodBarra_CRI, cb.Inativo CodBarra_Inativo, cb.Fracao CodBarra_Fracao, cb.VendaMultipla CodBarra_VendaMultipla
FROM AtendimentosItens ai JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN TabelaNCM n ON n.NCM = i.NCM LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras
WHERE ai.idAtendimento = @idAtendimento AND (@idAtendimentoItem IS NULL OR ai.idAtendimentoItem = @idAtendimentoItem))
GO
CREATE FUNCTION ListaAtendAbertosPorItem(@idItem bigint) RETURNS TABLE AS RETURN (
SELECT ai.idAtendimentoItem, a.idAtendimento, a.DAV, a.Abertura, a.Tipo, ai.Quantidade, p.Nome, pa.Nome Atendente
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente
WHERE ai.idItem = @idItem AND a.DataFatura IS NULL AND a.Fechamento IS NULL AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND a.Tipo NOT IN ('DV', 'VC'))
GO
CREATE FUNCTION ListarPrecoMinQuatDisp(@idAtendimento bigint) RETURNS TABLE AS RETURN (
SELECT ai.idItem, ai.idCodBarras, i.Descricao, ISNULL(cb.Fator, 1) Fator, (ISNULL(ie.Quantidade, 0) - ISNULL(q.QtdAtend, 0) - ISNULL(q.QtdPendente, 0)) / ISNULL(cb.Fator, 1) QtdDisponivel, i.PrecoMinimo, cb.Fracao, i.Tipo
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = a.idEmitente
LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras
LEFT JOIN QtdReservada(@idAtendimento) q ON q.idItem = i.idItem AND q.idEmitente = ie.idEmitente
WHERE ai.idAtendimento = @idAtendimento)
GO
CREATE FUNCTION RelatAtendimentos(@dataIni datetime, @dataFim datetime, @campoFiltroData varchar(50)) RETURNS TABLE AS RETURN (
SELECT p.Pessoa, a.idAtendimento, a.DAV, a.DAVVinculado, dbo.DescTipoAtendimento(a.Tipo) Tipo, c.Descricao Classe, a.Abertura, a.Ocorrencia, a.CondicData, a.Fechamento, a.DataEntregaPrev, a.DataEntrega, dbo.difDatas(a.DataEntregaPrev, a.DataEntrega) DataEntregaDif,
a.DataCancelamento, a.DataFatura, p.idAuxiliar, a.idPessoa, a.idEndereco, p.Nome, p.Fantasia, a.CPFCNPJ, ISNULL(e.Logradouro, '') + ISNULL(', ' + e.Numero, '') + ISNULL(' - ' + e.Bairro, '') Endereco,
p.TelefoneRes, p.TelefoneCom, p.Celular, a.Observacoes, a.Identificador1, a.Identificador2, a.Identificador3, a.Identificador4, a.Identificador5, a.Frota, a.Cor, a.Renavam, a.Chassi, a.Prisma,
ISNULL(a.TotalP, 0) TotalProdutos, ISNULL(a.TotalS, 0) TotalServicos, CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ISNULL(a.Total, 0) END TotalVendido, CASE WHEN a.Tipo = 'DV' THEN ISNULL(a.Total, 0) ELSE 0 END TotalDevolvido,
(SELECT COALESCE(SUM(df.TotalFrete), 0) FROM DocumentosFiscais df WHERE df.idAtendimento = a.idAtendimento) Frete,
ISNULL(a.Total, 0) Total, ISNULL(a.PIX, 0) PIX, ISNULL(a.Dinheiro, 0) Dinheiro, ISNULL(a.Cheque, 0) Cheque, ISNULL(a.Cartao, 0) Cartao, ISNULL(a.Carteira, 0) Carteira, ISNULL(a.ValeCompra, 0) ValeCompra,
a.Atualizacao, a.Finalizado, a.Anotacoes, a.Parcial, a.idEmitente, a.idCaixa
FROM Atendimentos a LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN Enderecos e ON e.idPessoa = a.idPessoa AND e.idEndereco = a.idEndereco LEFT JOIN AtendimentosClasse c ON c.idClasse = a.idClasse
WHERE CAST(CASE @campoFiltroData WHEN 'Fechamento' THEN a.Fechamento WHEN 'DataCancelamento' THEN a.DataCancelamento WHEN 'DataFatura' THEN a.DataFatura WHEN 'CondicData' THEN a.CondicData WHEN 'DataEntregaPrev' THEN a.DataEntregaPrev WHEN 'DataEntrega' THEN a.DataEntrega ELSE a.Abertura END AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION RelatAtendimentosCaixa(@idCaixa bigint) RETURNS TABLE AS RETURN (
SELECT * FROM RelatAtendimentos('19000101', '99991231', 'Abertura') WHERE idCaixa = @idCaixa)
GO
CREATE FUNCTION RelatAtendAnaliseGrid(@ids varchar(max)) RETURNS TABLE AS RETURN (
SELECT SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Bruto END) ProdutoBruto, SUM(CASE WHEN l.Tipo = 9 THEN l.Bruto ELSE 0 END) ServicoBruto,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Desconto END) ProdutoDesconto, SUM(CASE WHEN l.Tipo = 9 THEN l.Desconto ELSE 0 END) ServicoDesconto,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Acrescimo END) ProdutoAcrescimo, SUM(CASE WHEN l.Tipo = 9 THEN l.Acrescimo ELSE 0 END) ServicoAcrescimo,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Liquido END) ProdutoLiquido, SUM(CASE WHEN l.Tipo = 9 THEN l.Liquido ELSE 0 END) ServicoLiquido,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Custo END) ProdutoCusto, SUM(CASE WHEN l.Tipo = 9 THEN l.Custo ELSE 0 END) ServicoCusto,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Liquido * l.Comissao / 100 END) ProdutoComissao, SUM(CASE WHEN l.Tipo = 9 THEN l.Liquido * l.Comissao / 100 ELSE 0 END) ServicoComissao,
CAST(0 AS decimal(18,4)) ProdutoImposto, CAST(0 AS decimal(18,4)) ServicoImposto,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Custo + l.Liquido * l.Comissao / 100 END) ProdutoCustoEfetivo, SUM(CASE WHEN l.Tipo = 9 THEN l.Custo + l.Liquido * l.Comissao / 100 ELSE 0 END) ServicoCustoEfetivo,
SUM(CASE WHEN l.Tipo = 9 THEN 0 ELSE l.Liquido - l.Custo END) LucroProduto, SUM(CASE WHEN l.Tipo = 9 THEN l.Liquido - l.Custo ELSE 0 END) LucroServico
FROM (SELECT ai.Tipo, ai.Quantidade * ai.ValorUnitario Bruto, ISNULL(ai.DescontoTotal, 0) Desconto, ISNULL(ai.AcrescimoTotal, 0) Acrescimo,
ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) Liquido, ai.Quantidade * ISNULL(ai.CustoMedio, 0) Custo,
ISNULL(ie.Comissao_a, 0) + CASE WHEN ai.idTecnico IS NULL AND NOT EXISTS(SELECT 1 FROM AtendimentosItensAtend x WHERE x.idAtendimento = ai.idAtendimento AND x.idAtendimentoItem = ai.idAtendimentoItem) THEN 0 ELSE ISNULL(ie.Comissao_t, 0) END Comissao
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensEmitente ie ON ie.idItem = ai.idItem AND ie.idEmitente = a.idEmitente
WHERE ISNULL(ai.Cancelado, 0) = 0 AND a.Tipo <> 'DV' AND a.DataCancelamento IS NULL AND ',' + @ids + ',' LIKE '%,' + CAST(ai.idAtendimento AS varchar(20)) + ',%') l)
GO
CREATE FUNCTION RelatAtendCanceladosPorItem(@idItem bigint, @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT a.idAtendimento, a.Abertura, COALESCE(a.DataCancelamento, a.Atualizacao) DataCancelamento, p.Nome, ai.Quantidade, ai.ValorUnitario Unitario, ai.Quantidade * ai.ValorUnitario Subtotal, ai.DescontoTotal Desconto, ai.AcrescimoTotal Acrescimo,
ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) Total, pa.Nome Atendente
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente
WHERE ai.idItem = @idItem AND (ai.Cancelado = 1 OR a.DataCancelamento IS NOT NULL) AND CAST(COALESCE(a.DataCancelamento, a.Atualizacao) AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION RelatItensAtendCanceladosAnalitico(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT a.idAtendimento, ai.idAtendimentoItem, a.Abertura, COALESCE(a.DataCancelamento, a.Atualizacao) DataCancelamento, a.idPessoa, p.Nome, ai.idItem, ai.Descricao, ai.Quantidade, ai.ValorUnitario Unitario,
ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) Total, pa.Nome Atendente
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN Pessoas pa ON pa.idPessoa = ai.idAtendente
WHERE (ai.Cancelado = 1 OR a.DataCancelamento IS NOT NULL) AND CAST(COALESCE(a.DataCancelamento, a.Atualizacao) AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION RelatItensAtendCancelados(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT idItem, Descricao, SUM(Quantidade) Quantidade, SUM(Total) Total, COUNT(DISTINCT idAtendimento) Atendimentos FROM RelatItensAtendCanceladosAnalitico(@dataIni, @dataFim) GROUP BY idItem, Descricao)
GO
CREATE FUNCTION RelatFinanceiroPorAtendimento(@id bigint) RETURNS TABLE AS RETURN (
SELECT t.RP Tipo, g.DescFull DescConta, t.idTitulo id, t.Emissao, t.Documento, t.NumControle, t.Portador, t.Historico, t.Vencimento, t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Deducao, t.Desconto, t.Total, t.TotalPago, t.DataBaixa, t.Inativo, t.Atualizacao
FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idAtendimento = @id OR t.idDFiscal = @id
UNION ALL
SELECT 'L', g.DescFull, l.idLancamento, l.DataEmissao, l.Documento, l.NumControle, NULL, l.Historico, l.DataVencimento, l.Valor, 0, 0, 0, 0, 0, 0, l.Valor, l.Valor, l.DataCompensado, CAST(0 AS bit), l.Atualizacao
FROM Lancamentos l LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGFinanceiro WHERE (l.idAtendimento = @id OR l.idDFiscal = @id) AND l.idTitulo IS NULL AND ISNULL(l.xDel, 0) = 0)
GO
CREATE FUNCTION RelatFinanceiroPorDocFiscal(@idDFiscal bigint) RETURNS TABLE AS RETURN (
SELECT t.RP Tipo, g.DescFull DescConta, t.idTitulo id, t.Emissao, t.Documento, t.NumControle, t.Portador, t.Historico, t.Vencimento, t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Deducao, t.Desconto, t.Total, t.TotalPago, t.DataBaixa, t.Inativo, t.Atualizacao
FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idDFiscal = @idDFiscal)
GO
CREATE FUNCTION RelatFinanceiroPorDocFiscalTransp(@idDFiscal bigint) RETURNS TABLE AS RETURN (
SELECT t.RP Tipo, g.DescFull DescConta, t.idTitulo id, t.Emissao, t.Documento, t.NumControle, t.Portador, t.Historico, t.Vencimento, t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Deducao, t.Desconto, t.Total, t.TotalPago, t.DataBaixa, t.Inativo, t.Atualizacao
FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idDFiscalTransp = @idDFiscal)
GO
CREATE FUNCTION RelatFinanceiroPorDocFiscalEnergia(@idDFiscal bigint) RETURNS TABLE AS RETURN (
SELECT t.RP Tipo, g.DescFull DescConta, t.idTitulo id, t.Emissao, t.Documento, t.NumControle, t.Portador, t.Historico, t.Vencimento, t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Deducao, t.Desconto, t.Total, t.TotalPago, t.DataBaixa, t.Inativo, t.Atualizacao
FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idDFiscalEnergia = @idDFiscal)
GO
CREATE FUNCTION RelatFinanceiroPorDocFiscalTele(@idDFiscal bigint) RETURNS TABLE AS RETURN (
SELECT t.RP Tipo, g.DescFull DescConta, t.idTitulo id, t.Emissao, t.Documento, t.NumControle, t.Portador, t.Historico, t.Vencimento, t.Valor, t.Juros, t.Multa, t.TxCartorio, t.TxOutras, t.Deducao, t.Desconto, t.Total, t.TotalPago, t.DataBaixa, t.Inativo, t.Atualizacao
FROM Titulos t LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro WHERE t.idDFiscalTele = @idDFiscal)
GO
CREATE FUNCTION RelatLancamentos(@idConta bigint, @DataInicial datetime, @DataFinal datetime, @campoFiltroData varchar(50)) RETURNS TABLE AS RETURN (
SELECT l.idEmitente, l.idLancamento, l.idConta, c.Descricao Conta, l.DataEmissao DataLancamento, l.DataEmissao, l.DataOcorrencia, l.DataVencimento, l.DataCompensado, l.Documento, l.Historico, l.Nominal, l.NumControle,
CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 0 ELSE l.Valor END Debito, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE 0 END Credito, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END Valor, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 'C' ELSE 'D' END DC, l.idGFinanceiro, g.DescFull, l.idPessoa, p.Nome, l.idCentro, ce.CodCentro, ce.Descricao Centro, l.Obs, l.idTitulo, l.Cadastro, l.Atualizacao
FROM Lancamentos l LEFT JOIN Contas c ON c.idConta = l.idConta LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGFinanceiro LEFT JOIN Pessoas p ON p.idPessoa = l.idPessoa LEFT JOIN Centros ce ON ce.idCentro = l.idCentro
WHERE (@idConta IS NULL OR @idConta = 0 OR l.idConta = @idConta) AND ISNULL(l.xDel, 0) = 0
AND CAST(CASE @campoFiltroData WHEN 'DataCompensado' THEN l.DataCompensado WHEN 'DataEmissao' THEN l.DataEmissao WHEN 'DataOcorrencia' THEN l.DataOcorrencia WHEN 'DataVencimento' THEN l.DataVencimento ELSE l.DataEmissao END AS date) BETWEEN @DataInicial AND @DataFinal)
GO
CREATE FUNCTION RelatBalancete(@dataInicial datetime, @dataFinal datetime, @idContas varchar(max), @idCentros varchar(max), @campoFiltroData varchar(50)) RETURNS TABLE AS RETURN (
SELECT TOP (2147483647) 'L' Titulo, CAST(CASE WHEN l.DataCompensado IS NULL THEN 0 ELSE 1 END AS bit) C, l.idLancamento, l.DataEmissao DataLancamento, l.DataEmissao Emissao, l.DataOcorrencia Ocorrencia, l.Documento, l.DataVencimento Vencimento, l.idGFinanceiro, g.Codigo Codigo_Grupo, g.DescFull Descricao_Grupo,
l.idPessoa, p.Nome, l.Historico, l.Nominal, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 0 ELSE l.Valor END Debito, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE 0 END Credito, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END Valor, CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 'C' ELSE 'D' END DC,
(SELECT COALESCE(SUM(CASE WHEN ISNULL(x.Tipo, gx.Movimentacao) = 'R' THEN x.Valor ELSE -x.Valor END), 0) FROM Lancamentos x LEFT JOIN GFinanceiros gx ON gx.idGFinanceiro = x.idGFinanceiro WHERE x.idConta = l.idConta AND ISNULL(x.xDel, 0) = 0 AND (x.DataEmissao < l.DataEmissao OR x.DataEmissao = l.DataEmissao AND x.idLancamento <= l.idLancamento)) Saldo,
(SELECT COALESCE(SUM(CASE WHEN ISNULL(x.Tipo, gx.Movimentacao) = 'R' THEN x.Valor ELSE -x.Valor END), 0) FROM Lancamentos x LEFT JOIN GFinanceiros gx ON gx.idGFinanceiro = x.idGFinanceiro WHERE x.idConta = l.idConta AND ISNULL(x.xDel, 0) = 0 AND (x.DataEmissao < l.DataEmissao OR x.DataEmissao = l.DataEmissao AND x.idLancamento <= l.idLancamento) AND x.DataCompensado IS NOT NULL) Compensado,
CAST(l.DataCompensado AS date) CompensadoDia, l.U, l.NumControle, c.Descricao ContaBancaria, l.Obs Observacao, l.Tipo, l.Cadastro, pi.Nome UsuarioIns, l.Atualizacao, pu.Nome UsuarioUpd,
g.Nivel, l.idTitulo, l.idCentro, ce.CodCentro, ce.Descricao Centro, l.idConta
FROM Lancamentos l LEFT JOIN Contas c ON c.idConta = l.idConta LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGFinanceiro LEFT JOIN Pessoas p ON p.idPessoa = l.idPessoa LEFT JOIN Centros ce ON ce.idCentro = l.idCentro
LEFT JOIN Pessoas pi ON pi.idPessoa = l.xidPessoaIns LEFT JOIN Pessoas pu ON pu.idPessoa = l.xidPessoaUpd
WHERE ISNULL(l.xDel, 0) = 0 AND (ISNULL(@idContas, '') = '' OR ',' + @idContas + ',' LIKE '%,' + CAST(l.idConta AS varchar(20)) + ',%')
AND (ISNULL(@idCentros, '') = '' OR ',' + @idCentros + ',' LIKE '%,' + CAST(l.idCentro AS varchar(20)) + ',%')
AND CAST(CASE @campoFiltroData WHEN 'COMPENSADO' THEN l.DataCompensado WHEN 'OCORRENCIA' THEN l.DataOcorrencia WHEN 'VENCIMENTO' THEN l.DataVencimento WHEN 'CADASTRO' THEN l.Cadastro WHEN 'ATUALIZACAO' THEN l.Atualizacao ELSE l.DataEmissao END AS date) BETWEEN @dataInicial AND @dataFinal
ORDER BY l.DataEmissao, l.idLancamento)
GO
CREATE FUNCTION RelatBalanceteAnual(@ano int, @mesIni int, @mesFim int, @CodigoGF varchar(100), @TipoGF varchar(10), @idContas varchar(max), @idCentros varchar(max), @CampoFiltro varchar(50)) RETURNS TABLE AS RETURN (
SELECT g.Codigo, g.Descricao, g.DescFull, g.Movimentacao, g.Nivel,
SUM(CASE WHEN MONTH(l.DataFiltro) = 1 THEN l.Valor ELSE 0 END) Janeiro, SUM(CASE WHEN MONTH(l.DataFiltro) = 2 THEN l.Valor ELSE 0 END) Fevereiro, SUM(CASE WHEN MONTH(l.DataFiltro) = 3 THEN l.Valor ELSE 0 END) Marco,
SUM(CASE WHEN MONTH(l.DataFiltro) = 4 THEN l.Valor ELSE 0 END) Abril, SUM(CASE WHEN MONTH(l.DataFiltro) = 5 THEN l.Valor ELSE 0 END) Maio, SUM(CASE WHEN MONTH(l.DataFiltro) = 6 THEN l.Valor ELSE 0 END) Junho,
SUM(CASE WHEN MONTH(l.DataFiltro) = 7 THEN l.Valor ELSE 0 END) Julho, SUM(CASE WHEN MONTH(l.DataFiltro) = 8 THEN l.Valor ELSE 0 END) Agosto, SUM(CASE WHEN MONTH(l.DataFiltro) = 9 THEN l.Valor ELSE 0 END) Setembro,
SUM(CASE WHEN MONTH(l.DataFiltro) = 10 THEN l.Valor ELSE 0 END) Outubro, SUM(CASE WHEN MONTH(l.DataFiltro) = 11 THEN l.Valor ELSE 0 END) Novembro, SUM(CASE WHEN MONTH(l.DataFiltro) = 12 THEN l.Valor ELSE 0 END) Dezembro
FROM GFinanceiroH g LEFT JOIN (SELECT x.*, gl.Codigo CodigoGrupo, CASE @CampoFiltro WHEN 'VENCIMENTO' THEN x.DataVencimento WHEN 'COMPENSADO' THEN x.DataCompensado WHEN 'OCORRENCIA' THEN x.DataOcorrencia WHEN 'CADASTRO' THEN x.Cadastro WHEN 'ATUALIZACAO' THEN x.Atualizacao ELSE x.DataEmissao END DataFiltro
FROM Lancamentos x JOIN GFinanceiroH gl ON gl.idGFinanceiro = x.idGFinanceiro) l ON l.CodigoGrupo LIKE g.Codigo + '%' AND ISNULL(l.xDel, 0) = 0 AND YEAR(l.DataFiltro) = @ano AND MONTH(l.DataFiltro) BETWEEN @mesIni AND @mesFim
AND (ISNULL(@idContas, '') = '' OR ',' + @idContas + ',' LIKE '%,' + CAST(l.idConta AS varchar(20)) + ',%') AND (ISNULL(@idCentros, '') = '' OR ',' + @idCentros + ',' LIKE '%,' + CAST(l.idCentro AS varchar(20)) + ',%')
WHERE (ISNULL(@CodigoGF, '') = '' OR g.Codigo LIKE @CodigoGF + '%') AND (ISNULL(@TipoGF, '') = '' OR g.Movimentacao = @TipoGF)
GROUP BY g.Codigo, g.Descricao, g.DescFull, g.Movimentacao, g.Nivel)
GO
CREATE FUNCTION RelatPrevFinanceira(@ano int, @mesIni int, @mesFim int) RETURNS TABLE AS RETURN (
SELECT g.Codigo, g.idGFinanceiro,
SUM(CASE WHEN pf.RefMes = 1 THEN pf.Valor ELSE 0 END) Janeiro, SUM(CASE WHEN pf.RefMes = 2 THEN pf.Valor ELSE 0 END) Fevereiro, SUM(CASE WHEN pf.RefMes = 3 THEN pf.Valor ELSE 0 END) Marco,
SUM(CASE WHEN pf.RefMes = 4 THEN pf.Valor ELSE 0 END) Abril, SUM(CASE WHEN pf.RefMes = 5 THEN pf.Valor ELSE 0 END) Maio, SUM(CASE WHEN pf.RefMes = 6 THEN pf.Valor ELSE 0 END) Junho,
SUM(CASE WHEN pf.RefMes = 7 THEN pf.Valor ELSE 0 END) Julho, SUM(CASE WHEN pf.RefMes = 8 THEN pf.Valor ELSE 0 END) Agosto, SUM(CASE WHEN pf.RefMes = 9 THEN pf.Valor ELSE 0 END) Setembro,
SUM(CASE WHEN pf.RefMes = 10 THEN pf.Valor ELSE 0 END) Outubro, SUM(CASE WHEN pf.RefMes = 11 THEN pf.Valor ELSE 0 END) Novembro, SUM(CASE WHEN pf.RefMes = 12 THEN pf.Valor ELSE 0 END) Dezembro
FROM GFinanceiroH g LEFT JOIN PrevFinanc pf ON pf.idGFinanceiro = g.idGFinanceiro AND pf.RefAno = @ano AND pf.RefMes BETWEEN @mesIni AND @mesFim
GROUP BY g.Codigo, g.idGFinanceiro)
GO
CREATE FUNCTION RelatTitulosPorGFinanceiro(@ano int, @mesIni int, @mesFim int, @idContas varchar(max), @idCentros varchar(max), @baixado bit, @tipo varchar(10), @semContaPrevista bit) RETURNS TABLE AS RETURN (
SELECT g.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, g.Nivel, g.Movimentacao,
SUM(CASE WHEN MONTH(t.DataFiltro) = 1 THEN t.Total ELSE 0 END) Janeiro, SUM(CASE WHEN MONTH(t.DataFiltro) = 2 THEN t.Total ELSE 0 END) Fevereiro, SUM(CASE WHEN MONTH(t.DataFiltro) = 3 THEN t.Total ELSE 0 END) Marco,
SUM(CASE WHEN MONTH(t.DataFiltro) = 4 THEN t.Total ELSE 0 END) Abril, SUM(CASE WHEN MONTH(t.DataFiltro) = 5 THEN t.Total ELSE 0 END) Maio, SUM(CASE WHEN MONTH(t.DataFiltro) = 6 THEN t.Total ELSE 0 END) Junho,
SUM(CASE WHEN MONTH(t.DataFiltro) = 7 THEN t.Total ELSE 0 END) Julho, SUM(CASE WHEN MONTH(t.DataFiltro) = 8 THEN t.Total ELSE 0 END) Agosto, SUM(CASE WHEN MONTH(t.DataFiltro) = 9 THEN t.Total ELSE 0 END) Setembro,
SUM(CASE WHEN MONTH(t.DataFiltro) = 10 THEN t.Total ELSE 0 END) Outubro, SUM(CASE WHEN MONTH(t.DataFiltro) = 11 THEN t.Total ELSE 0 END) Novembro, SUM(CASE WHEN MONTH(t.DataFiltro) = 12 THEN t.Total ELSE 0 END) Dezembro
FROM GFinanceiroH g LEFT JOIN (SELECT x.*, CASE @tipo WHEN 'E' THEN x.Emissao ELSE x.Vencimento END DataFiltro FROM Titulos x) t ON t.idGFinanceiro = g.idGFinanceiro AND ISNULL(t.Inativo, 0) = 0 AND YEAR(t.DataFiltro) = @ano AND MONTH(t.DataFiltro) BETWEEN @mesIni AND @mesFim
AND (@baixado IS NULL OR (@baixado = 1 AND t.DataBaixa IS NOT NULL) OR (@baixado = 0 AND t.DataBaixa IS NULL))
AND (ISNULL(@idCentros, '') = '' OR ',' + @idCentros + ',' LIKE '%,' + CAST(t.idCentro AS varchar(20)) + ',%')
AND ((@semContaPrevista = 1 AND t.idContaPrevista IS NULL) OR ISNULL(@idContas, '') = '' OR ',' + @idContas + ',' LIKE '%,' + CAST(t.idContaPrevista AS varchar(20)) + ',%')
GROUP BY g.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, g.Nivel, g.Movimentacao)
GO
CREATE FUNCTION RelatTitulosPorGFinanceiroData(@dataIni datetime, @dataFim datetime, @idContas varchar(max), @idCentros varchar(max), @baixado bit, @tipo varchar(10), @semContaPrevista bit) RETURNS TABLE AS RETURN (
SELECT g.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, g.Nivel, g.Movimentacao, t.idCentro, COALESCE(SUM(t.Total), 0) Valor
FROM GFinanceiroH g LEFT JOIN Titulos t ON t.idGFinanceiro = g.idGFinanceiro AND ISNULL(t.Inativo, 0) = 0 AND CAST(CASE @tipo WHEN 'E' THEN t.Emissao ELSE t.Vencimento END AS date) BETWEEN @dataIni AND @dataFim
AND (@baixado IS NULL OR (@baixado = 1 AND t.DataBaixa IS NOT NULL) OR (@baixado = 0 AND t.DataBaixa IS NULL))
AND (ISNULL(@idCentros, '') = '' OR ',' + @idCentros + ',' LIKE '%,' + CAST(t.idCentro AS varchar(20)) + ',%')
AND ((@semContaPrevista = 1 AND t.idContaPrevista IS NULL) OR ISNULL(@idContas, '') = '' OR ',' + @idContas + ',' LIKE '%,' + CAST(t.idContaPrevista AS varchar(20)) + ',%')
GROUP BY g.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, g.Nivel, g.Movimentacao, t.idCentro)
GO
CREATE FUNCTION RelatTitulosRecorrentes(@dataIni datetime, @dataFim datetime, @RP varchar(1)) RETURNS TABLE AS RETURN (
SELECT -(c.idContrato * 1000 + v.idObjeto) idTitulo, c.idEmitente, 'R' RP, c.idContrato, v.idObjeto, c.Numero Documento, CAST(GETDATE() AS date) Emissao, v.VenctoAtual Vencimento, v.VenctoAtual VencimentoOriginal,
g.idGFinanceiro, g.Codigo, g.Descricao, g.DescFull, g.DescFull ContaFinanceira, NULL NumControle, NULL Portador, 'Contrato ' + c.Numero + ' - ' + ISNULL(o.Descricao, N'Documento único') Historico,
c.idPessoa, p.Nome, p.idAuxiliar, p.CPFCNPJ, p.IE, p.Email, NULL Nominal, ISNULL(p.TelefoneCom, ISNULL(p.TelefoneRes, p.Celular)) Telefone, ISNULL(p.Nome, '') + ' ' + CAST(c.idPessoa AS varchar(20)) OrdemCobranca,
ROUND(v.Valor / CASE WHEN ISNULL(v.QtdParcelas, 0) < 1 THEN 1 ELSE v.QtdParcelas END, 2) Valor, ROUND(v.Valor / CASE WHEN ISNULL(v.QtdParcelas, 0) < 1 THEN 1 ELSE v.QtdParcelas END, 2) Total,
0 Juros, 0 Multa, 0 TxCartorio, 0 TxOutras, NULL DataProtesto, 0 Desconto, 0 Deducao, 0 TotalPago, 0 PagDinheiro, 0 PagPIX, 0 PagCheque, 0 PagCCredito, 0 PagCDebito,
NULL DataBaixa, NULL Atendente, NULL Obs, NULL idVinculado, NULL NumRec, 0 Inativo, 0 U, 0 R, NULL idTituloUniao, NULL idTituloRepar, NULL idDFiscal, NULL idDFiscalTransp, NULL idDFiscalEnergia, NULL idDFiscalTele,
'CONTRATO' Origem, NULL idArquivo, NULL BoletoIdConta, NULL BoletoNossoNumero, NULL BoletoNumeroDocumento, v.ProtestoAutomatico BoletoProtestar, c.Cadastro, c.Atualizacao, NULL idCentro, NULL CodCentro, NULL Centro
FROM Contratos c JOIN (SELECT idContrato, idObjeto, Valor, QtdParcelas, VenctoAtual, ProtestoAutomatico FROM ContratosValores UNION ALL
SELECT d.idContrato, 0, SUM(i.Valor), 1, d.VenctoAtual, d.ProtestoAutomatico FROM Contratos d JOIN ContratosItens i ON i.idContrato = d.idContrato WHERE d.xDocumentoUnico = 1
GROUP BY d.idContrato, d.VenctoAtual, d.ProtestoAutomatico) v ON v.idContrato = c.idContrato LEFT JOIN ContratosObjetos o ON o.idObjeto = v.idObjeto LEFT JOIN Pessoas p ON p.idPessoa = c.idPessoa
LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = COALESCE(o.idGFinanceiro, c.idGFinanceiro)
WHERE (o.Recorrente = 1 OR v.idObjeto = 0) AND (ISNULL(@RP, '') = '' OR @RP = 'R') AND CAST(v.VenctoAtual AS date) BETWEEN @dataIni AND @dataFim AND (c.DataFinal IS NULL OR c.DataFinal >= v.VenctoAtual)
AND NOT EXISTS (SELECT 1 FROM Titulos t WHERE t.idContrato = c.idContrato AND t.idObjeto = v.idObjeto AND t.Vencimento = v.VenctoAtual))
GO
CREATE FUNCTION FluxoCaixa(@dataInicial datetime, @dataFinal datetime, @contas varchar(max)) RETURNS TABLE AS RETURN (
SELECT TOP (2147483647) CAST(t.Vencimento AS date) Vencimento, t.Valor, t.idTitulo, t.Documento, p.Nome, g.DescFull, t.RP, t.Juros, t.Multa, t.Total,
(SELECT COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, gl.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END), 0) FROM Lancamentos l LEFT JOIN GFinanceiros gl ON gl.idGFinanceiro = l.idGFinanceiro WHERE ISNULL(l.xDel, 0) = 0 AND (ISNULL(@contas, '') = '' OR ',' + REPLACE(@contas, ' ', '') + ',' LIKE '%,' + CAST(l.idConta AS varchar(20)) + ',%'))
+ (SELECT COALESCE(SUM(CASE WHEN x.RP = 'R' THEN x.Total ELSE -x.Total END), 0) FROM Titulos x WHERE x.DataBaixa IS NULL AND ISNULL(x.Inativo, 0) = 0 AND (x.idTituloRepar IS NULL OR x.idTituloRepar > 0) AND CAST(x.Vencimento AS date) BETWEEN @dataInicial AND CAST(t.Vencimento AS date)
AND (CAST(x.Vencimento AS date) < CAST(t.Vencimento AS date) OR x.idTitulo <= t.idTitulo) AND (ISNULL(@contas, '') = '' OR ISNULL(x.idContaPrevista, 0) <= 0 OR ',' + REPLACE(@contas, ' ', '') + ',' LIKE '%,' + CAST(x.idContaPrevista AS varchar(20)) + ',%')) Saldo
FROM Titulos t LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa LEFT JOIN GFinanceiroH g ON g.idGFinanceiro = t.idGFinanceiro
WHERE t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0 AND (t.idTituloRepar IS NULL OR t.idTituloRepar > 0) AND CAST(t.Vencimento AS date) BETWEEN @dataInicial AND @dataFinal
AND (ISNULL(@contas, '') = '' OR ISNULL(t.idContaPrevista, 0) <= 0 OR ',' + REPLACE(@contas, ' ', '') + ',' LIKE '%,' + CAST(t.idContaPrevista AS varchar(20)) + ',%')
ORDER BY CAST(t.Vencimento AS date), t.idTitulo)
GO
CREATE FUNCTION ListaDetalhesArqRetorno(@idConta bigint, @idArquivo int, @Ano int, @Mes int) RETURNS TABLE AS RETURN (
SELECT c.idBanco, d.idConta, d.idArquivo, a.NomeArquivo, a.Cadastro, t.idPessoa, p.idAuxiliar, p.Nome, t.idTitulo, t.Emissao, t.DataBaixa, t.Documento, t.Historico, d.NumSequencial, d.NossoNumero,
d.Ocorrencia, d.Ocorrencia OcorrenciaDetalhe, d.DataOcorrencia, d.SeuNumero, d.Vencimento, ISNULL(t.Total, 0) ValorSistema, d.ValorTitulo, d.Especie, d.Especie EspecieDetalhe, d.DespesasCobranca, d.DespesasCustoProcesso,
d.AbatimentoConcedido, d.DescontoConcedido, d.ValorPago, d.Juros, d.Multa, d.Motivo1, d.Motivo1 Motivo1Detalhe, d.Motivo2, d.Motivo2 Motivo2Detalhe, d.Motivo3, d.Motivo3 Motivo3Detalhe,
d.Motivo4, d.Motivo4 Motivo4Detalhe, d.Motivo5, d.Motivo5 Motivo5Detalhe, d.DataLancamento, a.DataArquivo
FROM ArquivoRetornoDetalhes d JOIN ArquivoRetorno a ON a.idConta = d.idConta AND a.idArquivo = d.idArquivo LEFT JOIN Contas c ON c.idConta = d.idConta
LEFT JOIN Titulos t ON t.BoletoNossoNumero = d.NossoNumero AND t.BoletoIdConta = d.idConta LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa
WHERE (@idConta IS NULL OR d.idConta = @idConta) AND (@idArquivo IS NULL OR @idArquivo = 0 OR d.idArquivo = @idArquivo)
AND (@Ano IS NULL OR @Ano = 0 OR YEAR(a.DataArquivo) = @Ano) AND (@Mes IS NULL OR @Mes = 0 OR MONTH(a.DataArquivo) = @Mes))
GO
CREATE FUNCTION AnaliseCredito(@idPessoa bigint, @ValorCompra decimal(18,4)) RETURNS TABLE AS RETURN (
SELECT p.idPessoa, p.Nome, p.xLimitar, p.ValorLimite, p.TipoLimite,
(SELECT COALESCE(SUM(t.Total), 0) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0) TotalAberto,
(SELECT COALESCE(SUM(t.Total), 0) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0 AND t.Vencimento < CAST(GETDATE() AS date)) TotalVencido,
@ValorCompra ValorCompra,
ISNULL(p.ValorLimite, 0) - (SELECT COALESCE(SUM(t.Total), 0) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0) - @ValorCompra Saldo
FROM Pessoas p WHERE p.idPessoa = @idPessoa)
GO
CREATE FUNCTION PessoaAnalises(@idPessoa bigint) RETURNS TABLE AS RETURN (
SELECT p.idPessoa, p.Nome, p.Cadastro, p.UltimoAtendimento,
(SELECT COUNT(*) FROM Atendimentos a WHERE a.idPessoa = p.idPessoa AND a.DataCancelamento IS NULL) QtdAtendimentos,
(SELECT COALESCE(SUM(a.Total), 0) FROM Atendimentos a WHERE a.idPessoa = p.idPessoa AND a.DataCancelamento IS NULL AND a.Tipo <> 'DV') TotalCompras,
(SELECT COALESCE(SUM(t.Total), 0) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0) TotalAberto,
(SELECT COALESCE(SUM(t.Total), 0) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NULL AND ISNULL(t.Inativo, 0) = 0 AND t.Vencimento < CAST(GETDATE() AS date)) TotalVencido,
(SELECT MAX(DATEDIFF(day, t.Vencimento, t.DataBaixa)) FROM Titulos t WHERE t.idPessoa = p.idPessoa AND t.RP = 'R' AND t.DataBaixa IS NOT NULL) MaiorAtraso
FROM Pessoas p WHERE p.idPessoa = @idPessoa)
GO
CREATE FUNCTION IndicadoresAtendimento(@idEmitente int, @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT COUNT(*) Quantidade, COALESCE(SUM(CASE WHEN a.DataCancelamento IS NULL THEN a.Total END), 0) Total,
CASE WHEN COUNT(*) = COUNT(a.DataCancelamento) THEN 0 ELSE COALESCE(SUM(CASE WHEN a.DataCancelamento IS NULL THEN a.Total END), 0) / (COUNT(*) - COUNT(a.DataCancelamento)) END TicketMedio,
SUM(CASE WHEN a.DataCancelamento IS NOT NULL THEN 1 ELSE 0 END) Cancelados, COALESCE(SUM(CASE WHEN a.DataCancelamento IS NULL THEN a.TotalP END), 0) TotalProdutos, COALESCE(SUM(CASE WHEN a.DataCancelamento IS NULL THEN a.TotalS END), 0) TotalServicos
FROM Atendimentos a WHERE a.idEmitente = @idEmitente AND CAST(a.Abertura AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION DadosFechamentoCaixa(@idCaixa bigint) RETURNS TABLE AS RETURN (
SELECT 'ATENDIMENTOS' Tipo,
SUM(CASE WHEN adp.tPag = 1 THEN adp.vPag - ISNULL(adp.Troco, 0) ELSE 0 END) TotalDinheiro, SUM(CASE WHEN adp.tPag = 2 THEN adp.vPag ELSE 0 END) TotalCheque,
SUM(CASE WHEN adp.tPag = 3 THEN adp.vPag ELSE 0 END) TotalCartaoCredito, SUM(CASE WHEN adp.tPag = 4 THEN adp.vPag ELSE 0 END) TotalCartaoDebito,
SUM(CASE WHEN adp.tPag = 5 THEN adp.vPag ELSE 0 END) TotalCarteira, SUM(CASE WHEN adp.tPag = 10 THEN adp.vPag ELSE 0 END) TotalValeCompra, SUM(CASE WHEN adp.tPag = 17 THEN adp.vPag ELSE 0 END) TotalPIX,
CAST(0 AS decimal(18,4)) TotalSangria, CAST(0 AS decimal(18,4)) TotalSuprimento
FROM AtendimentosDetalhesPagto adp JOIN Atendimentos a ON a.idAtendimento = adp.idAtendimento WHERE a.idCaixa = @idCaixa AND a.DataCancelamento IS NULL
UNION ALL
SELECT 'MOVIMENTOS', 0, 0, 0, 0, 0, 0, 0, COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN 0 ELSE l.Valor END), 0), COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' AND l.idAtendimento IS NULL THEN l.Valor ELSE 0 END), 0)
FROM Lancamentos l LEFT JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE l.idCaixa = @idCaixa AND ISNULL(l.xDel, 0) = 0)
GO
CREATE FUNCTION DadosRegistro1601(@RefMes int, @RefAno int) RETURNS TABLE AS RETURN (
SELECT r.CNPJ COD_PART_IP, r.Nome COD_PART_IT, SUM(CASE WHEN ISNULL(b.Opc, '') <> 'D' THEN t.Total ELSE 0 END) TOT_VS, SUM(CASE WHEN b.Opc = 'D' THEN t.Total ELSE 0 END) TOT_ISS, CAST(0 AS decimal(18,4)) TOT_OUTROS
FROM Titulos t JOIN Cartoes c ON c.idCartao = t.idCartao JOIN CartoesRedes r ON r.idRede = c.idRede LEFT JOIN CartoesBandeiras b ON b.idBandeira = c.idBandeira
WHERE MONTH(t.Emissao) = @RefMes AND YEAR(t.Emissao) = @RefAno
GROUP BY r.CNPJ, r.Nome)
GO
CREATE FUNCTION RelatComisAtendente(@idAtendente bigint, @DataIni datetime, @DataFim datetime) RETURNS TABLE AS RETURN (
SELECT v.idItem, v.Tipo, v.Descricao, v.idGenero, v.Codigo, v.Percentual / 100 Percentual, v.QuantidadeVendida, v.QuantidadeDevolvida, v.TotalVendido / NULLIF(v.QuantidadeVendida, 0) MedioVendido, v.TotalDevolvido / NULLIF(v.QuantidadeDevolvida, 0) MedioDevolvido,
v.TotalVendido, v.TotalDevolvido, v.TotalVendido * v.Percentual / 100 ComissaoVendida, v.TotalDevolvido * v.Percentual / 100 ComissaoDevolvida, (SELECT Nome FROM Pessoas WHERE idPessoa = @idAtendente) Atendente FROM (
SELECT ai.idItem, ai.Tipo, ai.Descricao, i.idGenero, gh.Codigo, MAX(ISNULL(ie.Comissao_a, 0)) Percentual,
SUM(CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ai.Quantidade END) QuantidadeVendida, SUM(CASE WHEN a.Tipo = 'DV' THEN ai.Quantidade ELSE 0 END) QuantidadeDevolvida,
SUM(CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) END) TotalVendido,
SUM(CASE WHEN a.Tipo = 'DV' THEN ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) ELSE 0 END) TotalDevolvido
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensEmitente ie ON ie.idItem = ai.idItem AND ie.idEmitente = a.idEmitente
LEFT JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo
WHERE (ISNULL(@idAtendente, 0) = 0 OR ai.idAtendente = @idAtendente) AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND COALESCE(a.DataFatura, a.Fechamento) IS NOT NULL AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) BETWEEN @DataIni AND @DataFim
GROUP BY ai.idItem, ai.Tipo, ai.Descricao, i.idGenero, gh.Codigo) v)
GO
CREATE FUNCTION RelatComisTecnico(@idTecnico bigint, @DataIni datetime, @DataFim datetime) RETURNS TABLE AS RETURN (
SELECT v.idItem, v.Tipo, v.Descricao, v.idGenero, v.Codigo, v.Percentual / 100 Percentual, v.QuantidadeVendida, v.QuantidadeDevolvida, v.TotalVendido / NULLIF(v.QuantidadeVendida, 0) MedioVendido, v.TotalDevolvido / NULLIF(v.QuantidadeDevolvida, 0) MedioDevolvido,
v.TotalVendido, v.TotalDevolvido, v.TotalVendido * v.Percentual / 100 ComissaoVendida, v.TotalDevolvido * v.Percentual / 100 ComissaoDevolvida, (SELECT Nome FROM Pessoas WHERE idPessoa = @idTecnico) Atendente FROM (
SELECT ai.idItem, ai.Tipo, ai.Descricao, i.idGenero, gh.Codigo, MAX(ISNULL(ie.Comissao_t, 0)) Percentual,
SUM(CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ai.Quantidade END) QuantidadeVendida, SUM(CASE WHEN a.Tipo = 'DV' THEN ai.Quantidade ELSE 0 END) QuantidadeDevolvida,
SUM(CASE WHEN a.Tipo = 'DV' THEN 0 ELSE ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) END) TotalVendido,
SUM(CASE WHEN a.Tipo = 'DV' THEN ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0) ELSE 0 END) TotalDevolvido
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensEmitente ie ON ie.idItem = ai.idItem AND ie.idEmitente = a.idEmitente
LEFT JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN GruposH gh ON gh.idGrupo = i.idGrupo
WHERE (ISNULL(@idTecnico, 0) IN (0, ai.idTecnico) AND ai.idTecnico IS NOT NULL OR EXISTS(SELECT 1 FROM AtendimentosItensAtend x WHERE x.idAtendimento = ai.idAtendimento AND x.idAtendimentoItem = ai.idAtendimentoItem AND ISNULL(@idTecnico, 0) IN (0, x.idPessoa))) AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND COALESCE(a.DataFatura, a.Fechamento) IS NOT NULL AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) BETWEEN @DataIni AND @DataFim
GROUP BY ai.idItem, ai.Tipo, ai.Descricao, i.idGenero, gh.Codigo) v)
GO
CREATE FUNCTION RelatConfItens(@idAtendimento bigint, @confAlmoxarifado bit) RETURNS TABLE AS RETURN (
SELECT ai.idItem, ai.idCodBarras, cb.Codigo, ai.Descricao, i.LocalItem, i.Referencia, SUM(ai.Quantidade) Quantidade, COALESCE((SELECT SUM(c.Quantidade) FROM AtendConfItens c WHERE c.idAtendimento = ai.idAtendimento AND c.idItem = ai.idItem AND c.idCodBarras = ai.idCodBarras), 0) QtdConferida
FROM AtendimentosItens ai JOIN Itens i ON i.idItem = ai.idItem LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras
WHERE ai.idAtendimento = @idAtendimento AND ISNULL(ai.Cancelado, 0) = 0 AND (ISNULL(@confAlmoxarifado, 0) = 0 OR i.Tipo <> 9)
GROUP BY ai.idAtendimento, ai.idItem, ai.idCodBarras, cb.Codigo, ai.Descricao, i.LocalItem, i.Referencia)
GO
CREATE FUNCTION RelatConsOpniaoResultado(@idEmitente int, @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT c.Nota, COUNT(*) qtdVotos, CAST(COUNT(*) * 100.0 / (SELECT COUNT(*) FROM ConsultaOpniao x WHERE x.idEmitente = @idEmitente
AND (@dataIni IS NULL OR CAST(x.DataHora AS date) BETWEEN @dataIni AND @dataFim)) AS decimal(18,4)) Percentual
FROM ConsultaOpniao c WHERE c.idEmitente = @idEmitente AND (@dataIni IS NULL OR CAST(c.DataHora AS date) BETWEEN @dataIni AND @dataFim) GROUP BY c.Nota)
GO
CREATE FUNCTION RelatDFiscalVendAtend(@idItem bigint, @idAtendente bigint, @dataInicial datetime, @dataFinal datetime) RETURNS TABLE AS RETURN (
SELECT p.Nome, a.idAtendimento, a.Abertura, a.Fechamento, a.Tipo, ISNULL(df.Numero, 0) Numero, COALESCE(a.DataFatura, a.Fechamento) Cadastro, ai.Quantidade
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN DocumentosFiscais df ON df.idDFiscal = ai.idDFiscal LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
WHERE ai.idItem = @idItem AND (ISNULL(@idAtendente, 0) = 0 OR ai.idAtendente = @idAtendente) AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) BETWEEN @dataInicial AND @dataFinal)
GO
CREATE FUNCTION RelatDFiscalVendTec(@idItem bigint, @idTecnico bigint, @dataInicial datetime, @dataFinal datetime) RETURNS TABLE AS RETURN (
SELECT p.Nome, a.idAtendimento, a.Abertura, a.Fechamento, a.Tipo, ISNULL(df.Numero, 0) Numero, COALESCE(a.DataFatura, a.Fechamento) Cadastro, ai.Quantidade
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN DocumentosFiscais df ON df.idDFiscal = ai.idDFiscal LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa
WHERE ai.idItem = @idItem AND (ISNULL(@idTecnico, 0) IN (0, ai.idTecnico) AND ai.idTecnico IS NOT NULL OR EXISTS(SELECT 1 FROM AtendimentosItensAtend x WHERE x.idAtendimento = ai.idAtendimento AND x.idAtendimentoItem = ai.idAtendimentoItem AND ISNULL(@idTecnico, 0) IN (0, x.idPessoa)))
AND a.DataCancelamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) BETWEEN @dataInicial AND @dataFinal)
GO
CREATE FUNCTION CalculoDIFAL(@ano int, @origem varchar(2), @bc decimal(18,4), @fcp decimal(18,4), @ufo varchar(2), @ufd varchar(2)) RETURNS TABLE AS RETURN (
SELECT @bc * ISNULL(@fcp, 0) / 100 ValorFCP, CASE WHEN @origem IN ('1', '2', '3', '8') THEN CAST(4 AS decimal(18,4)) WHEN @ufo IN ('MG', 'PR', 'RJ', 'RS', 'SC', 'SP') AND @ufd NOT IN ('MG', 'PR', 'RJ', 'RS', 'SC', 'SP') THEN CAST(7 AS decimal(18,4)) ELSE CAST(12 AS decimal(18,4)) END AliquotaOrigem,
CAST(18 AS decimal(18,4)) AliquotaDestino, CAST(0 AS decimal(18,4)) ValorUFOrigem,
@bc * (18 - CASE WHEN @origem IN ('1', '2', '3', '8') THEN 4 WHEN @ufo IN ('MG', 'PR', 'RJ', 'RS', 'SC', 'SP') AND @ufd NOT IN ('MG', 'PR', 'RJ', 'RS', 'SC', 'SP') THEN 7 ELSE 12 END) / 100 ValorUFDestino)
GO
CREATE FUNCTION RelatDIFAL(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT df.idDFiscal, df.Numero, df.Serie, df.Emissao, df.idPessoa, df.Nome, df.Nome Destinatario, df.UF, dfi.pICMSInter Aliquota, SUM(dfi.vBCUFDest) BC,
SUM(ISNULL(dfi.vICMSUFRemet, 0)) vOrigem, SUM(ISNULL(dfi.vICMSUFDest, 0)) vDestino, SUM(ISNULL(dfi.vICMSUFRemet, 0) + ISNULL(dfi.vICMSUFDest, 0)) DIFAL, SUM(ISNULL(dfi.vFCPUFDest, 0)) FCP
FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal
WHERE df.Status = 'AU' AND ISNULL(dfi.Cancelado, 0) = 0 AND (@dataIni IS NULL OR CAST(df.Emissao AS date) BETWEEN @dataIni AND @dataFim) AND ISNULL(dfi.vICMSUFDest, 0) + ISNULL(dfi.vFCPUFDest, 0) <> 0
GROUP BY df.idDFiscal, df.Numero, df.Serie, df.Emissao, df.idPessoa, df.Nome, df.UF, dfi.pICMSInter)
GO
CREATE FUNCTION RelatDevolucoes(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT * FROM ListaDevolucoes WHERE CAST(Abertura AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION CurvaABCItens(@dataIni datetime, @dataFim datetime, @horaIni varchar(8), @horaFim varchar(8), @idItens varchar(max), @grupo varchar(100), @caixa bit, @qtd bit) RETURNS TABLE AS RETURN (
SELECT x.Numero, CASE WHEN x.Percentual - x.TotalPercentual < 0.8 THEN 'A' WHEN x.Percentual - x.TotalPercentual < 0.95 THEN 'B' ELSE 'C' END Curva, x.idItem, x.Descricao, x.Referencia,
(SELECT ie.infAdic FROM ItensEmitente ie WHERE ie.idItem = x.idItem AND ie.idEmitente = (SELECT MAX(idEmitente) FROM EmitentePadrao)) infAdic, x.idGrupo, x.Codigo, x.DescFull,
x.Quantidade, x.Total / NULLIF(x.Quantidade, 0) Unitario, x.Total, x.CustoMedioTotal, x.Total - x.CustoMedioTotal Lucro, x.TotalPercentual, x.Acumulado, x.Percentual FROM (
SELECT ROW_NUMBER() OVER(ORDER BY v.Medida DESC, v.idItem) Numero, v.*, v.Medida / NULLIF(SUM(v.Medida) OVER(), 0) TotalPercentual, SUM(v.Medida) OVER(ORDER BY v.Medida DESC, v.idItem ROWS UNBOUNDED PRECEDING) Acumulado,
SUM(v.Medida) OVER(ORDER BY v.Medida DESC, v.idItem ROWS UNBOUNDED PRECEDING) / NULLIF(SUM(v.Medida) OVER(), 0) Percentual FROM (
SELECT ir.idItem, ir.Descricao, ir.Referencia, ir.idGrupo, ir.Codigo, ir.DescFull, SUM(ir.QtdeComercial) Quantidade, SUM(ir.TotalFinal) Total, SUM(ir.custoMedioTotal) CustoMedioTotal,
CASE WHEN @qtd = 1 THEN SUM(ir.QtdeComercial) ELSE SUM(ir.TotalFinal) END Medida FROM (
SELECT idItem, Descricao, Referencia, idGrupo, Codigo, DescFull, QtdeComercial, TotalFinal, custoMedioTotal, Cadastro Data FROM ItensRetirados WHERE @caixa = 0 AND Status = 'AU' AND ISNULL(Cancelado, 0) = 0
UNION ALL SELECT idItem, Descricao, Referencia, idGrupo, Codigo, DescFull, QtdeComercial, TotalFinal, custoMedioTotal, Emissao FROM ItensRetiradosCaixa WHERE @caixa = 1 AND ISNULL(Cancelado, 0) = 0) ir
WHERE CAST(ir.Data AS date) BETWEEN @dataIni AND @dataFim AND (@horaIni IS NULL OR CONVERT(varchar(8), ir.Data, 108) BETWEEN @horaIni AND @horaFim) AND (ISNULL(@idItens, '') = '' OR ',' + REPLACE(@idItens, ' ', '') + ',' LIKE '%,' + CAST(ir.idItem AS varchar(20)) + ',%')
AND (ISNULL(@grupo, '') = '' OR ir.Codigo LIKE @grupo + '%')
GROUP BY ir.idItem, ir.Descricao, ir.Referencia, ir.idGrupo, ir.Codigo, ir.DescFull) v) x)
GO
CREATE FUNCTION RelatItensCurvaABC(@dataInicial datetime, @dataFinal datetime, @horaInicial varchar(8), @horaFinal varchar(8), @idItens varchar(max), @grupo varchar(100)) RETURNS TABLE AS RETURN (
SELECT * FROM CurvaABCItens(@dataInicial, @dataFinal, @horaInicial, @horaFinal, @idItens, @grupo, 0, 0))
GO
CREATE FUNCTION RelatItensCurvaABCQtd(@dataInicial datetime, @dataFinal datetime, @horaInicial varchar(8), @horaFinal varchar(8), @idItens varchar(max), @grupo varchar(100)) RETURNS TABLE AS RETURN (
SELECT * FROM CurvaABCItens(@dataInicial, @dataFinal, @horaInicial, @horaFinal, @idItens, @grupo, 0, 1))
GO
CREATE FUNCTION RelatItensCurvaABCCaixaVendas(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT * FROM CurvaABCItens(@dataIni, @dataFim, NULL, NULL, NULL, NULL, 1, 0))
GO
CREATE FUNCTION RelatItensCurvaABCCaixaQtd(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT * FROM CurvaABCItens(@dataIni, @dataFim, NULL, NULL, NULL, NULL, 1, 1))
GO
CREATE FUNCTION RelatItensPessoa(@idPessoa bigint, @dataIni datetime, @dataFim datetime, @tipo varchar(10)) RETURNS TABLE AS RETURN (
SELECT ir.idItem, ir.Descricao, ir.DescFull, ir.QtdeComercial Quantidade, ir.TotalFinal Total, ir.Cadastro, ir.tipoItem Tipo
FROM ItensRetirados ir WHERE ir.idPessoa = @idPessoa AND ISNULL(ir.Cancelado, 0) = 0 AND CAST(ir.Cadastro AS date) BETWEEN @dataIni AND @dataFim AND (ISNULL(@tipo, '') = '' OR ir.tipoItem = @tipo))
GO
CREATE FUNCTION RelatItensPessoaDetalhado(@idPessoa bigint, @idItem bigint, @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT ir.ChaveNFe Chave, ir.Cadastro, ir.Tipo, ir.QtdeComercial Quantidade, ir.valUnitario Unitario, ir.DescontoTotal Desconto, ir.AcrescimoTotal Acrescimo, ir.TotalFinal Total, ir.Nome, ir.Numero, ir.Modelo, ir.Serie
FROM ItensRetirados ir WHERE ir.idPessoa = @idPessoa AND ir.idItem = @idItem AND ISNULL(ir.Cancelado, 0) = 0 AND CAST(ir.Cadastro AS date) BETWEEN @dataIni AND @dataFim)
GO
CREATE FUNCTION RelatPessoasCurvaABC(@dataIni datetime, @dataFim datetime, @tipo varchar(10), @pessoa varchar(10)) RETURNS TABLE AS RETURN (
SELECT x.Numero, x.idPessoa, CASE WHEN x.PA - x.P < 0.8 THEN 'A' WHEN x.PA - x.P < 0.95 THEN 'B' ELSE 'C' END Curva, x.Nome, x.CPFCNPJ, x.Quantidade, x.Valor, x.ValorMedio,
x.Custo, x.CustoMedio, x.MC, x.MCA, x.P, x.PA FROM (
SELECT ROW_NUMBER() OVER(ORDER BY v.Valor DESC, v.idPessoa) Numero, v.idPessoa, v.Nome, v.CPFCNPJ, v.Quantidade, v.Valor, v.ValorMedio, v.Custo, v.CustoMedio, v.MC,
SUM(v.MC) OVER(ORDER BY v.Valor DESC, v.idPessoa ROWS UNBOUNDED PRECEDING) MCA, v.Valor / NULLIF(SUM(v.Valor) OVER(), 0) P,
SUM(v.Valor) OVER(ORDER BY v.Valor DESC, v.idPessoa ROWS UNBOUNDED PRECEDING) / NULLIF(SUM(v.Valor) OVER(), 0) PA FROM (
SELECT ir.idPessoa, MAX(ir.nomeDestinatario) Nome, MAX(ir.CPFCNPJ) CPFCNPJ, SUM(ir.QtdeComercial) Quantidade, SUM(ir.TotalFinal) Valor,
SUM(ir.TotalFinal) / NULLIF(COUNT(DISTINCT ir.idDFiscal), 0) ValorMedio, SUM(ir.custoTotal) Custo, SUM(ir.custoMedioTotal) CustoMedio, SUM(ir.TotalFinal) - SUM(ir.custoMedioTotal) MC
FROM ItensRetirados ir JOIN Pessoas p ON p.idPessoa = ir.idPessoa
WHERE ISNULL(ir.Cancelado, 0) = 0 AND CAST(ir.Cadastro AS date) BETWEEN @dataIni AND @dataFim AND (ISNULL(@pessoa, '') = '' OR p.Pessoa = @pessoa)
AND (ISNULL(@tipo, '') = '' OR (@tipo = 'CLIE' AND p.xCliente = 1) OR (@tipo = 'FORN' AND p.xFornecedor = 1) OR (@tipo = 'FUNC' AND p.xFuncionario = 1)
OR (@tipo = 'COLA' AND p.xColaborador = 1) OR (@tipo = 'TRAN' AND p.xTransportador = 1) OR (@tipo = 'CONT' AND p.xContador = 1) OR (@tipo = 'COND' AND p.xCondutor = 1))
GROUP BY ir.idPessoa) v) x)
GO
CREATE FUNCTION RelatRecebPorAtend(@idAtendente bigint, @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT v.idVendedor, pa.Nome Vendedor, t.idTitulo, t.idTitulo id, t.RP Tipo, t.idPessoa, p.Nome, t.Documento, t.Historico, t.Vencimento, t.DataBaixa, t.TotalPago Valor, t.idDFiscal, t.idAtendimento
FROM Titulos t JOIN Atendimentos a ON a.idAtendimento = t.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = t.idPessoa
LEFT JOIN (SELECT ai.idAtendimento, MIN(ai.idAtendente) idVendedor FROM AtendimentosItens ai GROUP BY ai.idAtendimento) v ON v.idAtendimento = a.idAtendimento LEFT JOIN Pessoas pa ON pa.idPessoa = v.idVendedor
WHERE t.RP = 'R' AND t.DataBaixa IS NOT NULL AND CAST(t.DataBaixa AS date) BETWEEN @dataIni AND @dataFim
AND (@idAtendente IS NULL OR EXISTS(SELECT 1 FROM AtendimentosItens ai WHERE ai.idAtendimento = a.idAtendimento AND ai.idAtendente = @idAtendente)))
GO
CREATE FUNCTION Resultado(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT TOP (3) t.TIPO, COALESCE(SUM(v.TOTAL), 0) TOTAL, COALESCE(SUM(v.ICMS), 0) ICMS, COALESCE(SUM(v.ISSQN), 0) ISSQN, COALESCE(SUM(v.PIS), 0) PIS, COALESCE(SUM(v.COFINS), 0) COFINS, COALESCE(SUM(v.CUSTOMEDIO), 0) CUSTOMEDIO,
COALESCE(SUM(v.COM_TECNICO), 0) COM_TECNICO, COALESCE(SUM(v.COM_ATENDENTE), 0) COM_ATENDENTE, COALESCE(SUM(v.TOTAL - v.ICMS - v.ISSQN - v.PIS - v.COFINS - v.CUSTOMEDIO - v.COM_TECNICO - v.COM_ATENDENTE), 0) LIQUIDO
FROM (SELECT 0 Ordem, 'CONSUMO' TIPO UNION ALL SELECT 1, 'PRODUTO' UNION ALL SELECT 2, N'SERVIÇO') t LEFT JOIN (
SELECT CASE WHEN ir.tipoItem = 9 THEN N'SERVIÇO' ELSE 'PRODUTO' END TIPO, ir.TotalFinal TOTAL, ISNULL(dfi.ICMS, 0) ICMS, ISNULL(dfi.ValorISS, 0) ISSQN, ISNULL(dfi.PIS, 0) PIS, ISNULL(dfi.COFINS, 0) COFINS, ISNULL(ir.custoMedioTotal, 0) CUSTOMEDIO,
CASE WHEN dfi.idTecnico IS NULL AND NOT EXISTS(SELECT 1 FROM DocumentosFiscaisItensAtend x WHERE x.idDFiscal = dfi.idDFiscal AND x.idDFiscalItem = dfi.idDFiscalItem) THEN 0 ELSE (ir.valTotal - ISNULL(ir.DescontoTotal, 0) + ISNULL(ir.AcrescimoTotal, 0) + ISNULL(ir.Outros, 0)) * ISNULL(ie.Comissao_t, 0) / 100 END COM_TECNICO, (ir.valTotal - ISNULL(ir.DescontoTotal, 0) + ISNULL(ir.AcrescimoTotal, 0) + ISNULL(ir.Outros, 0)) * ISNULL(ie.Comissao_a, 0) / 100 COM_ATENDENTE
FROM ItensRetirados ir JOIN DocumentosFiscaisItens dfi ON dfi.idDFiscal = ir.idDFiscal AND dfi.idDFiscalItem = ir.idDFiscalItem LEFT JOIN ItensEmitente ie ON ie.idItem = ir.idItem AND ie.idEmitente = ir.idEmitente
WHERE ir.Status = 'AU' AND ISNULL(ir.Cancelado, 0) = 0 AND CAST(ir.Cadastro AS date) BETWEEN @dataIni AND @dataFim
UNION ALL
SELECT CASE WHEN ai.Tipo = 9 THEN N'SERVIÇO' ELSE 'PRODUTO' END, ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0), 0, 0, 0, 0, ai.Quantidade * ISNULL(ai.CustoMedio, 0),
CASE WHEN ai.idTecnico IS NULL AND NOT EXISTS(SELECT 1 FROM AtendimentosItensAtend x WHERE x.idAtendimento = ai.idAtendimento AND x.idAtendimentoItem = ai.idAtendimentoItem) THEN 0 ELSE (ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)) * ISNULL(ie.Comissao_t, 0) / 100 END,
(ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)) * ISNULL(ie.Comissao_a, 0) / 100
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensEmitente ie ON ie.idItem = ai.idItem AND ie.idEmitente = a.idEmitente
WHERE a.DataCancelamento IS NULL AND a.Fechamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND CAST(a.DataFatura AS date) BETWEEN @dataIni AND @dataFim
UNION ALL
SELECT 'CONSUMO', 0, 0, 0, 0, 0, c.Quantidade * c.CustoMedio, 0, 0 FROM AtendimentosItensConsumo c WHERE CAST(c.DataBaixa AS date) BETWEEN @dataIni AND @dataFim) v ON v.TIPO = t.TIPO
GROUP BY t.Ordem, t.TIPO ORDER BY t.Ordem)
GO
CREATE FUNCTION ResultadoVendas(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT 'FT' TIPO, CASE WHEN ai.Tipo = 9 THEN N'SERVIÇO' ELSE 'PRODUTO' END TIPOITEM, SUM(ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)) VALOR
FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento
WHERE a.DataCancelamento IS NULL AND a.Fechamento IS NULL AND ISNULL(ai.Cancelado, 0) = 0 AND CAST(a.DataFatura AS date) BETWEEN @dataIni AND @dataFim GROUP BY CASE WHEN ai.Tipo = 9 THEN N'SERVIÇO' ELSE 'PRODUTO' END
UNION ALL
SELECT 'DF', ir.tipoDescricao, SUM(ir.TotalFinal) FROM ItensRetirados ir
WHERE ir.Status = 'AU' AND ISNULL(ir.Cancelado, 0) = 0 AND CAST(ir.Cadastro AS date) BETWEEN @dataIni AND @dataFim GROUP BY ir.tipoDescricao)
GO
CREATE FUNCTION ResumoCFOP(@tipo varchar(1), @destino varchar(2), @dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT dfi.CFOP, c.Descricao, c.Tipo, c.Destino, SUM(dfi.ValorTotal) TotalBruto, SUM(ISNULL(dfi.DescontoTotal, 0)) Desconto, SUM(ISNULL(dfi.Frete, 0)) Frete, SUM(ISNULL(dfi.Seguro, 0)) Seguro, SUM(ISNULL(dfi.Outros, 0)) Outros,
SUM(dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.Frete, 0) + ISNULL(dfi.Seguro, 0) + ISNULL(dfi.Outros, 0)) TotalFinal,
SUM(ISNULL(dfi.BC_ICMS, 0)) BC_ICMS, SUM(ISNULL(dfi.ICMS, 0)) ICMS, SUM(ISNULL(dfi.BCIPI, 0)) BC_IPI, SUM(ISNULL(dfi.IPI, 0)) IPI, SUM(ISNULL(dfi.BC_ICMS_ST, 0)) BC_ICMS_ST, SUM(ISNULL(dfi.ICMS_ST, 0)) ICMS_ST,
SUM(ISNULL(dfi.BCPIS, 0)) BC_PIS, SUM(ISNULL(dfi.PIS, 0)) PIS, SUM(ISNULL(dfi.BCCOFINS, 0)) BC_COFINS, SUM(ISNULL(dfi.COFINS, 0)) COFINS
FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP
WHERE df.Status = 'AU' AND ISNULL(dfi.Cancelado, 0) = 0 AND CAST(df.Emissao AS date) BETWEEN @dataIni AND @dataFim
AND (ISNULL(@tipo, '') = '' OR @tipo = 'T' OR c.Tipo = @tipo) AND (ISNULL(@destino, '') = '' OR @destino = 'TO' OR c.Destino = @destino)
GROUP BY dfi.CFOP, c.Descricao, c.Tipo, c.Destino)
GO
CREATE FUNCTION ResumoDoDia() RETURNS TABLE AS RETURN (
SELECT r.DataMovimento Data, r.EstoqueInicial, r.EstoqueFinal EstoqueAtual, r.ReceberInicial, r.ReceberFinal ReceberAtual, r.BancosInicial, r.BancosFinal BancosAtual, r.PagarInicial, r.PagarFinal PagarAtual,
r.CapitalInicial, r.JurosMulta, r.DescontosR, r.LucroProdutos Produtos, r.LucroServicos Servicos, r.Despesas, r.LucroLiquido, ISNULL(r.CapitalInicial, 0) + ISNULL(r.LucroLiquido, 0) CapitalPrevisto, r.CapitalAtual,
ISNULL(r.CapitalAtual, 0) - ISNULL(r.CapitalInicial, 0) - ISNULL(r.LucroLiquido, 0) CapitalDiferenca
FROM ResumoDiario r WHERE r.DataMovimento = (SELECT MAX(DataMovimento) FROM ResumoDiario))
GO
CREATE FUNCTION MetasPainel(@dataIni datetime, @dataFim datetime) RETURNS TABLE AS RETURN (
SELECT mi.Descricao Descricao_Indicador, ac.Descricao Descricao_Classe, m.idIndicador, m.idClasse, mi.xExibir, m.ValorMeta, m.ValorFinal
FROM Metas m JOIN MetasIndicadores mi ON mi.idIndicador = m.idIndicador LEFT JOIN AtendimentosClasse ac ON ac.idClasse = m.idClasse
WHERE m.RefAno * 100 + m.RefMes BETWEEN YEAR(@dataIni) * 100 + MONTH(@dataIni) AND YEAR(@dataFim) * 100 + MONTH(@dataFim))
GO
CREATE FUNCTION Accera_Produtos(@cnpj bigint) RETURNS TABLE AS RETURN (
SELECT i.idItem, i.idItem CodProduto, i.Descricao DescProduto, i.idGrupo CodGrupo, g.Descricao DescGrupo, cb.Codigo CodBarras, CASE WHEN ISNULL(i.Inativo, 0) = 1 THEN 'I' ELSE 'A' END Status, i.Cadastro
FROM Itens i LEFT JOIN Grupos g ON g.idGrupo = i.idGrupo LEFT JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.idCodBarras = i.idCodBarras
WHERE i.idItem IN (SELECT dfi.idItem FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal
WHERE df.TipoOperacao = 0 AND REPLACE(REPLACE(REPLACE(df.CPFCNPJ, '.', ''), '/', ''), '-', '') = CAST(@cnpj AS varchar(20))))
GO
CREATE FUNCTION Accera_PosEstoque(@cnpj bigint) RETURNS TABLE AS RETURN (
SELECT p.idItem, p.CodBarras, ie.Quantidade * 1000 Quantidade FROM Accera_Produtos(@cnpj) p JOIN ItensEmitente ie ON ie.idItem = p.idItem AND ie.idEmitente = (SELECT MAX(idEmitente) FROM EmitentePadrao))
GO
CREATE FUNCTION Accera_Vendas(@cnpj bigint) RETURNS TABLE AS RETURN (
SELECT df.idDFiscal, df.idPessoa, df.idEndereco, cb.Codigo CodBarras, dfi.QtdeComercial * 1000 Quantidade, (dfi.ValorTotal - ISNULL(dfi.DescontoTotal, 0) + ISNULL(dfi.AcrescimoTotal, 0)) * 100 ValorFinal, df.Numero, df.Emissao,
CASE WHEN c.xDevol = 1 THEN 'D' ELSE 'V' END Tipo, dfi.CFOP Cfop, CASE WHEN LEN(df.CPFCNPJ) > 14 THEN 'J' ELSE 'F' END TipoPDV, df.CPFCNPJ, df.Nome, df.Cep,
CASE WHEN LEN(df.CPFCNPJ) > 14 THEN 'PESSOA JURIDICA' ELSE 'PESSOA FISICA' END Classificacao, pv.Nome Vendedor
FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN ItensCodBarras cb ON cb.idItem = dfi.idItem AND cb.idCodBarras = dfi.idCodBarras
LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP LEFT JOIN Pessoas pv ON pv.idPessoa = dfi.idPessoa
WHERE df.TipoOperacao = 1 AND df.Status = 'AU' AND ISNULL(dfi.Cancelado, 0) = 0 AND dfi.idItem IN (SELECT idItem FROM Accera_Produtos(@cnpj)))
GO
CREATE FUNCTION Accera_Clientes(@cnpj bigint) RETURNS TABLE AS RETURN (
SELECT p.idPessoa, p.CPFCNPJ, p.Nome, p.Fantasia, e.Estado, e.Cidade, e.Bairro, ISNULL(e.Logradouro, '') + ISNULL(', ' + e.Numero, '') Endereco, CASE p.Pessoa WHEN 'J' THEN 'PESSOA JURIDICA' ELSE 'PESSOA FISICA' END Classificacao,
p.Cadastro, e.CEP Cep, p.Email Contato, CASE WHEN ISNULL(p.Inativo, 0) = 1 THEN 'I' ELSE 'A' END Status
FROM Pessoas p LEFT JOIN Enderecos e ON e.idPessoa = p.idPessoa AND e.idEndereco = (SELECT MIN(x.idEndereco) FROM Enderecos x WHERE x.idPessoa = p.idPessoa)
WHERE p.xCliente = 1 AND EXISTS(SELECT 1 FROM Accera_Vendas(@cnpj) v WHERE v.idPessoa = p.idPessoa))
GO
CREATE PROCEDURE RegistrarResumoDiario AS
BEGIN
DECLARE @hoje datetime, @ant datetime, @idEmitente int, @estoque nvarchar(255), @inativos bit, @negativos bit, @bancos nvarchar(255), @gfinanceiros nvarchar(255)
SET @hoje = CAST(GETDATE() AS date)
SELECT @idEmitente = MAX(idEmitente) FROM EmitentePadrao
SELECT @estoque = Estoque, @inativos = IncluirInativos, @negativos = IncluirQtdNegativa, @bancos = ',' + Bancos + ',', @gfinanceiros = ',' + GFinanceiros + ',' FROM ResumoConfiguracao WHERE idEmitente = @idEmitente
SELECT @ant = MAX(DataMovimento) FROM ResumoDiario WHERE DataMovimento < @hoje
IF NOT EXISTS(SELECT 1 FROM ResumoDiario WHERE DataMovimento = @hoje)
INSERT INTO ResumoDiario(idEmitente, DataRegistro, DataMovimento, EstoqueInicial, ReceberInicial, PagarInicial, BancosInicial, CapitalInicial)
SELECT @idEmitente, GETDATE(), @hoje, ISNULL(r.EstoqueFinal, 0), ISNULL(r.ReceberFinal, 0), ISNULL(r.PagarFinal, 0), ISNULL(r.BancosFinal, 0), ISNULL(r.CapitalAtual, 0)
FROM (SELECT 1 x) u LEFT JOIN ResumoDiario r ON r.DataMovimento = @ant
UPDATE ResumoDiario SET DataRegistro = GETDATE(),
EstoqueFinal = (SELECT COALESCE(SUM(ie.Quantidade * CASE @estoque WHEN 'C' THEN ie.Custo WHEN 'V' THEN ie.Preco ELSE ie.CustoMedio END), 0) FROM ItensEmitente ie
WHERE (ie.Quantidade > 0 OR (ie.Quantidade < 0 AND @negativos = 1)) AND (ISNULL(ie.Inativo, 0) = 0 OR @inativos = 1)),
ReceberFinal = (SELECT COALESCE(SUM(Total), 0) FROM Titulos WHERE RP = 'R' AND DataBaixa IS NULL AND ISNULL(Inativo, 0) = 0),
PagarFinal = (SELECT COALESCE(SUM(Total), 0) FROM Titulos WHERE RP = 'P' AND DataBaixa IS NULL AND ISNULL(Inativo, 0) = 0),
BancosFinal = (SELECT COALESCE(SUM(CASE WHEN ISNULL(l.Tipo, g.Movimentacao) = 'R' THEN l.Valor ELSE -l.Valor END), 0) FROM Lancamentos l LEFT JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE ISNULL(l.xDel, 0) = 0
AND (ISNULL(@bancos, ',,') = ',,' OR @bancos LIKE '%,' + CAST(l.idConta AS varchar(20)) + ',%')),
JurosMulta = (SELECT COALESCE(SUM(ISNULL(Juros, 0) + ISNULL(Multa, 0)), 0) FROM Titulos WHERE RP = 'R' AND CAST(DataBaixa AS date) = @hoje),
DescontosR = (SELECT COALESCE(SUM(Desconto), 0) FROM Titulos WHERE RP = 'R' AND CAST(DataBaixa AS date) = @hoje),
Despesas = (SELECT COALESCE(SUM(l.Valor), 0) FROM Lancamentos l LEFT JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE ISNULL(l.xDel, 0) = 0 AND ISNULL(l.Tipo, g.Movimentacao) <> 'R'
AND CAST(l.DataEmissao AS date) = @hoje AND (ISNULL(@gfinanceiros, ',,') = ',,' OR @gfinanceiros LIKE '%,' + CAST(l.idGFinanceiro AS varchar(20)) + ',%')),
LucroProdutos = (SELECT COALESCE(SUM(ai.Quantidade * (ai.ValorUnitario - ISNULL(ai.CustoMedio, 0)) - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)), 0) FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento WHERE ai.Tipo <> 9 AND ISNULL(ai.Cancelado, 0) = 0 AND a.DataCancelamento IS NULL AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) = @hoje),
LucroServicos = (SELECT COALESCE(SUM(ai.Quantidade * ai.ValorUnitario - ISNULL(ai.DescontoTotal, 0) + ISNULL(ai.AcrescimoTotal, 0)), 0) FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento WHERE ai.Tipo = 9 AND ISNULL(ai.Cancelado, 0) = 0 AND a.DataCancelamento IS NULL AND CAST(COALESCE(a.DataFatura, a.Fechamento) AS date) = @hoje)
WHERE DataMovimento = @hoje
UPDATE ResumoDiario SET LucroLiquido = ISNULL(LucroProdutos, 0) + ISNULL(LucroServicos, 0) + ISNULL(JurosMulta, 0) - ISNULL(DescontosR, 0) - ISNULL(Despesas, 0),
CapitalAtual = ISNULL(EstoqueFinal, 0) + ISNULL(ReceberFinal, 0) + ISNULL(BancosFinal, 0) - ISNULL(PagarFinal, 0) WHERE DataMovimento = @hoje
UPDATE ResumoConfiguracao SET UltimoResumo = GETDATE()
END
GO
CREATE PROCEDURE SP_Inventario AS
BEGIN
DECLARE @mes int, @ano int
SET @mes = MONTH(GETDATE())
SET @ano = YEAR(GETDATE())
IF NOT EXISTS(SELECT 1 FROM ItensInventario WHERE RefMes = @mes AND RefAno = @ano)
INSERT INTO ItensInventario(Data, idItem, QRef, CustoMedio, Custo, Quantidade, Inativo, RefMes, RefAno)
SELECT GETDATE(), i.idItem, NULL, ie.CustoMedio, ie.Custo, ie.Quantidade, i.Inativo, @mes, @ano
FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem WHERE i.Tipo <> 9
END
GO
CREATE PROCEDURE SP_PrevFinanc AS
BEGIN
DECLARE @mes int, @ano int
SET @mes = MONTH(GETDATE())
SET @ano = YEAR(GETDATE())
INSERT INTO PrevFinanc(idGFinanceiro, RefMes, RefAno, Valor, Cadastro, Atualizacao)
SELECT g.idGFinanceiro, @mes, @ano, ISNULL(g.PrevValor, 0), GETDATE(), GETDATE() FROM GFinanceiros g
WHERE g.Analitico = 1 AND NOT EXISTS(SELECT 1 FROM PrevFinanc p WHERE p.idGFinanceiro = g.idGFinanceiro AND p.RefMes = @mes AND p.RefAno = @ano)
END
GO
CREATE PROCEDURE SP_Metas AS
BEGIN
DECLARE @mes int, @ano int, @id int
SET @mes = MONTH(GETDATE())
SET @ano = YEAR(GETDATE())
DELETE FROM Metas WHERE RefMes = @mes AND RefAno = @ano
SELECT @id = COALESCE(MAX(idMeta), 0) FROM Metas
INSERT INTO Metas(idMeta, idIndicador, idClasse, ValorMeta, ValorFinal, RefMes, RefAno)
SELECT @id + ROW_NUMBER() OVER(ORDER BY x.idIndicador, x.idClasse), x.idIndicador, x.idClasse, x.ValorMeta, 0, @mes, @ano FROM
(SELECT mi.idIndicador, NULL idClasse, mi.ValorMeta FROM MetasIndicadores mi WHERE ISNULL(mi.xUsaClasse, 0) = 0
UNION ALL SELECT mc.idIndicador, mc.idClasse, mc.ValorMeta FROM MetasIndicadoresClasse mc JOIN MetasIndicadores mi ON mi.idIndicador = mc.idIndicador WHERE mi.xUsaClasse = 1) x
UPDATE Metas SET ValorFinal = (SELECT CASE WHEN Metas.idIndicador <> 2 THEN COALESCE(SUM(a.Total), 0) WHEN SUM(a.Total) <> 0 THEN (SUM(a.Total) - SUM(ISNULL(c.Custo, 0))) * 100 / SUM(a.Total) ELSE 0 END
FROM Atendimentos a LEFT JOIN (SELECT idAtendimento, SUM(Quantidade * CustoMedio) Custo FROM AtendimentosItens WHERE ISNULL(Cancelado, 0) = 0 GROUP BY idAtendimento) c ON c.idAtendimento = a.idAtendimento WHERE COALESCE(a.DataFatura, a.Fechamento) IS NOT NULL AND a.DataCancelamento IS NULL AND a.Tipo <> 'DV'
AND MONTH(COALESCE(a.DataFatura, a.Fechamento)) = @mes AND YEAR(COALESCE(a.DataFatura, a.Fechamento)) = @ano AND (Metas.idClasse IS NULL OR a.idClasse = Metas.idClasse))
WHERE RefMes = @mes AND RefAno = @ano
END
GO
CREATE PROCEDURE ObterProximoValor AS
BEGIN
IF NOT EXISTS(SELECT 1 FROM Controle) INSERT INTO Controle(idEmitente, Atualizacao, ProximoValor) SELECT MAX(idEmitente), GETDATE(), 0 FROM EmitentePadrao
UPDATE Controle SET ProximoValor = ISNULL(ProximoValor, 0) + 1
SELECT MAX(ProximoValor) FROM Controle
END
GO
CREATE PROCEDURE ProxNossoNumero @ano int, @idConta bigint AS
BEGIN
UPDATE Contas SET UltNNum = ISNULL(UltNNum, 0) + 1 WHERE idConta = @idConta
SELECT UltNNum FROM Contas WHERE idConta = @idConta
END
GO
CREATE PROCEDURE SetQtdMovToQtdEstoque AS
BEGIN
UPDATE ItensEmitente SET Quantidade = (SELECT d.QtdMovimento FROM ListaDifEstoque() d WHERE d.idItem = ItensEmitente.idItem)
WHERE idItem IN (SELECT idItem FROM ListaDifEstoque())
END
GO
CREATE PROCEDURE PessoasDePara @idPessoaOld bigint, @idEnderecoOld int, @idPessoaNew bigint, @idEnderecoNew int AS
BEGIN
UPDATE Atendimentos SET idPessoa = @idPessoaNew, idEndereco = @idEnderecoNew WHERE idPessoa = @idPessoaOld AND (@idEnderecoOld IS NULL OR idEndereco = @idEnderecoOld)
UPDATE DocumentosFiscais SET idPessoa = @idPessoaNew, idEndereco = @idEnderecoNew WHERE idPessoa = @idPessoaOld AND (@idEnderecoOld IS NULL OR idEndereco = @idEnderecoOld)
UPDATE Titulos SET idPessoa = @idPessoaNew WHERE idPessoa = @idPessoaOld
UPDATE Lancamentos SET idPessoa = @idPessoaNew WHERE idPessoa = @idPessoaOld
UPDATE Cotacoes SET idPessoa = @idPessoaNew WHERE idPessoa = @idPessoaOld
UPDATE PreVendas SET idPessoa = @idPessoaNew, idEndereco = @idEnderecoNew WHERE idPessoa = @idPessoaOld
END
GO
CREATE PROCEDURE TitulosAntecipacaoProcessar @idAntecipacao bigint AS
BEGIN
UPDATE TitulosAntecipacao SET DataProcessamento = GETDATE() WHERE idAntecipacao = @idAntecipacao
UPDATE Titulos SET idAntecipacao = @idAntecipacao, DataBaixa = (SELECT DataProcessamento FROM TitulosAntecipacao WHERE idAntecipacao = @idAntecipacao), TotalPago = Total, Atualizacao = GETDATE()
WHERE idTitulo IN (SELECT idTitulo FROM TitulosAntecipacaoItens WHERE idAntecipacao = @idAntecipacao)
END
GO
CREATE PROCEDURE TitulosAntecipacaoDesfazProcessar @idAntecipacao bigint AS
BEGIN
UPDATE Titulos SET idAntecipacao = NULL, DataBaixa = NULL, TotalPago = 0, Atualizacao = GETDATE() WHERE idAntecipacao = @idAntecipacao
UPDATE TitulosAntecipacao SET DataProcessamento = NULL WHERE idAntecipacao = @idAntecipacao
END
GO
CREATE PROCEDURE TituloPagtoParcial @idTitulo bigint, @TotalInformado decimal(18,4), @Diferenca decimal(18,4) AS
BEGIN
DECLARE @novo bigint
SELECT @novo = (COALESCE(MAX(idTitulo / 10000), 0) + 1) * 10000 + (SELECT idEmitente FROM Titulos WHERE idTitulo = @idTitulo) FROM Titulos
INSERT INTO Titulos(idTitulo, idEmitente, RP, idPessoa, idCentro, idGFinanceiro, idContaPrevista, Emissao, Documento, Vencimento, VencimentoOriginal, Historico, Valor, Total, TotalPago, idTituloRepar, idAtendimento, idDFiscal, Inativo, Cadastro, Atualizacao)
SELECT @novo, idEmitente, RP, idPessoa, idCentro, idGFinanceiro, idContaPrevista, Emissao, Documento, Vencimento, VencimentoOriginal, Historico, @TotalInformado, @TotalInformado, 0, @idTitulo, idAtendimento, idDFiscal, 0, GETDATE(), GETDATE()
FROM Titulos WHERE idTitulo = @idTitulo
UPDATE Titulos SET Valor = @Diferenca, Total = @Diferenca, Juros = 0, Multa = 0, TxCartorio = 0, TxOutras = 0, Desconto = 0, Deducao = 0, Vencimento = CASE WHEN EXISTS(SELECT 1 FROM Configuracoes c WHERE c.idEmitente = Titulos.idEmitente AND c.ManterVenctoOriginal = 1) THEN Vencimento ELSE CAST(GETDATE() AS date) END, Atualizacao = GETDATE() WHERE idTitulo = @idTitulo
SELECT @novo
END
GO
CREATE PROCEDURE LancamentoToTitulo @idLancamento bigint AS
BEGIN
DECLARE @novo bigint, @idEmitente int
SELECT @idEmitente = idEmitente FROM Lancamentos WHERE idLancamento = @idLancamento
SELECT @novo = (COALESCE(MAX(idTitulo / 10000), 0) + 1) * 10000 + @idEmitente FROM Titulos
INSERT INTO Titulos(idTitulo, idEmitente, RP, idPessoa, idCentro, idGFinanceiro, Emissao, Documento, Vencimento, VencimentoOriginal, DataBaixa, Historico, Nominal, NumControle, Valor, Total, TotalPago, idLancamento, idAtendimento, idDFiscal, Inativo, Cadastro, Atualizacao)
SELECT @novo, idEmitente, 'R', idPessoa, idCentro, idGFinanceiro, COALESCE(DataEmissao, DataLancamento), Documento, COALESCE(DataVencimento, DataLancamento), COALESCE(DataVencimento, DataLancamento), COALESCE(DataEmissao, DataLancamento),
Historico, Nominal, NumControle, ABS(Valor), ABS(Valor), ABS(Valor), idLancamento, idAtendimento, idDFiscal, 0, GETDATE(), GETDATE() FROM Lancamentos WHERE idLancamento = @idLancamento
UPDATE Titulos SET RP = 'P' WHERE idTitulo = @novo AND EXISTS(SELECT 1 FROM Lancamentos l JOIN GFinanceiros g ON g.idGFinanceiro = l.idGFinanceiro WHERE l.idLancamento = @idLancamento AND g.Movimentacao <> 'R')
UPDATE Lancamentos SET idTitulo = @novo WHERE idLancamento = @idLancamento
SELECT @novo
END
GO
CREATE PROCEDURE ClonarAtendimento @idAtendimento bigint AS
BEGIN
DECLARE @novo bigint, @idEmitente int
SELECT @idEmitente = idEmitente FROM Atendimentos WHERE idAtendimento = @idAtendimento
SELECT @novo = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos
INSERT INTO Atendimentos(idAtendimento, idEmitente, Tipo, Abertura, Atualizacao, idPessoa, CPFCNPJ, idEndereco, Observacoes, InfoInterna, Identificador1, Identificador2, Identificador3, Identificador4, Identificador5, Frota, Cor, Renavam, Chassi, Prisma, idClasse, TotalP, TotalS, Subtotal, Descontos, Acrescimos)
SELECT @novo, idEmitente, Tipo, GETDATE(), GETDATE(), idPessoa, CPFCNPJ, idEndereco, Observacoes, InfoInterna, Identificador1, Identificador2, Identificador3, Identificador4, Identificador5, Frota, Cor, Renavam, Chassi, Prisma, idClasse, TotalP, TotalS, Subtotal, Descontos, Acrescimos
FROM Atendimentos WHERE idAtendimento = @idAtendimento
INSERT INTO AtendimentosItens(idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, InfoAdicional, Quantidade, ValorUnitario, idAtendente, idTecnico, PrecoMinimo, Tipo, Cancelado, Custo, CustoMedio, Observacoes, Referencia, DescontoTotal, AcrescimoTotal, percDesconto, percAcrescimo, Atualizacao)
SELECT @novo, idAtendimentoItem, idItem, idCodBarras, Descricao, InfoAdicional, Quantidade, ValorUnitario, idAtendente, idTecnico, PrecoMinimo, Tipo, Cancelado, Custo, CustoMedio, Observacoes, Referencia, DescontoTotal, AcrescimoTotal, percDesconto, percAcrescimo, GETDATE()
FROM AtendimentosItens WHERE idAtendimento = @idAtendimento AND ISNULL(Cancelado, 0) = 0
SELECT @novo
END
GO
CREATE PROCEDURE ImportarDAV @idAtendimento bigint AS
BEGIN
DECLARE @novo bigint, @idEmitente int
SELECT @idEmitente = idEmitente FROM Atendimentos WHERE idAtendimento = @idAtendimento
SELECT @novo = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos
INSERT INTO Atendimentos(idAtendimento, idEmitente, Tipo, Abertura, Atualizacao, idPessoa, CPFCNPJ, idEndereco, Observacoes, DAVVinculado, idClasse, TotalP, TotalS, Subtotal, Descontos, Acrescimos)
SELECT @novo, idEmitente, 'VD', GETDATE(), GETDATE(), idPessoa, CPFCNPJ, idEndereco, Observacoes, DAV, idClasse, TotalP, TotalS, Subtotal, Descontos, Acrescimos FROM Atendimentos WHERE idAtendimento = @idAtendimento
INSERT INTO AtendimentosItens(idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, InfoAdicional, Quantidade, ValorUnitario, idAtendente, idTecnico, PrecoMinimo, Tipo, Cancelado, Custo, CustoMedio, Observacoes, Referencia, DescontoTotal, AcrescimoTotal, percDesconto, percAcrescimo, Atualizacao)
SELECT @novo, idAtendimentoItem, idItem, idCodBarras, Descricao, InfoAdicional, Quantidade, ValorUnitario, idAtendente, idTecnico, PrecoMinimo, Tipo, Cancelado, Custo, CustoMedio, Observacoes, Referencia, DescontoTotal, AcrescimoTotal, percDesconto, percAcrescimo, GETDATE()
FROM AtendimentosItens WHERE idAtendimento = @idAtendimento AND ISNULL(Cancelado, 0) = 0
SELECT @novo
END
GO
CREATE PROCEDURE SepararAtendProdServ @idAtendimento bigint AS
BEGIN
DECLARE @novo bigint, @novoP bigint, @idEmitente int
IF EXISTS(SELECT 1 FROM AtendimentosItens WHERE idAtendimento = @idAtendimento AND Tipo = 9) AND EXISTS(SELECT 1 FROM AtendimentosItens WHERE idAtendimento = @idAtendimento AND Tipo <> 9)
BEGIN
SELECT @idEmitente = idEmitente FROM Atendimentos WHERE idAtendimento = @idAtendimento
SELECT @novoP = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos
INSERT INTO Atendimentos(idAtendimento, idEmitente, Tipo, Abertura, Fechamento, Atualizacao, idPessoa, CPFCNPJ, idEndereco, Observacoes, idAtendimentoOrigem, idClasse, idCaixa, idContaCaixa, TotalP)
SELECT @novoP, idEmitente, Tipo, Abertura, Fechamento, GETDATE(), idPessoa, CPFCNPJ, idEndereco, Observacoes, @idAtendimento, idClasse, idCaixa, idContaCaixa, TotalP FROM Atendimentos WHERE idAtendimento = @idAtendimento
SELECT @novo = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos
INSERT INTO Atendimentos(idAtendimento, idEmitente, Tipo, Abertura, Fechamento, Atualizacao, idPessoa, CPFCNPJ, idEndereco, Observacoes, idAtendimentoOrigem, idClasse, idCaixa, idContaCaixa)
SELECT @novo, idEmitente, Tipo, Abertura, Fechamento, GETDATE(), idPessoa, CPFCNPJ, idEndereco, Observacoes, @idAtendimento, idClasse, idCaixa, idContaCaixa FROM Atendimentos WHERE idAtendimento = @idAtendimento
UPDATE AtendimentosItens SET idAtendimento = @novo WHERE idAtendimento = @idAtendimento AND Tipo = 9
UPDATE AtendimentosItensConsumo SET idAtendimento = @novo WHERE idAtendimento = @idAtendimento
UPDATE AtendimentosItens SET idAtendimento = @novoP WHERE idAtendimento = @idAtendimento
UPDATE Atendimentos SET TotalP = 0, TotalS = 0, DataCancelamento = GETDATE(), Atualizacao = GETDATE() WHERE idAtendimento = @idAtendimento
UPDATE Atendimentos SET TotalP = 0, TotalS = (SELECT COALESCE(SUM(Quantidade * ValorUnitario - ISNULL(DescontoTotal, 0) + ISNULL(AcrescimoTotal, 0)), 0) FROM AtendimentosItens WHERE idAtendimento = @novo) WHERE idAtendimento = @novo
END
END
GO
CREATE PROCEDURE PreVendaToAtendimento @idPreVenda bigint, @idAtendimento bigint, @idContaCaixa bigint, @idCaixa bigint, @isDAV bit AS
BEGIN
DECLARE @novo bigint, @idEmitente int, @tipo varchar(2)
SELECT @idEmitente = idEmitente FROM PreVendas WHERE idPreVenda = @idPreVenda
SET @tipo = 'VD'
IF @isDAV = 1 SET @tipo = 'OR'
SET @novo = @idAtendimento
IF @novo IS NULL
BEGIN
SELECT @novo = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos
INSERT INTO Atendimentos(idAtendimento, idEmitente, Tipo, Abertura, Atualizacao, idPessoa, idEndereco, CodPreVenda, idContaCaixa, idCaixa)
SELECT @novo, idEmitente, @tipo, GETDATE(), GETDATE(), idPessoa, idEndereco, Numero, @idContaCaixa, @idCaixa FROM PreVendas WHERE idPreVenda = @idPreVenda
END
INSERT INTO AtendimentosItens(idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, Quantidade, ValorUnitario, idAtendente, Tipo, Cancelado, DescontoTotal, AcrescimoTotal, percDesconto, percAcrescimo, Custo, CustoMedio, Atualizacao)
SELECT @novo, (SELECT COALESCE(MAX(idAtendimentoItem), 0) FROM AtendimentosItens WHERE idAtendimento = @novo) + ROW_NUMBER() OVER(ORDER BY pi.idPreVendaItem), pi.idItem, pi.idCodBarras, pi.Descricao, pi.Quantidade, pi.ValorUnitario, pi.idAtendente, i.Tipo, 0,
pi.DescontoTotal, pi.AcrescimoTotal, pi.percDesconto, pi.percAcrescimo, ie.Custo, ie.CustoMedio, GETDATE()
FROM PreVendasItens pi JOIN PreVendas p ON p.idPreVenda = pi.idPreVenda LEFT JOIN Itens i ON i.idItem = pi.idItem LEFT JOIN ItensEmitente ie ON ie.idItem = pi.idItem AND ie.idEmitente = p.idEmitente
WHERE pi.idPreVenda = @idPreVenda AND ISNULL(pi.Cancelado, 0) = 0
UPDATE Atendimentos SET TotalP = (SELECT COALESCE(SUM(Quantidade * ValorUnitario - ISNULL(DescontoTotal, 0) + ISNULL(AcrescimoTotal, 0)), 0) FROM AtendimentosItens WHERE idAtendimento = @novo AND Tipo <> 9 AND ISNULL(Cancelado, 0) = 0),
TotalS = (SELECT COALESCE(SUM(Quantidade * ValorUnitario - ISNULL(DescontoTotal, 0) + ISNULL(AcrescimoTotal, 0)), 0) FROM AtendimentosItens WHERE idAtendimento = @novo AND Tipo = 9 AND ISNULL(Cancelado, 0) = 0) WHERE idAtendimento = @novo
UPDATE PreVendas SET idAtendimento = @novo, Atualizacao = GETDATE() WHERE idPreVenda = @idPreVenda
SELECT @novo
END
GO
CREATE PROCEDURE RatearValoresNF @idDFiscal bigint, @Valor decimal(18,4), @Local varchar(20) AS
BEGIN
DECLARE @total decimal(18,4)
SELECT @total = COALESCE(SUM(ValorTotal), 0) FROM DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal AND ISNULL(Cancelado, 0) = 0
IF @total > 0
BEGIN
IF @Local = 'FRETE' UPDATE DocumentosFiscaisItens SET Frete = ROUND(@Valor * ValorTotal / @total, 2) WHERE idDFiscal = @idDFiscal AND ISNULL(Cancelado, 0) = 0
ELSE IF @Local = 'SEGURO' UPDATE DocumentosFiscaisItens SET Seguro = ROUND(@Valor * ValorTotal / @total, 2) WHERE idDFiscal = @idDFiscal AND ISNULL(Cancelado, 0) = 0
ELSE IF @Local = 'DESCONTO' UPDATE DocumentosFiscaisItens SET DescontoTotal = ROUND(@Valor * ValorTotal / @total, 2) WHERE idDFiscal = @idDFiscal AND ISNULL(Cancelado, 0) = 0
ELSE UPDATE DocumentosFiscaisItens SET Outros = ROUND(@Valor * ValorTotal / @total, 2) WHERE idDFiscal = @idDFiscal AND ISNULL(Cancelado, 0) = 0
END
END
GO
CREATE PROCEDURE ClonarDocFiscal @idDFiscal bigint, @Numero int, @Serie varchar(5), @cNF varchar(10), @idResponsavel bigint AS
BEGIN
DECLARE @novo bigint, @idEmitente int
SELECT @idEmitente = idEmitente FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal
SELECT @novo = (COALESCE(MAX(idDFiscal / 10000), 0) + 1) * 10000 + @idEmitente FROM DocumentosFiscais
INSERT INTO DocumentosFiscais(idDFiscal, idEmitente, Tipo, Emissao, DataSaida, HoraSaida, idResponsavel, idPessoa, idEndereco, Nome, CPFCNPJ, IE, IndIEDest, IsentoIE, IM, Email, Telefone, Pais, codPais, Logradouro, NumEndereco, Cep, Bairro, Cidade, UF, codUF, Complemento,
cNF, Modelo, Serie, Numero, Natureza, TipoEmissao, TipoOperacao, FormaPagamento, ModFrete, InfoAdicionais, InfoContribuinte, Quantidade, Especie, Marca, Numeracao, Finalidade, Status, Homolog, idDest, IndicPresenca,
idTransportador, idEnderecoTrans, TranspNome, TranspCPFCNPJ, TranspUF, TranspIE, TranspLogradouro, TranspCidade, Acrescimo, Desconto, TotalProdutos, TotalServicos, TotalSeguro, OutrasDespesas, TotalFrete, TotalDesconto, TotalNota, Cadastro, Atualizacao)
SELECT @novo, idEmitente, Tipo, GETDATE(), GETDATE(), HoraSaida, @idResponsavel, idPessoa, idEndereco, Nome, CPFCNPJ, IE, IndIEDest, IsentoIE, IM, Email, Telefone, Pais, codPais, Logradouro, NumEndereco, Cep, Bairro, Cidade, UF, codUF, Complemento,
@cNF, Modelo, @Serie, @Numero, Natureza, TipoEmissao, TipoOperacao, FormaPagamento, ModFrete, InfoAdicionais, InfoContribuinte, Quantidade, Especie, Marca, Numeracao, Finalidade, 'DI', Homolog, idDest, IndicPresenca,
idTransportador, idEnderecoTrans, TranspNome, TranspCPFCNPJ, TranspUF, TranspIE, TranspLogradouro, TranspCidade, Acrescimo, Desconto, TotalProdutos, TotalServicos, TotalSeguro, OutrasDespesas, TotalFrete, TotalDesconto, TotalNota, GETDATE(), GETDATE()
FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal
INSERT INTO DocumentosFiscaisItens(idDFiscal, idDFiscalItem, Tipo, idItem, idCodBarras, Referencia, idPessoa, idTecnico, Descricao, InfoAdicional, NCM, CEST, CFOP, Custo, CustoMedio, EANComercial, UnidComercial, QtdeComercial, VUnitComercial,
EANTributavel, UnidTributavel, QtdeTributavel, VUnitTributavel, ValorTotal, Frete, Seguro, DescontoTotal, AcrescimoTotal, Outros, CompoeTotalNF, Cancelado, Atualizacao)
SELECT @novo, idDFiscalItem, Tipo, idItem, idCodBarras, Referencia, idPessoa, idTecnico, Descricao, InfoAdicional, NCM, CEST, CFOP, Custo, CustoMedio, EANComercial, UnidComercial, QtdeComercial, VUnitComercial,
EANTributavel, UnidTributavel, QtdeTributavel, VUnitTributavel, ValorTotal, Frete, Seguro, DescontoTotal, AcrescimoTotal, Outros, CompoeTotalNF, Cancelado, GETDATE()
FROM DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal
SELECT @novo
END
GO
