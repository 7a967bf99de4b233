/*
 * Saves and loads the store settings kept in the Configuracoes table, using SQL written out by
 * hand on connections that are opened fresh for each call. Incluir and Alterar write the settings
 * row inside a local transaction, commit it and close the connection. Only then do they pass the
 * nested tax, quick-sale and, for Alterar, NFS-e models to their own DAL classes, which receive
 * the conexao field. Exibir runs the other way: it makes sure Modelos.Util.EmitentePadrao is
 * loaded, reads the joined settings row into a new model, then fills the nested configurations
 * keyed by that emitter. AlterarLicenca and AlterarCaminhoOrigemBackup each update one column and
 * refresh the shared Modelos.Util cache after their commit, while ConsultarPessoaCloud reads from
 * a separate customer database.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;

namespace GENOMA.DAL
{
    /// <summary>
    /// Reads and writes the store settings held in Configuracoes, and loads or saves the related
    /// tax, quick-sale, NFC-e and NFS-e settings through their own DAL classes.
    /// </summary>
    public class DALConfiguracoes : DAL.Base.Classes.DataAccessBaseDB<Modelos.Configuracoes>
    {
        /// <summary>
        /// Starts as the shared Modelos.Util.conexao and is replaced when a connection is passed
        /// in. It is only handed to the helper DAL classes. The SQL in this class opens its own
        /// connections from Dados.StringDeConexao or StringDeConexao.
        /// </summary>
        private Modelos.Conexoes conexao = Modelos.Util.conexao;

        /// <summary>
        /// Leaves conexao holding the value Modelos.Util.conexao had when this object was built.
        /// The field initializer copies it once, so a later reassignment of Modelos.Util.conexao
        /// does not reach an instance that already exists.
        /// </summary>
        public DALConfiguracoes()
            : base()
        {
        }

        /// <summary>
        /// Sends the given connection to the base class and also keeps it for the helper DALs that
        /// are built with conexao in Incluir, Alterar and Exibir. There is no fallback, so passing
        /// null replaces the shared default with null.
        /// </summary>
        public DALConfiguracoes(Modelos.Conexoes conexao)
            : base(conexao)
        {
            // This assignment runs after the field initializer, so it overwrites the shared
            // Modelos.Util.conexao value the field started with.
            this.conexao = conexao;
        }

        /// <summary>
        /// Inserts one settings row. The related tax and quick-sale settings are saved only after
        /// this row has been committed and its connection closed. If one of those later saves
        /// fails, the settings row stays saved.
        /// </summary>
        public void Incluir(Modelos.Configuracoes configuracao)
        {
            // A new connection is built from Dados.StringDeConexao on every call. The conexao
            // field plays no part in the INSERT itself, so a connection passed to the constructor
            // does not change which database receives this row.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // If the connection cannot be opened, it is disposed and the error is rethrown as a
            // plain Exception carrying only the message. Callers therefore never see a
            // SqlException from this method.
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            // The column list and the VALUES list are paired by position, not by name: the Nth
            // column receives the Nth value. Adding a column therefore means adding it to both
            // lists at the same place and adding a matching parameter further down.
            StringBuilder objSqlCmd = new StringBuilder();
            // CaminhoOrigemBackup, Licenca and UltDataCalcJuros are not in this column list, so a
            // new row gets whatever the table supplies for them. The first two are written later
            // by AlterarCaminhoOrigemBackup and AlterarLicenca.
            objSqlCmd.AppendLine("INSERT INTO Configuracoes(");
            objSqlCmd.AppendLine("  idEmitente,");
            objSqlCmd.AppendLine("  Juros,");
            objSqlCmd.AppendLine("  Multa,");
            objSqlCmd.AppendLine("  Tolerancia,");
            objSqlCmd.AppendLine("  UltDataInventario,");
            objSqlCmd.AppendLine("  Cheque,");
            objSqlCmd.AppendLine("  cCredito,");
            objSqlCmd.AppendLine("  cDebito,");
            objSqlCmd.AppendLine("  DevolveChequeIdGfinanceiro,");
            objSqlCmd.AppendLine("  MultiplosAtendimentos,");
            objSqlCmd.AppendLine("  MultiplosAtendentes,");
            objSqlCmd.AppendLine("  TecnicoParticipaProdutos,");
            objSqlCmd.AppendLine("  TituloIdent1,");
            objSqlCmd.AppendLine("  TituloIdent2,");
            objSqlCmd.AppendLine("  TituloIdent3,");
            objSqlCmd.AppendLine("  TituloIdent4,");
            objSqlCmd.AppendLine("  TituloIdent5,");
            objSqlCmd.AppendLine("  EstoqueNegativo,");
            objSqlCmd.AppendLine("  EstoqueNegativoAtend,");
            objSqlCmd.AppendLine("  EstoqueNegativoOrcam,");
            objSqlCmd.AppendLine("  EstoqueNegativoDFiscal,");
            objSqlCmd.AppendLine("  EstoqueUsoConsumo,");
            objSqlCmd.AppendLine("  xAlertSemEstoq,");
            objSqlCmd.AppendLine("  ecfMsgPromocional,");
            objSqlCmd.AppendLine("  ecfNotaFiscalPaulista,");
            objSqlCmd.AppendLine("  ecfChavePrivada,");
            objSqlCmd.AppendLine("  ecfChavePublica,");
            objSqlCmd.AppendLine("  ecfExpoente,");
            objSqlCmd.AppendLine("  ecfConsultarChequeTef,");
            objSqlCmd.AppendLine("  ecfIndiceRecNaoFiscal,");
            objSqlCmd.AppendLine("  ecfBalancaQuantidade,");
            objSqlCmd.AppendLine("  ecfGavetaDinheiro,");
            objSqlCmd.AppendLine("  ecfUsarTef,");
            objSqlCmd.AppendLine("  QtdParcMaxima,");
            objSqlCmd.AppendLine("  ValorMinParcela,");
            objSqlCmd.AppendLine("  evitarCentavos,");
            objSqlCmd.AppendLine("  idConsumidor,");
            objSqlCmd.AppendLine("  idGFinanceiroPIX,");  
            objSqlCmd.AppendLine("  idGFinanceiroDinheiro,");
            objSqlCmd.AppendLine("  idGFinanceiroCheque,");
            objSqlCmd.AppendLine("  idGFinanceiroCartao,");
            objSqlCmd.AppendLine("  idGFinanceiroCarteira,");
            objSqlCmd.AppendLine("  idGFinanceiroPagFornec,");
            objSqlCmd.AppendLine("  idGFinanceiroDevolvVenda,");
            objSqlCmd.AppendLine("  idGFinanceiroCredito,");
            objSqlCmd.AppendLine("  idContaCaixaPadrao,");
            objSqlCmd.AppendLine("  Gerenciadora,");
            objSqlCmd.AppendLine("  usaComprovanteCarteira,");
            objSqlCmd.AppendLine("  MensagemComprovanteCarteira,");
            objSqlCmd.AppendLine("  EstruturaComprovanteCarteira,");
            objSqlCmd.AppendLine("  TipoAtendimento,");
            objSqlCmd.AppendLine("  TipoDAVPadrao,");
            objSqlCmd.AppendLine("  ORReservaEstoque,");
            objSqlCmd.AppendLine("  ecfImprimeDAV,");
            objSqlCmd.AppendLine("  idVersao,");
            objSqlCmd.AppendLine("  UsaECF,");
            objSqlCmd.AppendLine("  UsaNFSe,");
            objSqlCmd.AppendLine("  ApiNFSe,");
            objSqlCmd.AppendLine("  NFSeNacional,");
            objSqlCmd.AppendLine("  AliqISS_Mun_Incid,");
            objSqlCmd.AppendLine("  AliqISS_Mun_Incid_Ret,");
            objSqlCmd.AppendLine("  DescServ_QtdeUnit,");
            objSqlCmd.AppendLine("  UsaNFe,");
            objSqlCmd.AppendLine("  NFRefServicos,");
            objSqlCmd.AppendLine("  CFOP_DE_Transf,");
            objSqlCmd.AppendLine("  CFOP_FE_Transf,");
            objSqlCmd.AppendLine("  CFOP_DE_Transf_Entrada,");
            objSqlCmd.AppendLine("  CFOP_FE_Transf_Entrada,");
            objSqlCmd.AppendLine("  Transf_Atualiza_Custos,");
            objSqlCmd.AppendLine("  Transf_Zera_Tributos,");
            objSqlCmd.AppendLine("  CFOP_ConsumoInterno,");
            objSqlCmd.AppendLine("  CFOP_DE_Devol,");
            objSqlCmd.AppendLine("  CFOP_FE_Devol,");
            objSqlCmd.AppendLine("  CFOP_EX_Devol,");
            objSqlCmd.AppendLine("  CFOP_DE_Devol_Entrada,");
            objSqlCmd.AppendLine("  CFOP_FE_Devol_Entrada,");
            objSqlCmd.AppendLine("  CFOP_EX_Devol_Entrada,");
            objSqlCmd.AppendLine("  SolSenhaUltAtend,");
            objSqlCmd.AppendLine("  DiasUltAtend,");
            objSqlCmd.AppendLine("  PermiteDadosIncompletos,");
            objSqlCmd.AppendLine("  SolSenhaAtendTitulosVencidos,");
            objSqlCmd.AppendLine("  QtdDiasVencido,");
            objSqlCmd.AppendLine("  AutoInfoAtendimentos,");
            objSqlCmd.AppendLine("  PrestaServico,");
            objSqlCmd.AppendLine("  AutoCentro,");
            objSqlCmd.AppendLine("  UsaConsultaPlaca,");
            objSqlCmd.AppendLine("  idGFinanceiroTituloTxCartorio,");
            objSqlCmd.AppendLine("  idGFinanceiroTituloTxOutras,");
            objSqlCmd.AppendLine("  idGFinanceiroTituloTxCartorio_Desp,");
            objSqlCmd.AppendLine("  idGFinanceiroTituloTxOutras_Desp,");
            objSqlCmd.AppendLine("  idGFinanceiroTituloDeducao,");
            objSqlCmd.AppendLine("  SincronizarSupSan,");
            objSqlCmd.AppendLine("  idGFinanceiroSuprimento,");
            objSqlCmd.AppendLine("  idGFinanceiroSangria,");
            objSqlCmd.AppendLine("  TransfSangria,");
            objSqlCmd.AppendLine("  idContaTransfSangria,");
            objSqlCmd.AppendLine("  OcultarAcrescimo,");
            objSqlCmd.AppendLine("  OcultarDesconto,");
            objSqlCmd.AppendLine("  ZerarAcrescimo,");
            objSqlCmd.AppendLine("  ZerarDesconto,");
            objSqlCmd.AppendLine("  PercentualISSQN,");
            objSqlCmd.AppendLine("  RelatDiasAtendimentos,");
            objSqlCmd.AppendLine("  RelatDiasLancamentos,");
            objSqlCmd.AppendLine("  RelatDiasDocFiscais,");
            objSqlCmd.AppendLine("  AlterarValUnit,");
            objSqlCmd.AppendLine("  ExigirFormaPagto,");
            objSqlCmd.AppendLine("  FormaPagtoBloqTitVenc,");
            objSqlCmd.AppendLine("  AtendParcial,");
            objSqlCmd.AppendLine("  AtendFontSize,");
            objSqlCmd.AppendLine("  AtendImpNCM,");
            objSqlCmd.AppendLine("  AtendImpMarca,");
            objSqlCmd.AppendLine("  AtendPrimColItens,");
            objSqlCmd.AppendLine("  NFeAutoEmail,");
            objSqlCmd.AppendLine("  AtendAlertDias,");
            objSqlCmd.AppendLine("  ExigirInfTecnico,");
            objSqlCmd.AppendLine("  GarantiaGeraFinanc,");
            objSqlCmd.AppendLine("  xAtendFlutuante,");
            objSqlCmd.AppendLine("  xLinhaAssin,");
            objSqlCmd.AppendLine("  AtendSoClientes,");
            objSqlCmd.AppendLine("  AtendUsaClassif,");
            objSqlCmd.AppendLine("  AtendDescServ,");
            objSqlCmd.AppendLine("  AtivItemComEstoq,");
            objSqlCmd.AppendLine("  InativItemSemEstoq,");
            objSqlCmd.AppendLine("  CliConAutomatico,");
            objSqlCmd.AppendLine("  AtendSize,");
            objSqlCmd.AppendLine("  TipoCustoNegociacao,");
            objSqlCmd.AppendLine("  ItemDescricaoDuplicada,");
            objSqlCmd.AppendLine("  PreencherBolNumDocNFe,");
            objSqlCmd.AppendLine("  ItemInexistOR,");
            objSqlCmd.AppendLine("  ORSeparado,");
            objSqlCmd.AppendLine("  ManterVenctoOriginal,");
            objSqlCmd.AppendLine("  xPDVFullScreen,");
            objSqlCmd.AppendLine("  BoletosChecked,");
            objSqlCmd.AppendLine("  VisAtendUser,");
            objSqlCmd.AppendLine("  AlterAtend,");
            objSqlCmd.AppendLine("  AutorizaTitulo,");
            objSqlCmd.AppendLine("  ConfItens,");
            objSqlCmd.AppendLine("  PossuiBalanca,");
            objSqlCmd.AppendLine("  AtendSemItens,");
            objSqlCmd.AppendLine("  xInsNFFornecDifCNPJIE,");
            objSqlCmd.AppendLine("  xImpQtdEstoque,");
            objSqlCmd.AppendLine("  xLancDifAuto,");
            objSqlCmd.AppendLine("  TipoEntregaPadrao,");
            objSqlCmd.AppendLine("  OcultarDebitoCredito,");
            objSqlCmd.AppendLine("  xRegistrarEntrega,");
            objSqlCmd.AppendLine("  xInfoPagtos,");
            objSqlCmd.AppendLine("  xExibirCodBarraConfItens,");
            objSqlCmd.AppendLine("  xNFCeERP,");
            objSqlCmd.AppendLine("  xImpAtendAuto,");
            objSqlCmd.AppendLine("  CodigoAtivacaoSAT,");
            objSqlCmd.AppendLine("  xNFEntradaDisponibilizar,");
            objSqlCmd.AppendLine("  xNFEntradaConcluirGravar,");
            objSqlCmd.AppendLine("  xZerarCreditosNFEntrada,");
            objSqlCmd.AppendLine("  xValidarCNPJBase,");
            // This parenthesis ends the column list. xOperacaoInterna is the last column, so its
            // value must also be the last entry in VALUES, which keeps both lists the same length.
            objSqlCmd.AppendLine("  xOperacaoInterna)");
            // From here on, values appear in column order. Each one is a named parameter except
            // the inventory date, which the server fills in the fifth position.
            objSqlCmd.AppendLine("VALUES(");
            objSqlCmd.AppendLine("  @idEmitente,");
            objSqlCmd.AppendLine("  @Juros,");
            objSqlCmd.AppendLine("  @Multa,");
            objSqlCmd.AppendLine("  @Tolerancia,");
            // The inventory date is not taken from the model. It is always set to the database
            // server's current time when the row is created.
            objSqlCmd.AppendLine("  getdate(),");
            objSqlCmd.AppendLine("  @Cheque,");
            objSqlCmd.AppendLine("  @cCredito,");
            objSqlCmd.AppendLine("  @cDebito,");
            objSqlCmd.AppendLine("  @DevolveChequeIdGfinanceiro,");
            objSqlCmd.AppendLine("  @MultiplosAtendimentos,");
            objSqlCmd.AppendLine("  @MultiplosAtendentes,");
            objSqlCmd.AppendLine("  @TecnicoParticipaProdutos,");
            objSqlCmd.AppendLine("  @TituloIdent1,");
            objSqlCmd.AppendLine("  @TituloIdent2,");
            objSqlCmd.AppendLine("  @TituloIdent3,");
            objSqlCmd.AppendLine("  @TituloIdent4,");
            objSqlCmd.AppendLine("  @TituloIdent5,");
            objSqlCmd.AppendLine("  @EstoqueNegativo,");
            objSqlCmd.AppendLine("  @EstoqueNegativoAtend,");
            objSqlCmd.AppendLine("  @EstoqueNegativoOrcam,");
            objSqlCmd.AppendLine("  @EstoqueNegativoDFiscal,");
            objSqlCmd.AppendLine("  @EstoqueUsoConsumo,");
            objSqlCmd.AppendLine("  @xAlertSemEstoq,");
            objSqlCmd.AppendLine("  @ecfMsgPromocional,");
            objSqlCmd.AppendLine("  @ecfNotaFiscalPaulista,");
            objSqlCmd.AppendLine("  @ecfChavePrivada,");
            objSqlCmd.AppendLine("  @ecfChavePublica,");
            objSqlCmd.AppendLine("  @ecfExpoente,");
            objSqlCmd.AppendLine("  @ecfConsultarChequeTef,");
            objSqlCmd.AppendLine("  @ecfIndiceRecNaoFiscal,");
            objSqlCmd.AppendLine("  @ecfBalancaQuantidade,");
            objSqlCmd.AppendLine("  @ecfGavetaDinheiro,");
            objSqlCmd.AppendLine("  @ecfUsarTef,");
            objSqlCmd.AppendLine("  @QtdParcMaxima,");
            objSqlCmd.AppendLine("  @ValorMinParcela,");
            objSqlCmd.AppendLine("  @evitarCentavos,");
            objSqlCmd.AppendLine("  @idConsumidor,");
            objSqlCmd.AppendLine("  @idGFinanceiroPIX,");
            objSqlCmd.AppendLine("  @idGFinanceiroDinheiro,");
            objSqlCmd.AppendLine("  @idGFinanceiroCheque,");
            objSqlCmd.AppendLine("  @idGFinanceiroCartao,");
            objSqlCmd.AppendLine("  @idGFinanceiroCarteira,");
            objSqlCmd.AppendLine("  @idGFinanceiroPagFornec,");
            objSqlCmd.AppendLine("  @idGFinanceiroDevolvVenda,");
            objSqlCmd.AppendLine("  @idGFinanceiroCredito,");
            objSqlCmd.AppendLine("  @idContaCaixaPadrao,");
            objSqlCmd.AppendLine("  @Gerenciadora,");
            objSqlCmd.AppendLine("  @usaComprovanteCarteira,");
            objSqlCmd.AppendLine("  @MensagemComprovanteCarteira,");
            objSqlCmd.AppendLine("  @EstruturaComprovanteCarteira,");
            objSqlCmd.AppendLine("  @TipoAtendimento,");
            objSqlCmd.AppendLine("  @TipoDAVPadrao,");
            objSqlCmd.AppendLine("  @ORReservaEstoque,");
            objSqlCmd.AppendLine("  @ecfImprimeDAV,");
            objSqlCmd.AppendLine("  @idVersao,");
            objSqlCmd.AppendLine("  @UsaECF,");
            objSqlCmd.AppendLine("  @UsaNFSe,");
            objSqlCmd.AppendLine("  @ApiNFSe,");
            objSqlCmd.AppendLine("  @NFSeNacional,");
            objSqlCmd.AppendLine("  @AliqISS_Mun_Incid,");
            objSqlCmd.AppendLine("  @AliqISS_Mun_Incid_Ret,");
            objSqlCmd.AppendLine("  @DescServ_QtdeUnit,");
            objSqlCmd.AppendLine("  @UsaNFe,");
            objSqlCmd.AppendLine("  @NFRefServicos,");
            objSqlCmd.AppendLine("  @CFOP_DE_Transf,");
            objSqlCmd.AppendLine("  @CFOP_FE_Transf,");
            objSqlCmd.AppendLine("  @CFOP_DE_Transf_Entrada,");
            objSqlCmd.AppendLine("  @CFOP_FE_Transf_Entrada,");
            objSqlCmd.AppendLine("  @Transf_Atualiza_Custos,");
            objSqlCmd.AppendLine("  @Transf_Zera_Tributos,");
            objSqlCmd.AppendLine("  @CFOP_ConsumoInterno,");
            objSqlCmd.AppendLine("  @CFOP_DE_Devol,");
            objSqlCmd.AppendLine("  @CFOP_FE_Devol,");
            objSqlCmd.AppendLine("  @CFOP_EX_Devol,");
            objSqlCmd.AppendLine("  @CFOP_DE_Devol_Entrada,");
            objSqlCmd.AppendLine("  @CFOP_FE_Devol_Entrada,");
            objSqlCmd.AppendLine("  @CFOP_EX_Devol_Entrada,");
            objSqlCmd.AppendLine("  @SolSenhaUltAtend,");
            objSqlCmd.AppendLine("  @DiasUltAtend,");
            objSqlCmd.AppendLine("  @PermiteDadosIncompletos,");
            objSqlCmd.AppendLine("  @SolSenhaAtendTitulosVencidos,");
            objSqlCmd.AppendLine("  @QtdDiasVencido,");
            objSqlCmd.AppendLine("  @AutoInfoAtendimentos,");
            objSqlCmd.AppendLine("  @PrestaServico,");
            objSqlCmd.AppendLine("  @AutoCentro,");
            objSqlCmd.AppendLine("  @UsaConsultaPlaca,");
            objSqlCmd.AppendLine("  @idGFinanceiroTituloTxCartorio,");
            objSqlCmd.AppendLine("  @idGFinanceiroTituloTxOutras,");
            objSqlCmd.AppendLine("  @idGFinanceiroTituloTxCartorio_Desp,");
            objSqlCmd.AppendLine("  @idGFinanceiroTituloTxOutras_Desp,");
            objSqlCmd.AppendLine("  @idGFinanceiroTituloDeducao,");
            objSqlCmd.AppendLine("  @SincronizarSupSan,");
            objSqlCmd.AppendLine("  @idGFinanceiroSuprimento,");
            objSqlCmd.AppendLine("  @idGFinanceiroSangria,");
            objSqlCmd.AppendLine("  @TransfSangria,");
            objSqlCmd.AppendLine("  @idContaTransfSangria,");
            objSqlCmd.AppendLine("  @OcultarAcrescimo,");
            objSqlCmd.AppendLine("  @OcultarDesconto,");
            objSqlCmd.AppendLine("  @ZerarAcrescimo,");
            objSqlCmd.AppendLine("  @ZerarDesconto,");
            objSqlCmd.AppendLine("  @PercentualISSQN,");
            objSqlCmd.AppendLine("  @RelatDiasAtendimentos,");
            objSqlCmd.AppendLine("  @RelatDiasLancamentos,");
            objSqlCmd.AppendLine("  @RelatDiasDocFiscais,");
            objSqlCmd.AppendLine("  @AlterarValUnit,");
            objSqlCmd.AppendLine("  @ExigirFormaPagto,");
            objSqlCmd.AppendLine("  @FormaPagtoBloqTitVenc,");
            objSqlCmd.AppendLine("  @AtendParcial,");
            objSqlCmd.AppendLine("  @AtendFontSize,");
            objSqlCmd.AppendLine("  @AtendImpNCM,");
            objSqlCmd.AppendLine("  @AtendImpMarca,");
            objSqlCmd.AppendLine("  @AtendPrimColItens,");
            objSqlCmd.AppendLine("  @NFeAutoEmail,");
            objSqlCmd.AppendLine("  @AtendAlertDias,");
            objSqlCmd.AppendLine("  @ExigirInfTecnico,");
            objSqlCmd.AppendLine("  @GarantiaGeraFinanc,");
            objSqlCmd.AppendLine("  @xAtendFlutuante,");
            objSqlCmd.AppendLine("  @xLinhaAssin,");
            objSqlCmd.AppendLine("  @AtendSoClientes,");
            objSqlCmd.AppendLine("  @AtendUsaClassif,");
            objSqlCmd.AppendLine("  @AtendDescServ,");
            objSqlCmd.AppendLine("  @AtivItemComEstoq,");
            objSqlCmd.AppendLine("  @InativItemSemEstoq,");
            objSqlCmd.AppendLine("  @CliConAutomatico,");
            objSqlCmd.AppendLine("  @AtendSize,");
            objSqlCmd.AppendLine("  @TipoCustoNegociacao,");
            objSqlCmd.AppendLine("  @ItemDescricaoDuplicada,");
            objSqlCmd.AppendLine("  @PreencherBolNumDocNFe,");
            objSqlCmd.AppendLine("  @ItemInexistOR,");
            objSqlCmd.AppendLine("  @ORSeparado,");
            objSqlCmd.AppendLine("  @ManterVenctoOriginal,");
            objSqlCmd.AppendLine("  @xPDVFullScreen,");
            objSqlCmd.AppendLine("  @BoletosChecked,");
            objSqlCmd.AppendLine("  @VisAtendUser,");
            objSqlCmd.AppendLine("  @AlterAtend,");
            objSqlCmd.AppendLine("  @AutorizaTitulo,");
            objSqlCmd.AppendLine("  @ConfItens,");
            objSqlCmd.AppendLine("  @PossuiBalanca,");
            objSqlCmd.AppendLine("  @AtendSemItens,");
            objSqlCmd.AppendLine("  @xInsNFFornecDifCNPJIE,");
            objSqlCmd.AppendLine("  @xImpQtdEstoque,");
            objSqlCmd.AppendLine("  @xLancDifAuto,");
            objSqlCmd.AppendLine("  @TipoEntregaPadrao,");
            objSqlCmd.AppendLine("  @OcultarDebitoCredito,");
            objSqlCmd.AppendLine("  @xRegistrarEntrega,");
            objSqlCmd.AppendLine("  @xInfoPagtos,");
            objSqlCmd.AppendLine("  @xExibirCodBarraConfItens,");
            objSqlCmd.AppendLine("  @xNFCeERP,");
            objSqlCmd.AppendLine("  @xImpAtendAuto,");
            objSqlCmd.AppendLine("  @CodigoAtivacaoSAT,");
            objSqlCmd.AppendLine("  @xNFEntradaDisponibilizar,");
            objSqlCmd.AppendLine("  @xNFEntradaConcluirGravar,");
            objSqlCmd.AppendLine("  @xZerarCreditosNFEntrada,");
            objSqlCmd.AppendLine("  @xValidarCNPJBase,");
            // The parenthesis closes the VALUES list. A new value must go before it, with a
            // trailing comma added to the line above, or the statement will not parse.
            objSqlCmd.AppendLine("  @xOperacaoInterna)");

            // The command holds a single INSERT, so the transaction only matters for the rollback
            // on failure.
            SqlTransaction trans = conn.BeginTransaction();

            // The command is created on the same connection and must have its Transaction set.
            // While a local transaction is pending on the connection, SqlClient refuses to run any
            // command that is not enlisted in it.
            SqlCommand objSqlComando = conn.CreateCommand();
            objSqlComando.Transaction = trans;
            // Parameters are bound by name, so the AddWithValue calls below do not have to follow
            // the column order. Only the @names have to match the ones in the text.
            objSqlComando.CommandText = objSqlCmd.ToString();
            // idEmitente is sent as it is, with no zero check, unlike the optional ids below.
            // Exibir reads it with a plain Convert.ToInt32, so it must not end up NULL.
            objSqlComando.Parameters.AddWithValue("@idEmitente", configuracao.idEmitente);
            // Juros, Multa and Tolerancia are written unchanged, with no NULL mapping. Exibir
            // reads them with Convert.ToDecimal and Convert.ToInt16 and no NULL check.
            objSqlComando.Parameters.AddWithValue("@Juros", configuracao.Juros);
            objSqlComando.Parameters.AddWithValue("@Multa", configuracao.Multa);
            objSqlComando.Parameters.AddWithValue("@Tolerancia", configuracao.Tolerancia);
            // Cheque, cCredito and cDebito go in as the model holds them. Exibir reads each one
            // back with Convert.ToInt16 and no NULL check, so a row must always carry a value for
            // them.
            objSqlComando.Parameters.AddWithValue("@Cheque", configuracao.Cheque);
            objSqlComando.Parameters.AddWithValue("@cCredito", configuracao.cCredito);
            objSqlComando.Parameters.AddWithValue("@cDebito", configuracao.cDebito);
            // Ids of zero or less are saved as NULL. Exibir reads NULL back as 0, so 0 means "not
            // set" when saving and when loading.
            if (configuracao.DevolveChequeidGFinanceiro > 0)
                objSqlComando.Parameters.AddWithValue("@DevolveChequeIdGfinanceiro", configuracao.DevolveChequeidGFinanceiro);
            else
                objSqlComando.Parameters.AddWithValue("@DevolveChequeIdGfinanceiro", DBNull.Value);
            // These three flags are passed as bool, so AddWithValue types them as bit. Alterar
            // passes the same three as bool as well.
            objSqlComando.Parameters.AddWithValue("@MultiplosAtendimentos", configuracao.MultiplosAtendimentos);
            objSqlComando.Parameters.AddWithValue("@MultiplosAtendentes", configuracao.MultiplosAtendentes);
            objSqlComando.Parameters.AddWithValue("@TecnicoParticipaProdutos", configuracao.TecnicoParticipaProdutos);
            // The five identification titles are fixed by the AutoCentro flag and are never taken
            // from the model. Vehicle labels are used when the flag is on, and equipment labels
            // when it is off. Alterar writes the same values, so switching the flag relabels the
            // titles on the next save.
            if (configuracao.autoCentro)
            {
                // These are the vehicle labels. The five strings go straight into TituloIdent1 to
                // TituloIdent5, whatever the model holds for those titles.
                objSqlComando.Parameters.AddWithValue("@TituloIdent1", "Placa");
                objSqlComando.Parameters.AddWithValue("@TituloIdent2", "Marca");
                objSqlComando.Parameters.AddWithValue("@TituloIdent3", "Modelo");
                objSqlComando.Parameters.AddWithValue("@TituloIdent4", "Ano");
                objSqlComando.Parameters.AddWithValue("@TituloIdent5", "Km");
            }
            else
            {
                // These are the equipment labels. Only the first, fourth and fifth titles differ
                // from the vehicle set; Marca and Modelo are shared by both.
                objSqlComando.Parameters.AddWithValue("@TituloIdent1", "Nº de série");
                objSqlComando.Parameters.AddWithValue("@TituloIdent2", "Marca");
                objSqlComando.Parameters.AddWithValue("@TituloIdent3", "Modelo");
                objSqlComando.Parameters.AddWithValue("@TituloIdent4", "Cor");
                objSqlComando.Parameters.AddWithValue("@TituloIdent5", "Tipo");
            }
            // The stock flags are saved as bool here. Only Alterar follows its save with
            // DALItens.AtivarInativar, so creating the settings does not re-run item activation.
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativo", configuracao.EstoqueNegativo);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoAtend", configuracao.EstoqueNegativoAtend);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoOrcam", configuracao.EstoqueNegativoOrcam);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoDFiscal", configuracao.EstoqueNegativoDFiscal);
            objSqlComando.Parameters.AddWithValue("@EstoqueUsoConsumo", configuracao.EstoqueUsoConsumo);
            objSqlComando.Parameters.AddWithValue("@xAlertSemEstoq", configuracao.xAlertSemEstoq);
            // A null message is stored as NULL. An empty string is stored as an empty string.
            if (configuracao.ecfMsgPromocional != null)
                objSqlComando.Parameters.AddWithValue("@ecfMsgPromocional", configuracao.ecfMsgPromocional);
            else
                objSqlComando.Parameters.AddWithValue("@ecfMsgPromocional", DBNull.Value);
            // ecfNotaFiscalPaulista is written from the model as bool. Exibir maps a NULL in this
            // column to false.
            objSqlComando.Parameters.AddWithValue("@ecfNotaFiscalPaulista", configuracao.ecfNotaFiscalPaulista);
            // Both keys follow the same null-only rule as the promotional message: a null
            // reference becomes NULL and an empty string stays empty. Exibir maps NULL back to
            // null, so both forms survive a save followed by a load.
            if (configuracao.ecfChavePrivada != null)
                objSqlComando.Parameters.AddWithValue("@ecfChavePrivada", configuracao.ecfChavePrivada);
            else
                objSqlComando.Parameters.AddWithValue("@ecfChavePrivada", DBNull.Value);
            if (configuracao.ecfChavePublica != null)
                objSqlComando.Parameters.AddWithValue("@ecfChavePublica", configuracao.ecfChavePublica);
            else
                objSqlComando.Parameters.AddWithValue("@ecfChavePublica", DBNull.Value);
            // An exponent or receipt index of zero or less is saved as NULL, and Exibir turns NULL
            // back into 0.
            if (configuracao.ecfExpoente > 0)
                objSqlComando.Parameters.AddWithValue("@ecfExpoente", configuracao.ecfExpoente);
            else
                objSqlComando.Parameters.AddWithValue("@ecfExpoente", DBNull.Value);
            // ecfConsultarChequeTef and the other ecf flags saved as bool all load back as false
            // when their column is NULL.
            objSqlComando.Parameters.AddWithValue("@ecfConsultarChequeTef", configuracao.ecfConsultarChequeTef);
            if (configuracao.ecfIndiceRecNaoFiscal > 0)
                objSqlComando.Parameters.AddWithValue("@ecfIndiceRecNaoFiscal", configuracao.ecfIndiceRecNaoFiscal);
            else
                objSqlComando.Parameters.AddWithValue("@ecfIndiceRecNaoFiscal", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@ecfBalancaQuantidade", configuracao.ecfBalancaQuantidade);
            objSqlComando.Parameters.AddWithValue("@ecfGavetaDinheiro", configuracao.ecfGavetaDinheiro);
            objSqlComando.Parameters.AddWithValue("@ecfUsarTef", configuracao.ecfUsarTef);
            // A zero limit is saved as NULL, meaning no maximum number of instalments and no
            // minimum instalment value.
            if (configuracao.QtdParcMaxima > 0)
                objSqlComando.Parameters.AddWithValue("@QtdParcMaxima", configuracao.QtdParcMaxima);
            else
                objSqlComando.Parameters.AddWithValue("@QtdParcMaxima", DBNull.Value);
            // For example, a minimum instalment of 0.00, or any negative amount, is stored as NULL
            // and loads back as 0. A value of 25.50 is stored and loaded as 25.50.
            if (configuracao.ValorMinParcela > 0)
                objSqlComando.Parameters.AddWithValue("@ValorMinParcela", configuracao.ValorMinParcela);
            else
                objSqlComando.Parameters.AddWithValue("@ValorMinParcela", DBNull.Value);
            // evitarCentavos is converted to 1 or 0 rather than passed as bool. Exibir treats a
            // NULL in this column as false.
            objSqlComando.Parameters.AddWithValue("@evitarCentavos", configuracao.evitarCentavos ? 1 : 0);
            // Storing NULL for a missing consumer matches Exibir, which looks up Consumidor
            // through DALPessoas only when idConsumidor is above 0 after loading.
            if (configuracao.idConsumidor > 0)
                objSqlComando.Parameters.AddWithValue("@idConsumidor", configuracao.idConsumidor);
            else
                objSqlComando.Parameters.AddWithValue("@idConsumidor", DBNull.Value);
            // The financial-group ids from PIX down to Credito all follow the zero-means-NULL
            // rule. A negative id such as -1 also takes the else branch, is stored as NULL and
            // loads back as 0, not -1.
            if (configuracao.idGFinanceiroPIX > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPIX", configuracao.idGFinanceiroPIX);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPIX", DBNull.Value);
            if (configuracao.idGFinanceiroDinheiro > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDinheiro", configuracao.idGFinanceiroDinheiro);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDinheiro", DBNull.Value);
            if (configuracao.idGFinanceiroCheque > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCheque", configuracao.idGFinanceiroCheque);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCheque", DBNull.Value);
            if (configuracao.idGFinanceiroCartao > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCartao", configuracao.idGFinanceiroCartao);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCartao", DBNull.Value);
            if (configuracao.idGFinanceiroCarteira > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCarteira", configuracao.idGFinanceiroCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCarteira", DBNull.Value);
            if (configuracao.idGFinanceiroPagFornec > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPagFornec", configuracao.idGFinanceiroPagFornec);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPagFornec", DBNull.Value);
            if (configuracao.idGFinanceiroDevolvVenda > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDevolvVenda", configuracao.idGFinanceiroDevolvVenda);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDevolvVenda", DBNull.Value);
            if (configuracao.idGFinanceiroCredito > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCredito", configuracao.idGFinanceiroCredito);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCredito", DBNull.Value);
            // The default cash account id follows the same rule: 0 or less saves NULL, and Exibir
            // returns 0.
            if (configuracao.idContaCaixaPadrao > 0)
                objSqlComando.Parameters.AddWithValue("@idContaCaixaPadrao", configuracao.idContaCaixaPadrao);
            else
                objSqlComando.Parameters.AddWithValue("@idContaCaixaPadrao", DBNull.Value);
            // Both null and empty strings become NULL.
            if (!string.IsNullOrEmpty(configuracao.Gerenciadora))
                objSqlComando.Parameters.AddWithValue("@Gerenciadora", configuracao.Gerenciadora);
            else
                objSqlComando.Parameters.AddWithValue("@Gerenciadora", DBNull.Value);
            // idVersao is added after Gerenciadora although its column comes later in the list.
            // Because parameters match by name, the position has no effect. Zero or less saves
            // NULL and loads back as 0.
            if (configuracao.idVersao > 0)
                objSqlComando.Parameters.AddWithValue("@idVersao", configuracao.idVersao);
            else
                objSqlComando.Parameters.AddWithValue("@idVersao", DBNull.Value);
            // usaComprovanteCarteira is sent as bool, and Exibir reads a NULL column back as
            // false.
            objSqlComando.Parameters.AddWithValue("@usaComprovanteCarteira", configuracao.usaComprovanteCarteira);
            // The message and structure texts follow the null-only rule: an empty string is stored
            // as an empty string, and only null becomes NULL.
            if (configuracao.MensagemComprovanteCarteira != null)
                objSqlComando.Parameters.AddWithValue("@MensagemComprovanteCarteira", configuracao.MensagemComprovanteCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@MensagemComprovanteCarteira", DBNull.Value);
            if (configuracao.EstruturaComprovanteCarteira != null)
                objSqlComando.Parameters.AddWithValue("@EstruturaComprovanteCarteira", configuracao.EstruturaComprovanteCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@EstruturaComprovanteCarteira", DBNull.Value);
            // TipoAtendimento and TipoDAVPadrao go in unchanged, and Exibir substitutes 1 and "OR"
            // when the column is NULL. A null TipoDAVPadrao string leaves the parameter without a
            // value, which SqlClient reports as a parameter that was not supplied, so the model
            // must hold a non-null string.
            objSqlComando.Parameters.AddWithValue("@TipoAtendimento", configuracao.TipoAtendimento);
            objSqlComando.Parameters.AddWithValue("@TipoDAVPadrao", configuracao.TipoDAVPadrao);
            // ORReservaEstoque is passed as bool and read back with a plain Convert.ToBoolean.
            // ecfImprimeDAV, next to it, loads as false when its column is NULL.
            objSqlComando.Parameters.AddWithValue("@ORReservaEstoque", configuracao.ORReservaEstoque);
            objSqlComando.Parameters.AddWithValue("@ecfImprimeDAV", configuracao.ecfImprimeDAV);
            // The UsaECF column is filled from the UsaPDV property. Exibir maps the column back
            // onto UsaPDV, so the names differ but the value round-trips.
            objSqlComando.Parameters.AddWithValue("@UsaECF", configuracao.UsaPDV);
            objSqlComando.Parameters.AddWithValue("@UsaNFSe", configuracao.UsaNFSe);
            // The enum is stored as its integer value. Exibir reads the column with
            // Convert.ToInt16 and casts it back to ApiNFSe, so the existing enum numbers must stay
            // unchanged for saved rows to load correctly.
            objSqlComando.Parameters.AddWithValue("@ApiNFSe", (Int32)configuracao.ApiNFSe);
            // The NFS-e and ISS flags are turned into 1 or 0, here and in Alterar. Exibir reads
            // them with a plain Convert.ToBoolean, so these columns must never be NULL.
            objSqlComando.Parameters.AddWithValue("@NFSeNacional", configuracao.NFSeNacional ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AliqISS_Mun_Incid", configuracao.AliqISS_Mun_Incid ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AliqISS_Mun_Incid_Ret", configuracao.AliqISS_Mun_Incid_Ret ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@DescServ_QtdeUnit", configuracao.DescServ_QtdeUnit ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@UsaNFe", configuracao.UsaNFe);
            objSqlComando.Parameters.AddWithValue("@NFRefServicos", configuracao.NFRefServicos);
            // CFOPs are written as given, including 0. Unlike the optional ids, a zero CFOP is
            // stored as 0, not NULL. Exibir reads NULL as 0 for these columns, so both cases load
            // back as 0.
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Transf", configuracao.CFOP_DE_Transf);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Transf", configuracao.CFOP_FE_Transf);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Transf_Entrada", configuracao.CFOP_DE_Transf_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Transf_Entrada", configuracao.CFOP_FE_Transf_Entrada);
            // The two transfer options are sent as 1 or 0 and loaded with a plain
            // Convert.ToBoolean.
            objSqlComando.Parameters.AddWithValue("@Transf_Atualiza_Custos", configuracao.Transf_Atualiza_Custos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@Transf_Zera_Tributos", configuracao.Transf_Zera_Tributos ? 1 : 0);
            // CFOP_ConsumoInterno is the one CFOP that Exibir reads without a NULL check, so that
            // read depends on the value always being written here.
            objSqlComando.Parameters.AddWithValue("@CFOP_ConsumoInterno", configuracao.CFOP_ConsumoInterno);
            // The six return CFOPs follow the same rule as the transfer CFOPs: they are written as
            // given, and NULL loads as 0.
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Devol", configuracao.CFOP_DE_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Devol", configuracao.CFOP_FE_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_EX_Devol", configuracao.CFOP_EX_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Devol_Entrada", configuracao.CFOP_DE_Devol_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Devol_Entrada", configuracao.CFOP_FE_Devol_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_EX_Devol_Entrada", configuracao.CFOP_EX_Devol_Entrada);
            // DiasUltAtend and QtdDiasVencido are day counts sent unchanged. Exibir reads both
            // with Convert.ToInt16, which throws OverflowException for a stored value outside the
            // short range.
            objSqlComando.Parameters.AddWithValue("@SolSenhaUltAtend", configuracao.SolSenhaUltAtend ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@DiasUltAtend", configuracao.DiasUltAtend);
            objSqlComando.Parameters.AddWithValue("@PermiteDadosIncompletos", configuracao.PermiteDadosIncompletos ? 1 : 0);
            // This flag is passed as bool here and as 1 or 0 in Alterar. Both store the same bit
            // value.
            objSqlComando.Parameters.AddWithValue("@SolSenhaAtendTitulosVencidos", configuracao.SolSenhaAtendTitulosVencidos);
            objSqlComando.Parameters.AddWithValue("@QtdDiasVencido", configuracao.QtdDiasVencido);
            // xValidarCNPJBase and xOperacaoInterna are added here even though their columns close
            // the list. Because parameters match by name, the position makes no difference.
            objSqlComando.Parameters.AddWithValue("@xValidarCNPJBase", configuracao.xValidarCNPJBase ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xOperacaoInterna", configuracao.xOperacaoInterna ? 1 : 0);
            // AutoInfoAtendimentos is passed without a null check. Exibir reads it with ToString,
            // so a NULL column comes back as an empty string, not as null.
            objSqlComando.Parameters.AddWithValue("@AutoInfoAtendimentos", configuracao.AutoInfoAtendimentos);
            objSqlComando.Parameters.AddWithValue("@PrestaServico", configuracao.PrestaServico);
            // The column stores the same autoCentro flag that chose the identification titles
            // above, so after this insert the saved flag and the saved titles always agree.
            objSqlComando.Parameters.AddWithValue("@AutoCentro", configuracao.autoCentro);
            objSqlComando.Parameters.AddWithValue("@UsaConsultaPlaca", configuracao.UsaConsultaPlaca);
            // These title-fee ids test the opposite condition, using <= 0 to pick NULL, but give
            // the same result as the > 0 checks above: 0 or a negative id saves NULL and loads as
            // 0.
            if (configuracao.idGFinanceiroTituloTxCartorio <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio", configuracao.idGFinanceiroTituloTxCartorio);
            if (configuracao.idGFinanceiroTituloTxOutras <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras", configuracao.idGFinanceiroTituloTxOutras);
            if (configuracao.idGFinanceiroTituloTxCartorio_Desp <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio_Desp", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio_Desp", configuracao.idGFinanceiroTituloTxCartorio_Desp);
            if (configuracao.idGFinanceiroTituloTxOutras_Desp <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras_Desp", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras_Desp", configuracao.idGFinanceiroTituloTxOutras_Desp);
            // The deduction id closes the group of five title-fee ids. Each of the five maps 0 or
            // a negative value to NULL.
            if (configuracao.idGFinanceiroTituloDeducao <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloDeducao", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloDeducao", configuracao.idGFinanceiroTituloDeducao);
            // SincronizarSupSan and TransfSangria are saved as 1 or 0 whether or not the related
            // ids below are set.
            objSqlComando.Parameters.AddWithValue("@SincronizarSupSan", configuracao.SincronizarSupSan ? 1 : 0);
            if (configuracao.idGFinanceiroSuprimento <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSuprimento", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSuprimento", configuracao.idGFinanceiroSuprimento);
            if (configuracao.idGFinanceiroSangria <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSangria", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSangria", configuracao.idGFinanceiroSangria);
            // For example, TransfSangria true with idContaTransfSangria 0 stores 1 in
            // TransfSangria and NULL in idContaTransfSangria. Nothing here requires the account to
            // be set when the flag is on.
            objSqlComando.Parameters.AddWithValue("@TransfSangria", configuracao.TransfSangria ? 1 : 0);
            if (configuracao.idContaTransfSangria <= 0)
                objSqlComando.Parameters.AddWithValue("@idContaTransfSangria", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idContaTransfSangria", configuracao.idContaTransfSangria);
            // The hide and zero flags are passed as bool. Exibir reads them with a plain
            // Convert.ToBoolean, so their columns must hold a value.
            objSqlComando.Parameters.AddWithValue("@OcultarAcrescimo", configuracao.OcultarAcrescimo);
            objSqlComando.Parameters.AddWithValue("@OcultarDesconto", configuracao.OcultarDesconto);
            objSqlComando.Parameters.AddWithValue("@ZerarAcrescimo", configuracao.ZerarAcrescimo);
            objSqlComando.Parameters.AddWithValue("@ZerarDesconto", configuracao.ZerarDesconto);
            // PercentualISSQN is written unchanged. Exibir reads it with Convert.ToDecimal and no
            // NULL check, so it relies on this column always being written.
            objSqlComando.Parameters.AddWithValue("@PercentualISSQN", configuracao.PercentualISSQN);
            // The three report day counts are passed with no range check. Exibir reads them back
            // with Convert.ToInt32.
            objSqlComando.Parameters.AddWithValue("@RelatDiasAtendimentos", configuracao.RelatDiasAtendimentos);
            objSqlComando.Parameters.AddWithValue("@RelatDiasLancamentos", configuracao.RelatDiasLancamentos);
            objSqlComando.Parameters.AddWithValue("@RelatDiasDocFiscais", configuracao.RelatDiasDocFiscais);
            // AlterarValUnit is passed without conversion in both save methods, unlike most of the
            // flags around it, which become 1 or 0.
            objSqlComando.Parameters.AddWithValue("@AlterarValUnit", configuracao.AlterarValUnit);
            objSqlComando.Parameters.AddWithValue("@ExigirFormaPagto", configuracao.ExigirFormaPagto ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("FormaPagtoBloqTitVenc", configuracao.FormaPagtoBloqTitVenc ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendParcial", configuracao.AtendParcial ? 1 : 0);
            // An empty font size falls back to "M", so the column is never saved blank through
            // this method.
            if (String.IsNullOrEmpty(configuracao.AtendFontSize))
                objSqlComando.Parameters.AddWithValue("@AtendFontSize", "M");
            else
                objSqlComando.Parameters.AddWithValue("@AtendFontSize", configuracao.AtendFontSize);
            objSqlComando.Parameters.AddWithValue("@AtendImpNCM", configuracao.AtendImpNCM ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendImpMarca", configuracao.AtendImpMarca ? 1 : 0);
            // AtendPrimColItens and AtendAlertDias go in unchanged and are read back with
            // Convert.ToInt16.
            objSqlComando.Parameters.AddWithValue("@AtendPrimColItens", configuracao.AtendPrimColItens);
            // NFeAutoEmail and the attendance print flags around it are stored as 1 or 0.
            objSqlComando.Parameters.AddWithValue("@NFeAutoEmail", configuracao.NFeAutoEmail ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendAlertDias", configuracao.AtendAlertDias);
            objSqlComando.Parameters.AddWithValue("@ExigirInfTecnico", configuracao.ExigirInfTecnico ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@GarantiaGeraFinanc", configuracao.GarantiaGeraFinanc ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xAtendFlutuante", configuracao.xAtendFlutuante ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xLinhaAssin", configuracao.xLinhaAssin ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendSoClientes", configuracao.AtendSoClientes ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendUsaClassif", configuracao.AtendUsaClassif ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendDescServ", configuracao.AtendDescServ ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtivItemComEstoq", configuracao.AtivItemComEstoq ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@InativItemSemEstoq", configuracao.InativItemSemEstoq ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@CliConAutomatico", configuracao.CliConAutomatico ? 1 : 0);
            // AtendSize is read back with Convert.ToInt16. TipoCustoNegociacao, a string, is
            // passed without a null check, and Exibir turns a NULL column into an empty string.
            objSqlComando.Parameters.AddWithValue("@AtendSize", configuracao.AtendSize);
            objSqlComando.Parameters.AddWithValue("@TipoCustoNegociacao", configuracao.TipoCustoNegociacao);
            // The flags from here to xLancDifAuto are converted to 1 or 0. Exibir reads each one
            // back with a plain Convert.ToBoolean, except PossuiBalanca.
            objSqlComando.Parameters.AddWithValue("@ItemDescricaoDuplicada", configuracao.ItemDescricaoDuplicada ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@PreencherBolNumDocNFe", configuracao.PreencherBolNumDocNFe ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ItemInexistOR", configuracao.ItemInexistOR ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ORSeparado", configuracao.ORSeparado ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ManterVenctoOriginal", configuracao.ManterVenctoOriginal ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xPDVFullScreen", configuracao.xPDVFullScreen ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@BoletosChecked", configuracao.BoletosChecked ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@VisAtendUser", configuracao.VisAtendUser ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AlterAtend", configuracao.AlterAtend ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AutorizaTitulo", configuracao.AutorizaTitulo ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ConfItens", configuracao.ConfItens ? 1 : 0);
            // PossuiBalanca is stored as 1 or 0. When loading, a NULL in this column reads as
            // false instead of throwing.
            objSqlComando.Parameters.AddWithValue("@PossuiBalanca", configuracao.PossuiBalanca ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendSemItens", configuracao.AtendSemItens ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xInsNFFornecDifCNPJIE", configuracao.xInsNFFornecDifCNPJIE ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xImpQtdEstoque", configuracao.xImpQtdEstoque ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xLancDifAuto", configuracao.xLancDifAuto ? 1 : 0);
            // TipoEntregaPadrao is a string passed without a null check. Exibir reads a NULL
            // column back as an empty string.
            objSqlComando.Parameters.AddWithValue("@TipoEntregaPadrao", configuracao.TipoEntregaPadrao);
            objSqlComando.Parameters.AddWithValue("@xRegistrarEntrega", configuracao.xRegistrarEntrega ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xInfoPagtos", configuracao.xInfoPagtos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xExibirCodBarraConfItens", configuracao.xExibirCodBarraConfItens ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xNFCeERP", configuracao.xNFCeERP ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xImpAtendAuto", configuracao.xImpAtendAuto ? 1 : 0);
            // This flag is nullable in the model. Null is stored as NULL, but Exibir reads NULL as
            // false, so a null does not survive a save followed by a load.
            objSqlComando.Parameters.AddWithValue("@OcultarDebitoCredito", !configuracao.OcultarDebitoCredito.HasValue ? DBNull.Value : (object)(configuracao.OcultarDebitoCredito.Value ? 1 : 0));
            // The SAT activation code is stored only in encrypted form, using
            // Auxiliar.Converter.EnCripto. Exibir reverses this with DeCripto. An empty code is
            // stored as NULL and loads back as null.
            objSqlComando.Parameters.AddWithValue("@CodigoAtivacaoSAT", string.IsNullOrEmpty(configuracao.CodigoAtivacaoSAT) ? DBNull.Value : (object)Auxiliar.Converter.EnCripto(configuracao.CodigoAtivacaoSAT));
            // The three entry-note flags are saved as 1 or 0 and read back with a plain
            // Convert.ToBoolean.
            objSqlComando.Parameters.AddWithValue("@xNFEntradaDisponibilizar", configuracao.xNFEntradaDisponibilizar ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xNFEntradaConcluirGravar", configuracao.xNFEntradaConcluirGravar ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xZerarCreditosNFEntrada", configuracao.xZerarCreditosNFEntrada ? 1 : 0);

            // The connection is closed in finally whether the commit succeeds or the rollback
            // runs. The original exception is replaced by one that keeps only its message.
            try
            {
                // The INSERT runs inside the transaction. Any error from it or from the commit
                // goes to the catch below.
                objSqlComando.ExecuteNonQuery();
                // Commit is reached only when the INSERT succeeds, so a committed row always has
                // every listed column written.
                trans.Commit();
            }
            catch (Exception err)
            {
                // The transaction is rolled back before the exception leaves, so the connection is
                // closed with no transaction still pending.
                trans.Rollback();
                throw new Exception(err.Message);
            }
            finally
            {
                // Close returns the connection to the pool, and Dispose then releases the object.
                // Both run after either the commit or the rethrow.
                conn.Close();
                conn.Dispose();
            }

            // The tax settings for internal consumption are saved only when present. The call runs
            // after the commit, outside the transaction above.
            if (configuracao.tributConsInter != null)
            {
                // The helper receives the conexao field, which holds either the constructor
                // argument or the shared Modelos.Util.conexao default, not the connection closed
                // above.
                DALTributacoes dalTributacoes = new DALTributacoes(conexao);
                // The whole tributConsInter model is passed on. Exibir later reloads it using the
                // default emitter's idEstado, not anything set on this model.
                dalTributacoes.IncluirAlterar(configuracao.tributConsInter);
            }

            // Quick-sale settings follow the same rule: they are saved only when present, after
            // the main row has been committed.
            if (configuracao.ConfigVR != null)
            {
                // DALConfigVendaRapida also receives the conexao field. Exibir reads this model
                // back using the default emitter's idEmitente.
                DALConfigVendaRapida dalConfigVR = new DALConfigVendaRapida(conexao);
                dalConfigVR.IncluirAlterar(configuracao.ConfigVR);
            }
        }

        /// <summary>
        /// Updates the settings and then, each in its own call after the commit, saves the NFS-e
        /// settings, re-runs item activation or deactivation, and saves the tax and quick-sale
        /// settings when present. A failure in any of these leaves the settings update committed.
        /// </summary>
        public void Alterar(Modelos.Configuracoes configuracao)
        {
            // As in Incluir, the UPDATE runs on its own connection from Dados.StringDeConexao,
            // separate from the conexao field.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            // Every SET line ends with a comma except the last one, because SQL Server rejects a
            // trailing comma before the end of the statement.
            StringBuilder objSqlCmd = new StringBuilder();
            // The UPDATE has no WHERE clause, so it writes every row in Configuracoes. It also
            // sets columns that Incluir does not insert: xFaturaToDFiscal, the default CFOPs,
            // xLerBalancaAuto, EstoqueMinimoComparer, xAtendFixCanhoto, GrupoDataSharing,
            // xRetiraMaterial, xIdentAtend and both tokens.
            objSqlCmd.AppendLine("UPDATE Configuracoes SET");
            // idEmitente is not in the SET list, so an update never moves a row to another
            // emitter. UltDataInventario and UltDataCalcJuros are not touched either.
            objSqlCmd.AppendLine("    Juros = @Juros,");
            objSqlCmd.AppendLine("    Multa = @Multa,");
            objSqlCmd.AppendLine("    Tolerancia = @Tolerancia,");
            objSqlCmd.AppendLine("    Cheque = @Cheque,");
            objSqlCmd.AppendLine("    cCredito = @cCredito,");
            objSqlCmd.AppendLine("    cDebito = @cDebito,");
            objSqlCmd.AppendLine("    DevolveChequeIdGfinanceiro = @DevolveChequeIdGfinanceiro,");
            objSqlCmd.AppendLine("    MultiplosAtendimentos = @MultiplosAtendimentos,");
            objSqlCmd.AppendLine("    MultiplosAtendentes = @MultiplosAtendentes,");
            objSqlCmd.AppendLine("    TecnicoParticipaProdutos = @TecnicoParticipaProdutos,");
            // The five titles are rewritten on every update, so any other value stored in them is
            // replaced by the fixed labels chosen from AutoCentro.
            objSqlCmd.AppendLine("    TituloIdent1 = @TituloIdent1,");
            objSqlCmd.AppendLine("    TituloIdent2 = @TituloIdent2,");
            objSqlCmd.AppendLine("    TituloIdent3 = @TituloIdent3,");
            objSqlCmd.AppendLine("    TituloIdent4 = @TituloIdent4,");
            objSqlCmd.AppendLine("    TituloIdent5 = @TituloIdent5,");
            objSqlCmd.AppendLine("    EstoqueNegativo = @EstoqueNegativo,");
            objSqlCmd.AppendLine("    EstoqueNegativoAtend = @EstoqueNegativoAtend,");
            objSqlCmd.AppendLine("    EstoqueNegativoOrcam = @EstoqueNegativoOrcam,");
            objSqlCmd.AppendLine("    EstoqueNegativoDFiscal = @EstoqueNegativoDFiscal,");
            objSqlCmd.AppendLine("    EstoqueUsoConsumo = @EstoqueUsoConsumo,");
            objSqlCmd.AppendLine("    xAlertSemEstoq = @xAlertSemEstoq,");
            objSqlCmd.AppendLine("    ecfMsgPromocional = @ecfMsgPromocional,");
            objSqlCmd.AppendLine("    ecfNotaFiscalPaulista = @ecfNotaFiscalPaulista,");
            objSqlCmd.AppendLine("    ecfChavePrivada = @ecfChavePrivada,");
            objSqlCmd.AppendLine("    ecfChavePublica = @ecfChavePublica,");
            objSqlCmd.AppendLine("    ecfExpoente = @ecfExpoente,");
            objSqlCmd.AppendLine("    ecfConsultarChequeTef = @ecfConsultarChequeTef,");
            objSqlCmd.AppendLine("    ecfIndiceRecNaoFiscal = @ecfIndiceRecNaoFiscal,");
            objSqlCmd.AppendLine("    ecfBalancaQuantidade = @ecfBalancaQuantidade,");
            objSqlCmd.AppendLine("    ecfGavetaDinheiro = @ecfGavetaDinheiro,");
            objSqlCmd.AppendLine("    ecfUsarTef = @ecfUsarTef,");
            // A zero limit saved through this UPDATE clears the stored limit to NULL, matching the
            // insert rule.
            objSqlCmd.AppendLine("    QtdParcMaxima = @QtdParcMaxima,");
            objSqlCmd.AppendLine("    ValorMinParcela = @ValorMinParcela,");
            objSqlCmd.AppendLine("    evitarCentavos = @evitarCentavos,");
            objSqlCmd.AppendLine("    idConsumidor = @idConsumidor,");
            objSqlCmd.AppendLine("    idGFinanceiroPIX = @idGFinanceiroPIX,");
            objSqlCmd.AppendLine("    idGFinanceiroDinheiro = @idGFinanceiroDinheiro,");
            objSqlCmd.AppendLine("    idGFinanceiroCheque = @idGFinanceiroCheque,");
            objSqlCmd.AppendLine("    idGFinanceiroCartao = @idGFinanceiroCartao,");
            objSqlCmd.AppendLine("    idGFinanceiroCarteira = @idGFinanceiroCarteira,");
            objSqlCmd.AppendLine("    idGFinanceiroPagFornec = @idGFinanceiroPagFornec,");
            objSqlCmd.AppendLine("    idGFinanceiroDevolvVenda = @idGFinanceiroDevolvVenda,");
            objSqlCmd.AppendLine("    idGFinanceiroCredito = @idGFinanceiroCredito,");
            objSqlCmd.AppendLine("    idContaCaixaPadrao = @idContaCaixaPadrao,");
            objSqlCmd.AppendLine("    Gerenciadora = @Gerenciadora,");
            objSqlCmd.AppendLine("    usaComprovanteCarteira = @usaComprovanteCarteira,");
            objSqlCmd.AppendLine("    MensagemComprovanteCarteira = @MensagemComprovanteCarteira,");
            objSqlCmd.AppendLine("    EstruturaComprovanteCarteira = @EstruturaComprovanteCarteira,");
            objSqlCmd.AppendLine("    TipoAtendimento = @TipoAtendimento,");
            objSqlCmd.AppendLine("    TipoDAVPadrao = @TipoDAVPadrao,");
            objSqlCmd.AppendLine("    ORReservaEstoque = @ORReservaEstoque,");
            objSqlCmd.AppendLine("    ecfImprimeDAV = @ecfImprimeDAV,");
            objSqlCmd.AppendLine("    idVersao = @idVersao,");
            objSqlCmd.AppendLine("    UsaECF = @UsaECF,");
            objSqlCmd.AppendLine("    UsaNFSe = @UsaNFSe,");
            objSqlCmd.AppendLine("    ApiNFSe = @ApiNFSe,");
            objSqlCmd.AppendLine("    NFSeNacional = @NFSeNacional,");
            objSqlCmd.AppendLine("    AliqISS_Mun_Incid = @AliqISS_Mun_Incid,");
            objSqlCmd.AppendLine("    AliqISS_Mun_Incid_Ret = @AliqISS_Mun_Incid_Ret,");
            objSqlCmd.AppendLine("    DescServ_QtdeUnit = @DescServ_QtdeUnit,");
            objSqlCmd.AppendLine("    UsaNFe = @UsaNFe,");
            objSqlCmd.AppendLine("    NFRefServicos = @NFRefServicos,");
            objSqlCmd.AppendLine("    CFOP_DE_Transf = @CFOP_DE_Transf,");
            objSqlCmd.AppendLine("    CFOP_FE_Transf = @CFOP_FE_Transf,");
            objSqlCmd.AppendLine("    CFOP_DE_Transf_Entrada = @CFOP_DE_Transf_Entrada,");
            objSqlCmd.AppendLine("    CFOP_FE_Transf_Entrada = @CFOP_FE_Transf_Entrada,");
            objSqlCmd.AppendLine("    Transf_Atualiza_Custos = @Transf_Atualiza_Custos,");
            objSqlCmd.AppendLine("    Transf_Zera_Tributos = @Transf_Zera_Tributos,");
            objSqlCmd.AppendLine("    CFOP_ConsumoInterno = @CFOP_ConsumoInterno,");
            objSqlCmd.AppendLine("    CFOP_DE_Devol = @CFOP_DE_Devol,");
            objSqlCmd.AppendLine("    CFOP_FE_Devol = @CFOP_FE_Devol,");
            objSqlCmd.AppendLine("    CFOP_EX_Devol = @CFOP_EX_Devol,");
            objSqlCmd.AppendLine("    CFOP_DE_Devol_Entrada = @CFOP_DE_Devol_Entrada,");
            objSqlCmd.AppendLine("    CFOP_FE_Devol_Entrada = @CFOP_FE_Devol_Entrada,");
            objSqlCmd.AppendLine("    CFOP_EX_Devol_Entrada = @CFOP_EX_Devol_Entrada,");
            objSqlCmd.AppendLine("    SolSenhaUltAtend = @SolSenhaUltAtend,");
            objSqlCmd.AppendLine("    DiasUltAtend = @DiasUltAtend,");
            objSqlCmd.AppendLine("    PermiteDadosIncompletos = @PermiteDadosIncompletos,");
            objSqlCmd.AppendLine("    SolSenhaAtendTitulosVencidos = @SolSenhaAtendTitulosVencidos,");
            objSqlCmd.AppendLine("    QtdDiasVencido = @QtdDiasVencido,");
            objSqlCmd.AppendLine("    AutoInfoAtendimentos = @AutoInfoAtendimentos,");
            objSqlCmd.AppendLine("    PrestaServico = @PrestaServico,");
            objSqlCmd.AppendLine("    AutoCentro = @AutoCentro,");
            objSqlCmd.AppendLine("    UsaConsultaPlaca = @UsaConsultaPlaca,");
            objSqlCmd.AppendLine("    idGFinanceiroTituloTxCartorio = @idGFinanceiroTituloTxCartorio,");
            objSqlCmd.AppendLine("    idGFinanceiroTituloTxOutras = @idGFinanceiroTituloTxOutras,");
            objSqlCmd.AppendLine("    idGFinanceiroTituloTxCartorio_Desp = @idGFinanceiroTituloTxCartorio_Desp,");
            objSqlCmd.AppendLine("    idGFinanceiroTituloTxOutras_Desp = @idGFinanceiroTituloTxOutras_Desp,");
            objSqlCmd.AppendLine("    idGFinanceiroTituloDeducao = @idGFinanceiroTituloDeducao,");
            objSqlCmd.AppendLine("    SincronizarSupSan = @SincronizarSupSan,");
            objSqlCmd.AppendLine("    idGFinanceiroSuprimento = @idGFinanceiroSuprimento,");
            objSqlCmd.AppendLine("    idGFinanceiroSangria = @idGFinanceiroSangria,");
            objSqlCmd.AppendLine("    TransfSangria = @TransfSangria,");
            objSqlCmd.AppendLine("    idContaTransfSangria = @idContaTransfSangria,");
            objSqlCmd.AppendLine("    OcultarAcrescimo = @OcultarAcrescimo,");
            objSqlCmd.AppendLine("    OcultarDesconto = @OcultarDesconto,");
            objSqlCmd.AppendLine("    ZerarAcrescimo = @ZerarAcrescimo,");
            objSqlCmd.AppendLine("    ZerarDesconto = @ZerarDesconto,");
            objSqlCmd.AppendLine("    PercentualISSQN = @PercentualISSQN,");
            objSqlCmd.AppendLine("    RelatDiasAtendimentos = @RelatDiasAtendimentos,");
            objSqlCmd.AppendLine("    RelatDiasLancamentos = @RelatDiasLancamentos,");
            objSqlCmd.AppendLine("    RelatDiasDocFiscais = @RelatDiasDocFiscais,");
            objSqlCmd.AppendLine("    AlterarValUnit = @AlterarValUnit,");
            objSqlCmd.AppendLine("    ExigirFormaPagto = @ExigirFormaPagto,");
            objSqlCmd.AppendLine("    FormaPagtoBloqTitVenc = @FormaPagtoBloqTitVenc,");
            objSqlCmd.AppendLine("    AtendParcial = @AtendParcial,");
            // AtendFontSize always receives a non-empty value, because of the "M" fallback further
            // down.
            objSqlCmd.AppendLine("    AtendFontSize = @AtendFontSize,");
            objSqlCmd.AppendLine("    AtendImpNCM = @AtendImpNCM,");
            objSqlCmd.AppendLine("    AtendImpMarca = @AtendImpMarca,");
            objSqlCmd.AppendLine("    AtendPrimColItens = @AtendPrimColItens,");
            objSqlCmd.AppendLine("    NFeAutoEmail = @NFeAutoEmail,");
            objSqlCmd.AppendLine("    AtendAlertDias = @AtendAlertDias,");
            objSqlCmd.AppendLine("    ExigirInfTecnico = @ExigirInfTecnico,");
            objSqlCmd.AppendLine("    GarantiaGeraFinanc = @GarantiaGeraFinanc,");
            objSqlCmd.AppendLine("    xAtendFlutuante = @xAtendFlutuante,");
            objSqlCmd.AppendLine("    xLinhaAssin = @xLinhaAssin,");
            objSqlCmd.AppendLine("    AtendSoClientes = @AtendSoClientes,");
            objSqlCmd.AppendLine("    AtendUsaClassif = @AtendUsaClassif,");
            objSqlCmd.AppendLine("    AtendDescServ = @AtendDescServ,");
            objSqlCmd.AppendLine("    AtivItemComEstoq = @AtivItemComEstoq,");
            objSqlCmd.AppendLine("    InativItemSemEstoq = @InativItemSemEstoq,");
            objSqlCmd.AppendLine("    CliConAutomatico = @CliConAutomatico,");
            objSqlCmd.AppendLine("    AtendSize = @AtendSize,");
            objSqlCmd.AppendLine("    TipoCustoNegociacao = @TipoCustoNegociacao,");
            objSqlCmd.AppendLine("    xFaturaToDFiscal = @xFaturaToDFiscal,");
            objSqlCmd.AppendLine("    ItemDescricaoDuplicada = @ItemDescricaoDuplicada,");
            objSqlCmd.AppendLine("    PreencherBolNumDocNFe = @PreencherBolNumDocNFe,");
            objSqlCmd.AppendLine("    ItemInexistOR = @ItemInexistOR,");
            objSqlCmd.AppendLine("    ORSeparado = @ORSeparado,");
            objSqlCmd.AppendLine("    ManterVenctoOriginal = @ManterVenctoOriginal,");
            objSqlCmd.AppendLine("    xPDVFullScreen = @xPDVFullScreen,");
            objSqlCmd.AppendLine("    BoletosChecked = @BoletosChecked,");
            objSqlCmd.AppendLine("    VisAtendUser = @VisAtendUser,");
            // The default CFOPs are set only by this UPDATE. Exibir reads NULL as 0 for both.
            objSqlCmd.AppendLine("    CFOP_DE_Padrao = @CFOP_DE_Padrao,");
            objSqlCmd.AppendLine("    CFOP_FE_Padrao = @CFOP_FE_Padrao,");
            objSqlCmd.AppendLine("    AlterAtend = @AlterAtend,");
            objSqlCmd.AppendLine("    AutorizaTitulo = @AutorizaTitulo,");
            objSqlCmd.AppendLine("    ConfItens = @ConfItens,");
            objSqlCmd.AppendLine("    PossuiBalanca = @PossuiBalanca,");
            objSqlCmd.AppendLine("    AtendSemItens = @AtendSemItens,");
            objSqlCmd.AppendLine("    xInsNFFornecDifCNPJIE = @xInsNFFornecDifCNPJIE,");
            objSqlCmd.AppendLine("    xImpQtdEstoque = @xImpQtdEstoque,");
            objSqlCmd.AppendLine("    xLancDifAuto = @xLancDifAuto,");
            // This column receives the encrypted form of the code, built again from the plain
            // model value on each save.
            objSqlCmd.AppendLine("    CodigoAtivacaoSAT = @CodigoAtivacaoSAT,");
            objSqlCmd.AppendLine("    OcultarDebitoCredito = @OcultarDebitoCredito,");
            objSqlCmd.AppendLine("    TipoEntregaPadrao = @TipoEntregaPadrao,");
            objSqlCmd.AppendLine("    xRegistrarEntrega = @xRegistrarEntrega,");
            objSqlCmd.AppendLine("    xInfoPagtos = @xInfoPagtos,");
            objSqlCmd.AppendLine("    xExibirCodBarraConfItens = @xExibirCodBarraConfItens,");
            objSqlCmd.AppendLine("    xNFCeERP = @xNFCeERP,");
            objSqlCmd.AppendLine("    xImpAtendAuto = @xImpAtendAuto,");
            objSqlCmd.AppendLine("    xLerBalancaAuto = @xLerBalancaAuto,");
            objSqlCmd.AppendLine("    EstoqueMinimoComparer = @EstoqueMinimoComparer,");
            objSqlCmd.AppendLine("    xAtendFixCanhoto = @xAtendFixCanhoto,");
            objSqlCmd.AppendLine("    GrupoDataSharing = @GrupoDataSharing,");
            objSqlCmd.AppendLine("    xNFEntradaDisponibilizar = @xNFEntradaDisponibilizar,");
            objSqlCmd.AppendLine("    xNFEntradaConcluirGravar = @xNFEntradaConcluirGravar,");
            objSqlCmd.AppendLine("    xZerarCreditosNFEntrada = @xZerarCreditosNFEntrada,");
            objSqlCmd.AppendLine("    xValidarCNPJBase = @xValidarCNPJBase,");
            objSqlCmd.AppendLine("    xOperacaoInterna = @xOperacaoInterna,");
            objSqlCmd.AppendLine("    xRetiraMaterial = @xRetiraMaterial,");
            objSqlCmd.AppendLine("    xIdentAtend = @xIdentAtend,");
            objSqlCmd.AppendLine("    TokenConsultaCNPJ = @TokenConsultaCNPJ,");
            // GenomaTokenDFe is the last assignment and has no trailing comma. A column added
            // after it needs a comma on this line first.
            objSqlCmd.AppendLine("    GenomaTokenDFe = @GenomaTokenDFe");
            // Every @name in the SET list must get exactly one parameter below. A parameter that
            // is never added makes SQL Server reject the whole statement.
            SqlTransaction trans = conn.BeginTransaction();

            // The command is enlisted in the transaction, as SqlClient requires while a local
            // transaction is open on the connection.
            SqlCommand objSqlComando = conn.CreateCommand();
            objSqlComando.Transaction = trans;
            objSqlComando.CommandText = objSqlCmd.ToString();
            // No @idEmitente parameter is added because the SET list does not use it. SQL Server
            // accepts an extra declared parameter, but not a missing one.
            objSqlComando.Parameters.AddWithValue("@Juros", configuracao.Juros);
            objSqlComando.Parameters.AddWithValue("@Multa", configuracao.Multa);
            objSqlComando.Parameters.AddWithValue("@Tolerancia", configuracao.Tolerancia);
            objSqlComando.Parameters.AddWithValue("@Cheque", configuracao.Cheque);
            objSqlComando.Parameters.AddWithValue("@cCredito", configuracao.cCredito);
            objSqlComando.Parameters.AddWithValue("@cDebito", configuracao.cDebito);
            // The same zero-means-NULL rule as in Incluir applies to this id and to the optional
            // ids below. For the same model, both methods therefore store the same id or NULL.
            if (configuracao.DevolveChequeidGFinanceiro > 0)
                objSqlComando.Parameters.AddWithValue("@DevolveChequeIdGfinanceiro", configuracao.DevolveChequeidGFinanceiro);
            else
                objSqlComando.Parameters.AddWithValue("@DevolveChequeIdGfinanceiro", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@MultiplosAtendimentos", configuracao.MultiplosAtendimentos);
            objSqlComando.Parameters.AddWithValue("@MultiplosAtendentes", configuracao.MultiplosAtendentes);
            objSqlComando.Parameters.AddWithValue("@TecnicoParticipaProdutos", configuracao.TecnicoParticipaProdutos);
            // The titles are rebuilt from the AutoCentro flag, exactly as in Incluir.
            if (configuracao.autoCentro)
            {
                objSqlComando.Parameters.AddWithValue("@TituloIdent1", "Placa");
                objSqlComando.Parameters.AddWithValue("@TituloIdent2", "Marca");
                objSqlComando.Parameters.AddWithValue("@TituloIdent3", "Modelo");
                objSqlComando.Parameters.AddWithValue("@TituloIdent4", "Ano");
                objSqlComando.Parameters.AddWithValue("@TituloIdent5", "Km");
            }
            else
            {
                objSqlComando.Parameters.AddWithValue("@TituloIdent1", "Nº de série");
                objSqlComando.Parameters.AddWithValue("@TituloIdent2", "Marca");
                objSqlComando.Parameters.AddWithValue("@TituloIdent3", "Modelo");
                objSqlComando.Parameters.AddWithValue("@TituloIdent4", "Cor");
                objSqlComando.Parameters.AddWithValue("@TituloIdent5", "Tipo");
            }
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativo", configuracao.EstoqueNegativo);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoAtend", configuracao.EstoqueNegativoAtend);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoOrcam", configuracao.EstoqueNegativoOrcam);
            objSqlComando.Parameters.AddWithValue("@EstoqueNegativoDFiscal", configuracao.EstoqueNegativoDFiscal);
            objSqlComando.Parameters.AddWithValue("@EstoqueUsoConsumo", configuracao.EstoqueUsoConsumo);
            objSqlComando.Parameters.AddWithValue("@xAlertSemEstoq", configuracao.xAlertSemEstoq);
            if (configuracao.ecfMsgPromocional != null)
                objSqlComando.Parameters.AddWithValue("@ecfMsgPromocional", configuracao.ecfMsgPromocional);
            else
                objSqlComando.Parameters.AddWithValue("@ecfMsgPromocional", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@ecfNotaFiscalPaulista", configuracao.ecfNotaFiscalPaulista);
            if (configuracao.ecfChavePrivada != null)
                objSqlComando.Parameters.AddWithValue("@ecfChavePrivada", configuracao.ecfChavePrivada);
            else
                objSqlComando.Parameters.AddWithValue("@ecfChavePrivada", DBNull.Value);
            if (configuracao.ecfChavePublica != null)
                objSqlComando.Parameters.AddWithValue("@ecfChavePublica", configuracao.ecfChavePublica);
            else
                objSqlComando.Parameters.AddWithValue("@ecfChavePublica", DBNull.Value);
            if (configuracao.ecfExpoente > 0)
                objSqlComando.Parameters.AddWithValue("@ecfExpoente", configuracao.ecfExpoente);
            else
                objSqlComando.Parameters.AddWithValue("@ecfExpoente", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@ecfConsultarChequeTef", configuracao.ecfConsultarChequeTef);
            if (configuracao.ecfIndiceRecNaoFiscal > 0)
                objSqlComando.Parameters.AddWithValue("@ecfIndiceRecNaoFiscal", configuracao.ecfIndiceRecNaoFiscal);
            else
                objSqlComando.Parameters.AddWithValue("@ecfIndiceRecNaoFiscal", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@ecfBalancaQuantidade", configuracao.ecfBalancaQuantidade);
            objSqlComando.Parameters.AddWithValue("@ecfGavetaDinheiro", configuracao.ecfGavetaDinheiro);
            objSqlComando.Parameters.AddWithValue("@ecfUsarTef", configuracao.ecfUsarTef);
            if (configuracao.QtdParcMaxima > 0)
                objSqlComando.Parameters.AddWithValue("@QtdParcMaxima", configuracao.QtdParcMaxima);
            else
                objSqlComando.Parameters.AddWithValue("@QtdParcMaxima", DBNull.Value);
            if (configuracao.ValorMinParcela > 0)
                objSqlComando.Parameters.AddWithValue("@ValorMinParcela", configuracao.ValorMinParcela);
            else
                objSqlComando.Parameters.AddWithValue("@ValorMinParcela", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@evitarCentavos", configuracao.evitarCentavos ? 1 : 0);
            // When the consumer is cleared to 0, the column becomes NULL, Exibir stops loading
            // Consumidor, and Consumidor keeps its model default.
            if (configuracao.idConsumidor > 0)
                objSqlComando.Parameters.AddWithValue("@idConsumidor", configuracao.idConsumidor);
            else
                objSqlComando.Parameters.AddWithValue("@idConsumidor", DBNull.Value);
            if (configuracao.idGFinanceiroPIX > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPIX", configuracao.idGFinanceiroPIX);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPIX", DBNull.Value);
            if (configuracao.idGFinanceiroDinheiro > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDinheiro", configuracao.idGFinanceiroDinheiro);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDinheiro", DBNull.Value);
            if (configuracao.idGFinanceiroCheque > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCheque", configuracao.idGFinanceiroCheque);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCheque", DBNull.Value);
            if (configuracao.idGFinanceiroCartao > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCartao", configuracao.idGFinanceiroCartao);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCartao", DBNull.Value);
            if (configuracao.idGFinanceiroCarteira > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCarteira", configuracao.idGFinanceiroCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCarteira", DBNull.Value);
            if (configuracao.idGFinanceiroPagFornec > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPagFornec", configuracao.idGFinanceiroPagFornec);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroPagFornec", DBNull.Value);
            if (configuracao.idGFinanceiroDevolvVenda > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDevolvVenda", configuracao.idGFinanceiroDevolvVenda);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroDevolvVenda", DBNull.Value);
            if (configuracao.idGFinanceiroCredito > 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCredito", configuracao.idGFinanceiroCredito);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroCredito", DBNull.Value);
            if (configuracao.idContaCaixaPadrao > 0)
                objSqlComando.Parameters.AddWithValue("@idContaCaixaPadrao", configuracao.idContaCaixaPadrao);
            else
                objSqlComando.Parameters.AddWithValue("@idContaCaixaPadrao", DBNull.Value);
            // Null and empty Gerenciadora values both become NULL, and Exibir loads NULL as null.
            // An empty string saved here therefore comes back as null.
            if (!string.IsNullOrEmpty(configuracao.Gerenciadora))
                objSqlComando.Parameters.AddWithValue("@Gerenciadora", configuracao.Gerenciadora);
            else
                objSqlComando.Parameters.AddWithValue("@Gerenciadora", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@usaComprovanteCarteira", configuracao.usaComprovanteCarteira);
            if (configuracao.MensagemComprovanteCarteira != null)
                objSqlComando.Parameters.AddWithValue("@MensagemComprovanteCarteira", configuracao.MensagemComprovanteCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@MensagemComprovanteCarteira", DBNull.Value);
            if (configuracao.EstruturaComprovanteCarteira != null)
                objSqlComando.Parameters.AddWithValue("@EstruturaComprovanteCarteira", configuracao.EstruturaComprovanteCarteira);
            else
                objSqlComando.Parameters.AddWithValue("@EstruturaComprovanteCarteira", DBNull.Value);
            objSqlComando.Parameters.AddWithValue("@TipoAtendimento", configuracao.TipoAtendimento);
            objSqlComando.Parameters.AddWithValue("@TipoDAVPadrao", configuracao.TipoDAVPadrao);
            objSqlComando.Parameters.AddWithValue("@ORReservaEstoque", configuracao.ORReservaEstoque);
            objSqlComando.Parameters.AddWithValue("@ecfImprimeDAV", configuracao.ecfImprimeDAV);
            // A model whose idVersao loaded as 0 from a NULL column writes NULL again, so an unset
            // version stays NULL across repeated saves.
            if (configuracao.idVersao > 0)
                objSqlComando.Parameters.AddWithValue("@idVersao", configuracao.idVersao);
            else
                objSqlComando.Parameters.AddWithValue("@idVersao", DBNull.Value);
            // Unlike Incluir, these flags are sent as 1 or 0 rather than as bool. Either way they
            // end up stored as a 0/1 value.
            objSqlComando.Parameters.AddWithValue("@UsaECF", configuracao.UsaPDV ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@UsaNFSe", configuracao.UsaNFSe ? 1 : 0);
            // ApiNFSe is stored as its integer value, the same as in Incluir.
            objSqlComando.Parameters.AddWithValue("@ApiNFSe", (Int32)configuracao.ApiNFSe);
            objSqlComando.Parameters.AddWithValue("@NFSeNacional", configuracao.NFSeNacional ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AliqISS_Mun_Incid", configuracao.AliqISS_Mun_Incid ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AliqISS_Mun_Incid_Ret", configuracao.AliqISS_Mun_Incid_Ret ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@DescServ_QtdeUnit", configuracao.DescServ_QtdeUnit ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@UsaNFe", configuracao.UsaNFe ? 1 : 0);
            // NFRefServicos is the only flag in this group passed as bool rather than as 1 or 0.
            objSqlComando.Parameters.AddWithValue("@NFRefServicos", configuracao.NFRefServicos);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Transf", configuracao.CFOP_DE_Transf);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Transf", configuracao.CFOP_FE_Transf);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Transf_Entrada", configuracao.CFOP_DE_Transf_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Transf_Entrada", configuracao.CFOP_FE_Transf_Entrada);
            objSqlComando.Parameters.AddWithValue("@Transf_Atualiza_Custos", configuracao.Transf_Atualiza_Custos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@Transf_Zera_Tributos", configuracao.Transf_Zera_Tributos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@CFOP_ConsumoInterno", configuracao.CFOP_ConsumoInterno);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Devol", configuracao.CFOP_DE_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Devol", configuracao.CFOP_FE_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_EX_Devol", configuracao.CFOP_EX_Devol);
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Devol_Entrada", configuracao.CFOP_DE_Devol_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Devol_Entrada", configuracao.CFOP_FE_Devol_Entrada);
            objSqlComando.Parameters.AddWithValue("@CFOP_EX_Devol_Entrada", configuracao.CFOP_EX_Devol_Entrada);
            objSqlComando.Parameters.AddWithValue("@SolSenhaUltAtend", configuracao.SolSenhaUltAtend ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@DiasUltAtend", configuracao.DiasUltAtend);
            objSqlComando.Parameters.AddWithValue("@PermiteDadosIncompletos", configuracao.PermiteDadosIncompletos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@SolSenhaAtendTitulosVencidos", configuracao.SolSenhaAtendTitulosVencidos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@QtdDiasVencido", configuracao.QtdDiasVencido);
            objSqlComando.Parameters.AddWithValue("@xValidarCNPJBase", configuracao.xValidarCNPJBase ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xOperacaoInterna", configuracao.xOperacaoInterna ? 1 : 0);
            // AutoInfoAtendimentos, TipoCustoNegociacao, TipoEntregaPadrao and TipoDAVPadrao are
            // passed without a null check. Each must be a non-null string for the UPDATE to run;
            // an empty string is accepted and stored as empty.
            objSqlComando.Parameters.AddWithValue("@AutoInfoAtendimentos", configuracao.AutoInfoAtendimentos);
            objSqlComando.Parameters.AddWithValue("@PrestaServico", configuracao.PrestaServico ? 1 : 0);
            // As in Incluir, the AutoCentro column matches the flag that picked the identification
            // titles above.
            objSqlComando.Parameters.AddWithValue("@AutoCentro", configuracao.autoCentro ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@UsaConsultaPlaca", configuracao.UsaConsultaPlaca ? 1 : 0);
            // The title-fee ids use the <= 0 form of the NULL test, with the same outcome as in
            // Incluir.
            if (configuracao.idGFinanceiroTituloTxCartorio <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio", configuracao.idGFinanceiroTituloTxCartorio);
            if (configuracao.idGFinanceiroTituloTxOutras <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras", configuracao.idGFinanceiroTituloTxOutras);
            if (configuracao.idGFinanceiroTituloTxCartorio_Desp <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio_Desp", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxCartorio_Desp", configuracao.idGFinanceiroTituloTxCartorio_Desp);
            if (configuracao.idGFinanceiroTituloTxOutras_Desp <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras_Desp", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloTxOutras_Desp", configuracao.idGFinanceiroTituloTxOutras_Desp);
            if (configuracao.idGFinanceiroTituloDeducao <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloDeducao", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroTituloDeducao", configuracao.idGFinanceiroTituloDeducao);
            objSqlComando.Parameters.AddWithValue("@SincronizarSupSan", configuracao.SincronizarSupSan ? 1 : 0);
            if (configuracao.idGFinanceiroSuprimento <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSuprimento", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSuprimento", configuracao.idGFinanceiroSuprimento);
            if (configuracao.idGFinanceiroSangria <= 0)
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSangria", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idGFinanceiroSangria", configuracao.idGFinanceiroSangria);
            objSqlComando.Parameters.AddWithValue("@TransfSangria", configuracao.TransfSangria ? 1 : 0);
            if (configuracao.idContaTransfSangria <= 0)
                objSqlComando.Parameters.AddWithValue("@idContaTransfSangria", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@idContaTransfSangria", configuracao.idContaTransfSangria);
            // The hide and zero flags are converted to 1 or 0 here, while Incluir passes them as
            // bool.
            objSqlComando.Parameters.AddWithValue("@OcultarAcrescimo", configuracao.OcultarAcrescimo ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@OcultarDesconto", configuracao.OcultarDesconto ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ZerarAcrescimo", configuracao.ZerarAcrescimo ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ZerarDesconto", configuracao.ZerarDesconto ? 1 : 0);
            // PercentualISSQN is rewritten on every update, which keeps the column non-NULL for
            // Exibir's plain Convert.ToDecimal.
            objSqlComando.Parameters.AddWithValue("@PercentualISSQN", configuracao.PercentualISSQN);
            objSqlComando.Parameters.AddWithValue("@RelatDiasAtendimentos", configuracao.RelatDiasAtendimentos);
            objSqlComando.Parameters.AddWithValue("@RelatDiasLancamentos", configuracao.RelatDiasLancamentos);
            objSqlComando.Parameters.AddWithValue("@RelatDiasDocFiscais", configuracao.RelatDiasDocFiscais);
            objSqlComando.Parameters.AddWithValue("@AlterarValUnit", configuracao.AlterarValUnit);
            objSqlComando.Parameters.AddWithValue("@ExigirFormaPagto", configuracao.ExigirFormaPagto ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@FormaPagtoBloqTitVenc", configuracao.FormaPagtoBloqTitVenc ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendParcial", configuracao.AtendParcial ? 1 : 0);
            // For example, an AtendFontSize of "" or null is saved as "M", and Exibir then loads
            // "M". A blank value does not survive a round trip.
            if (string.IsNullOrEmpty(configuracao.AtendFontSize))
                objSqlComando.Parameters.AddWithValue("@AtendFontSize", "M");
            else
                objSqlComando.Parameters.AddWithValue("@AtendFontSize", configuracao.AtendFontSize);
            objSqlComando.Parameters.AddWithValue("@AtendImpNCM", configuracao.AtendImpNCM ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendImpMarca", configuracao.AtendImpMarca ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendPrimColItens", configuracao.AtendPrimColItens);
            objSqlComando.Parameters.AddWithValue("@NFeAutoEmail", configuracao.NFeAutoEmail ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendAlertDias", configuracao.AtendAlertDias);
            objSqlComando.Parameters.AddWithValue("@ExigirInfTecnico", configuracao.ExigirInfTecnico ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@GarantiaGeraFinanc", configuracao.GarantiaGeraFinanc ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xAtendFlutuante", configuracao.xAtendFlutuante ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xLinhaAssin", configuracao.xLinhaAssin ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendSoClientes", configuracao.AtendSoClientes ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendUsaClassif", configuracao.AtendUsaClassif ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendDescServ", configuracao.AtendDescServ ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtivItemComEstoq", configuracao.AtivItemComEstoq ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@InativItemSemEstoq", configuracao.InativItemSemEstoq ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@CliConAutomatico", configuracao.CliConAutomatico ? 1 : 0);
            // Exibir reads xFaturaToDFiscal with a plain Convert.ToBoolean, so the column relies
            // on holding a value.
            objSqlComando.Parameters.AddWithValue("@xFaturaToDFiscal", configuracao.xFaturaToDFiscal ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendSize", configuracao.AtendSize);
            objSqlComando.Parameters.AddWithValue("@TipoCustoNegociacao", configuracao.TipoCustoNegociacao);
            objSqlComando.Parameters.AddWithValue("@ItemDescricaoDuplicada", configuracao.ItemDescricaoDuplicada ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@PreencherBolNumDocNFe", configuracao.PreencherBolNumDocNFe ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ItemInexistOR", configuracao.ItemInexistOR ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ORSeparado", configuracao.ORSeparado ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ManterVenctoOriginal", configuracao.ManterVenctoOriginal ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xPDVFullScreen", configuracao.xPDVFullScreen ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@BoletosChecked", configuracao.BoletosChecked ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@VisAtendUser", configuracao.VisAtendUser ? 1 : 0);
            // Both default CFOPs are sent unchanged, so 0 is stored as 0. Exibir maps both NULL
            // and 0 to 0.
            objSqlComando.Parameters.AddWithValue("@CFOP_DE_Padrao", configuracao.CFOP_DE_Padrao);
            objSqlComando.Parameters.AddWithValue("@CFOP_FE_Padrao", configuracao.CFOP_FE_Padrao);
            objSqlComando.Parameters.AddWithValue("@AlterAtend", configuracao.AlterAtend ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AutorizaTitulo", configuracao.AutorizaTitulo ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@ConfItens", configuracao.ConfItens ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@PossuiBalanca", configuracao.PossuiBalanca ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@AtendSemItens", configuracao.AtendSemItens ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xInsNFFornecDifCNPJIE", configuracao.xInsNFFornecDifCNPJIE ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xImpQtdEstoque", configuracao.xImpQtdEstoque ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xLancDifAuto", configuracao.xLancDifAuto ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@TipoEntregaPadrao", configuracao.TipoEntregaPadrao);
            objSqlComando.Parameters.AddWithValue("@xRegistrarEntrega", configuracao.xRegistrarEntrega ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xInfoPagtos", configuracao.xInfoPagtos ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xExibirCodBarraConfItens", configuracao.xExibirCodBarraConfItens ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xNFCeERP", configuracao.xNFCeERP ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xImpAtendAuto", configuracao.xImpAtendAuto ? 1 : 0);
            // Null is stored as NULL. true and false are stored as 1 and 0.
            objSqlComando.Parameters.AddWithValue("@OcultarDebitoCredito", configuracao.OcultarDebitoCredito.HasValue ? (object)(configuracao.OcultarDebitoCredito.Value ? 1 : 0) : DBNull.Value);
            // The code is encrypted here from the plain text that Exibir produced with DeCripto,
            // so each save stores a newly encrypted copy. A blank code clears the column to NULL.
            objSqlComando.Parameters.AddWithValue("@CodigoAtivacaoSAT", string.IsNullOrEmpty(configuracao.CodigoAtivacaoSAT) ? DBNull.Value : (object)Auxiliar.Converter.EnCripto(configuracao.CodigoAtivacaoSAT));
            // Of the two save methods, only Alterar writes xLerBalancaAuto, xAtendFixCanhoto,
            // xRetiraMaterial and xIdentAtend. Exibir reads all four without a NULL check.
            objSqlComando.Parameters.AddWithValue("@xLerBalancaAuto", configuracao.xLerBalancaAuto ? 1 : 0);
            // The comparer enum is stored by its display short name. Exibir maps it back with
            // GetEnumByShortName, so renaming a short name breaks the loading of rows that are
            // already saved.
            objSqlComando.Parameters.AddWithValue("@EstoqueMinimoComparer", configuracao.EstoqueMinimoComparer.GetDisplayShortName());
            objSqlComando.Parameters.AddWithValue("@xAtendFixCanhoto", configuracao.xAtendFixCanhoto ? 1 : 0);
            // Blank or whitespace-only values are stored as NULL. Exibir reads NULL as an empty
            // string through ToString.
            objSqlComando.Parameters.AddWithValue("@GrupoDataSharing", string.IsNullOrWhiteSpace(configuracao.GrupoDataSharing) ? DBNull.Value : (object)configuracao.GrupoDataSharing);
            objSqlComando.Parameters.AddWithValue("@xNFEntradaDisponibilizar", configuracao.xNFEntradaDisponibilizar ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xNFEntradaConcluirGravar", configuracao.xNFEntradaConcluirGravar ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xZerarCreditosNFEntrada", configuracao.xZerarCreditosNFEntrada ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xRetiraMaterial", configuracao.xRetiraMaterial ? 1 : 0);
            objSqlComando.Parameters.AddWithValue("@xIdentAtend", configuracao.xIdentAtend ? 1 : 0);
            // For example, a token of "   " is stored as NULL and Exibir loads it as "", so
            // whitespace-only tokens come back empty.
            objSqlComando.Parameters.AddWithValue("@TokenConsultaCNPJ", string.IsNullOrWhiteSpace(configuracao.TokenConsultaCNPJ) ? DBNull.Value : (object)configuracao.TokenConsultaCNPJ);
            objSqlComando.Parameters.AddWithValue("@GenomaTokenDFe", string.IsNullOrWhiteSpace(configuracao.GenomaTokenDFe) ? DBNull.Value : (object)configuracao.GenomaTokenDFe);

            try
            {
                // The UPDATE and the commit share one try, so a failure in either leads to the
                // rollback below.
                objSqlComando.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception err)
            {
                // As in Incluir, the rollback happens before the rethrow that keeps only the
                // message. Because the exception leaves here, the NFS-e, item, tax and quick-sale
                // steps after this block do not run.
                trans.Rollback();
                throw new Exception(err.Message);
            }
            finally
            {
                // The connection is closed before any helper DAL runs, so none of them can take
                // part in this transaction.
                conn.Close();
                conn.Dispose();
            }

            // nfseConfig is passed on without a null check, unlike the tax and quick-sale settings
            // below.
            var dalNFSeConfig = new DALNFSeConfig(conexao);
            // DALNFSeConfig receives the conexao field. Incluir has no matching step, so NFS-e
            // settings are saved only through Alterar.
            dalNFSeConfig.IncluirAlterar(configuracao.nfseConfig);

            // Runs after the settings are committed, so item activation uses the stock flags that
            // were just saved.
            var dalItens = new DALItens(conexao);
            // AtivarInativar takes no arguments, so it receives nothing from this model directly.
            dalItens.AtivarInativar();

            // Tax and quick-sale settings are saved last, after item activation. A failure here
            // leaves the NFS-e save and the item activation already done.
            if (configuracao.tributConsInter != null)
            {
                DALTributacoes dalTributacoes = new DALTributacoes(conexao);
                dalTributacoes.IncluirAlterar(configuracao.tributConsInter);
            }

            if (configuracao.ConfigVR != null)
            {
                DALConfigVendaRapida dalConfigVR = new DALConfigVendaRapida(conexao);
                dalConfigVR.IncluirAlterar(configuracao.ConfigVR);
            }
        }

        /// <summary>
        /// Stores the encrypted licence on every Configuracoes row. The cached licence and the
        /// LicencaOk flag are updated only after the commit succeeds.
        /// </summary>
        public void AlterarLicenca(string LicencaEncriptada)
        {
            // This connection string comes from StringDeConexao, not Dados.StringDeConexao as in
            // the other methods.
            SqlConnection conn = new SqlConnection(StringDeConexao);
            // trans and objSqlComando are declared before the open so the second command can reuse
            // both variables inside the same transaction.
            SqlTransaction trans;
            SqlCommand objSqlComando;
            // A failure to open is rethrown with only its message, before any transaction exists.
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            trans = conn.BeginTransaction();

            objSqlComando = conn.CreateCommand();
            objSqlComando.Transaction = trans;
            objSqlComando.CommandText = "UPDATE Configuracoes SET Licenca = @Licenca";
            // The licence is stored exactly as it is passed in, already encrypted. Exibir later
            // wraps the same string in a Modelos.Licenca.
            objSqlComando.Parameters.AddWithValue("@Licenca", LicencaEncriptada);

            // On failure the transaction is rolled back and the connection is disposed before the
            // rethrow. Without this, an open transaction and connection would be left behind,
            // because there is no finally block until the commit step.
            try { objSqlComando.ExecuteNonQuery(); }
            catch (Exception err) { trans.Rollback(); conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            // Runs in the same transaction as the licence update, so the licence and LicencaMD5
            // are committed together or not at all.
            if (!Modelos.Util.EmitentePadrao.LicencaOk) //Atualiza a LicencaMD5 de acordo com o CNPJ do emitente
            {
                StringBuilder objSqlCmd = new StringBuilder();
                // HASHBYTES returns binary, and CAST to VARCHAR keeps those raw bytes as
                // characters instead of producing hex text. Anything that compares against
                // LicencaMD5 has to build the value the same way.
                objSqlCmd.AppendLine("UPDATE EmitentePadrao SET LicencaMD5 = CAST(HASHBYTES('MD5', e.CNPJ) AS VARCHAR)");
                // The join limits the update to EmitentePadrao rows whose idEmitente exists in
                // Emitentes. Each of those rows gets the hash of its own emitter's CNPJ.
                objSqlCmd.AppendLine("FROM EmitentePadrao ep JOIN Emitentes e ON e.idEmitente = ep.idEmitente");

                // The variable now points at a new command on the same connection, and setting
                // Transaction again enlists it in the open transaction.
                objSqlComando = conn.CreateCommand();
                objSqlComando.Transaction = trans;
                objSqlComando.CommandText = objSqlCmd.ToString();

                try { objSqlComando.ExecuteNonQuery(); }
                catch (Exception err) { trans.Rollback(); conn.Close(); conn.Dispose(); throw new Exception(err.Message); }
            }

            try
            {
                trans.Commit();
                // The in-memory state is changed only after a successful commit, so a failed
                // commit leaves the cache as it was.
                Modelos.Util.EmitentePadrao.LicencaOk = true;
                // Modelos.Licenca is built from the encrypted string, the same way Exibir builds
                // it from the Licenca column.
                Modelos.Util.Config.Licenca = new Modelos.Licenca(LicencaEncriptada);
            }
            catch (Exception err) { trans.Rollback(); throw new Exception(err.Message); }
            finally { conn.Close(); conn.Dispose(); }
        }

        /// <summary>
        /// Asks the remote customer database whether the default emitter's CNPJ belongs to an
        /// active client with no overdue bills. Exceptions from the connection or the query reach
        /// the caller unchanged.
        /// </summary>
        public bool ConsultarPessoaCloud()
        {
            // The batch sets two variables and ends with a single SELECT, so ExecuteScalar
            // receives one value.
            StringBuilder objSqlCmd = new StringBuilder();
            // @idPessoa starts at 0 and stays 0 when no active client has this CPFCNPJ, which
            // makes the final result 0.
            objSqlCmd.AppendLine("DECLARE @idPessoa BIGINT = 0");
            // TOP 1 without ORDER BY picks one matching person when several share the CPFCNPJ, and
            // the query does not define which one.
            objSqlCmd.AppendLine("SELECT TOP 1");
            objSqlCmd.AppendLine("	@idPessoa = idPessoa");
            objSqlCmd.AppendLine("FROM Pessoas p");
            objSqlCmd.AppendLine("WHERE");
            // This is an exact match on CPFCNPJ, so the emitter's CNPJ must be stored in the same
            // format as in the remote Pessoas table.
            objSqlCmd.AppendLine("	p.CPFCNPJ = @CNPJ AND");
            objSqlCmd.AppendLine("	p.Inativo = 0 AND");
            objSqlCmd.AppendLine("	p.xCliente = 1");
            objSqlCmd.AppendLine("DECLARE @QtdTitulos INT = 0");
            objSqlCmd.AppendLine("SELECT ");
            // COUNT(1) counts the matching rows. With no matching bills it yields 0, not NULL.
            objSqlCmd.AppendLine("	@QtdTitulos = COUNT(1)");
            objSqlCmd.AppendLine("FROM Titulos t ");
            objSqlCmd.AppendLine("WHERE");
            // When no client was found, @idPessoa is 0 and this count runs against idPessoa 0. The
            // CASE below still returns 0, because it also requires @idPessoa > 0.
            objSqlCmd.AppendLine("	t.idPessoa = @idPessoa AND");
            // Counts only open, active receivable bills (RP = 'R') with no payment date.
            objSqlCmd.AppendLine("	t.RP = 'R' AND");
            objSqlCmd.AppendLine("	t.DataBaixa IS NULL AND");
            objSqlCmd.AppendLine("	t.Inativo = 0 AND");
            // DATEDIFF counts day boundaries crossed. A bill due on the 1st is counted from the
            // 12th, where the difference is 11, and not on the 11th, where it is 10.
            objSqlCmd.AppendLine("	DATEDIFF(DAY, t.Vencimento, GETDATE()) > 10");
            // Returns 1 only when the client exists and none of its bills are overdue by more than
            // 10 days. Convert.ToBoolean below turns this into true or false.
            objSqlCmd.AppendLine("SELECT CASE WHEN @idPessoa > 0 AND @QtdTitulos = 0 THEN 1 ELSE 0 END");

            // This connection uses a fixed connection string for the remote customer database
            // instead of Dados.StringDeConexao. No transaction is opened because the batch only
            // reads.
            SqlConnection conn = new SqlConnection("Server = 203.0.113.10; Database = CloudClientes; User Id = <db-user>; Password = <db-password>;");
            SqlCommand objSqlComando = new SqlCommand(objSqlCmd.ToString(), conn);
            // The CNPJ comes from the cached default emitter, so Modelos.Util.EmitentePadrao must
            // be loaded before this method is called; otherwise this line throws
            // NullReferenceException.
            objSqlComando.Parameters.AddWithValue("@CNPJ", Modelos.Util.EmitentePadrao.CNPJ);

            try
            {
                // Opening inside the try lets finally close the connection on every path,
                // including an open that fails.
                conn.Open();
                // ExecuteScalar returns the int from the final SELECT, and Convert.ToBoolean maps
                // 1 to true and 0 to false.
                return Convert.ToBoolean(objSqlComando.ExecuteScalar());
            }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Saves the backup source folder for the default emitter and, after the commit, updates
        /// the cached settings.
        /// </summary>
        public void AlterarCaminhoOrigemBackup(string Caminho)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction trans;
            SqlCommand objSqlComando;
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            trans = conn.BeginTransaction();

            objSqlComando = conn.CreateCommand();
            objSqlComando.Transaction = trans;
            // Unlike the other updates in this class, this one is limited to the default emitter's
            // row. If no row has that idEmitente, nothing changes, no error is raised and the
            // cache is still updated.
            objSqlComando.CommandText = "UPDATE Configuracoes SET CaminhoOrigemBackup = @Caminho WHERE idEmitente = @idEmitente";
            // Null and empty paths are stored as NULL. The cache still receives the argument as it
            // was passed, so it may hold "" or null. Exibir reads NULL back as "".
            if (String.IsNullOrEmpty(Caminho))
                objSqlComando.Parameters.AddWithValue("@Caminho", DBNull.Value);
            else
                objSqlComando.Parameters.AddWithValue("@Caminho", Caminho);
            // idEmitente comes from Modelos.Util.EmitentePadrao, which must already be loaded.
            objSqlComando.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

            // The cache is set only after Commit returns. If ExecuteNonQuery or Commit throws, the
            // catch rolls back and the cached path keeps its old value.
            try { objSqlComando.ExecuteNonQuery(); trans.Commit(); Modelos.Util.Config.CaminhoOrigemBackup = Caminho; }
            catch (Exception err) { trans.Rollback(); throw new Exception(err.Message); }
            finally { conn.Close(); conn.Dispose(); }
        }

        /// <summary>
        /// Loads the settings together with every related configuration. Returns null when no row
        /// is found.
        /// </summary>
        public Modelos.Configuracoes Exibir()
        {
            // The default emitter must be loaded first, because the tax, quick-sale, NFC-e and
            // NFS-e lookups below read its idEstado and idEmitente.
            if (Modelos.Util.EmitentePadrao == null) //Pega o EmitentePadrao caso ainda não tenha sido definido
            {
                // DALEmitentes uses the conexao field. Its result is stored in the shared
                // Modelos.Util, so other code that reads Modelos.Util.EmitentePadrao sees this
                // same emitter.
                DALEmitentes dalEmitentes = new DALEmitentes(conexao);
                // The later lookups read Modelos.Util.EmitentePadrao without a null check, so this
                // call must produce an emitter.
                Modelos.Util.EmitentePadrao = dalEmitentes.EmitentePadrao();
            }

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            StringBuilder objSqlCmd = new StringBuilder();
            // Because this is an inner join, settings without a matching NFeConfig row are not
            // returned, and the method then returns null. If several rows match, each one
            // overwrites the last, so the final row read wins.
            objSqlCmd.AppendLine("SELECT nc.PathPrincipal, c.*");
            objSqlCmd.AppendLine("FROM Configuracoes c");
            // There is no WHERE clause, so the Configuracoes row of each emitter with an NFeConfig
            // row is joined. Which row is returned does not depend on Modelos.Util.EmitentePadrao,
            // but the helper lookups below do.
            objSqlCmd.AppendLine("JOIN NFeConfig nc ON nc.idEmitente = c.idEmitente");
            SqlCommand objSqlComando = new SqlCommand(objSqlCmd.ToString(), conn);
            SqlDataReader objSqlDR;
            // CloseConnection makes closing the reader close the connection as well.
            try { objSqlDR = objSqlComando.ExecuteReader(System.Data.CommandBehavior.CloseConnection); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }

            // pathGETDFE is declared outside the loop so the path from the last row read is still
            // available after the reader closes.
            string pathGETDFE = null;
            Modelos.Configuracoes configuracao = null;
            // When there are no rows, the loop is skipped, configuracao stays null and the method
            // returns null after closing the reader.
            if (objSqlDR.HasRows == true)
            {
                while (objSqlDR.Read())
                {
                    // ToString turns a NULL PathPrincipal into an empty string, which the
                    // whitespace check at the end treats as no path.
                    pathGETDFE = objSqlDR["PathPrincipal"].ToString();
                    // Columns read with a plain Convert must not be NULL. NULL makes Convert throw
                    // for numbers and booleans. In the ToString reads, NULL becomes "". Nullable
                    // ids and CFOPs read as 0. TipoAtendimento defaults to 1 and TipoDAVPadrao to
                    // "OR". A missing UltDataCalcJuros becomes DateTime.MinValue.
                    configuracao = new Modelos.Configuracoes
                    {
                        idEmitente = Convert.ToInt32(objSqlDR["idEmitente"]),
                        Juros = Convert.ToDecimal(objSqlDR["Juros"]),
                        Multa = Convert.ToDecimal(objSqlDR["Multa"]),
                        Tolerancia = Convert.ToInt16(objSqlDR["Tolerancia"]),
                        UltDataCalcJuros = objSqlDR["UltDataCalcJuros"] == DBNull.Value ? new DateTime() : Convert.ToDateTime(objSqlDR["UltDataCalcJuros"]),
                        Cheque = Convert.ToInt16(objSqlDR["Cheque"]),
                        cCredito = Convert.ToInt16(objSqlDR["cCredito"]),
                        cDebito = Convert.ToInt16(objSqlDR["cDebito"]),
                        DevolveChequeidGFinanceiro = objSqlDR["DevolveChequeidGFinanceiro"] != DBNull.Value ? Convert.ToInt64(objSqlDR["DevolveChequeidGFinanceiro"]) : 0,
                        MultiplosAtendimentos = Convert.ToBoolean(objSqlDR["MultiplosAtendimentos"]),
                        MultiplosAtendentes = Convert.ToBoolean(objSqlDR["MultiplosAtendentes"]),
                        TecnicoParticipaProdutos = Convert.ToBoolean(objSqlDR["TecnicoParticipaProdutos"]),
                        EstoqueNegativo = Convert.ToBoolean(objSqlDR["EstoqueNegativo"]),
                        EstoqueNegativoAtend = Convert.ToBoolean(objSqlDR["EstoqueNegativoAtend"]),
                        EstoqueNegativoOrcam = Convert.ToBoolean(objSqlDR["EstoqueNegativoOrcam"]),
                        EstoqueNegativoDFiscal = Convert.ToBoolean(objSqlDR["EstoqueNegativoDFiscal"]),
                        EstoqueUsoConsumo = Convert.ToBoolean(objSqlDR["EstoqueUsoConsumo"]),
                        xAlertSemEstoq = Convert.ToBoolean(objSqlDR["xAlertSemEstoq"]),
                        ecfMsgPromocional = objSqlDR["ecfMsgPromocional"] != DBNull.Value ? objSqlDR["ecfMsgPromocional"].ToString() : null,
                        ecfNotaFiscalPaulista = objSqlDR["ecfNotaFiscalPaulista"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfNotaFiscalPaulista"]) : false,
                        ecfChavePrivada = objSqlDR["ecfChavePrivada"] != DBNull.Value ? objSqlDR["ecfChavePrivada"].ToString() : null,
                        ecfChavePublica = objSqlDR["ecfChavePublica"] != DBNull.Value ? objSqlDR["ecfChavePublica"].ToString() : null,
                        ecfExpoente = objSqlDR["ecfExpoente"] != DBNull.Value ? Convert.ToInt32(objSqlDR["ecfExpoente"]) : 0,
                        ecfConsultarChequeTef = objSqlDR["ecfConsultarChequeTef"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfConsultarChequeTef"]) : false,
                        ecfIndiceRecNaoFiscal = objSqlDR["ecfIndiceRecNaoFiscal"] != DBNull.Value ? Convert.ToInt32(objSqlDR["ecfIndiceRecNaoFiscal"]) : 0,
                        ecfBalancaQuantidade = objSqlDR["ecfBalancaQuantidade"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfBalancaQuantidade"]) : false,
                        ecfGavetaDinheiro = objSqlDR["ecfGavetaDinheiro"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfGavetaDinheiro"]) : false,
                        ecfUsarTef = objSqlDR["ecfUsarTef"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfUsarTef"]) : false,
                        Licenca = objSqlDR["Licenca"] != DBNull.Value ? new Modelos.Licenca(objSqlDR["Licenca"].ToString()) : null,
                        QtdParcMaxima = objSqlDR["QtdParcMaxima"] != DBNull.Value ? Convert.ToInt32(objSqlDR["QtdParcMaxima"]) : 0,
                        ValorMinParcela = objSqlDR["ValorMinParcela"] != DBNull.Value ? Convert.ToDecimal(objSqlDR["ValorMinParcela"]) : 0,
                        evitarCentavos = objSqlDR["evitarCentavos"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["evitarCentavos"]) : false,
                        idConsumidor = objSqlDR["idConsumidor"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idConsumidor"]) : 0,
                        idGFinanceiroPIX = objSqlDR["idGFinanceiroPIX"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroPIX"]) : 0,
                        idGFinanceiroDinheiro = objSqlDR["idGFinanceiroDinheiro"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroDinheiro"]) : 0,
                        idGFinanceiroCheque = objSqlDR["idGFinanceiroCheque"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroCheque"]) : 0,
                        idGFinanceiroCartao = objSqlDR["idGFinanceiroCartao"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroCartao"]) : 0,
                        idGFinanceiroCarteira = objSqlDR["idGFinanceiroCarteira"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroCarteira"]) : 0,
                        idGFinanceiroPagFornec = objSqlDR["idGFinanceiroPagFornec"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroPagFornec"]) : 0,
                        idGFinanceiroDevolvVenda = objSqlDR["idGFinanceiroDevolvVenda"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroDevolvVenda"]) : 0,
                        idGFinanceiroCredito = objSqlDR["idGFinanceiroCredito"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroCredito"]) : 0,
                        idContaCaixaPadrao = objSqlDR["idContaCaixaPadrao"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idContaCaixaPadrao"]) : 0,
                        Gerenciadora = objSqlDR["Gerenciadora"] != DBNull.Value ? objSqlDR["Gerenciadora"].ToString() : null,
                        usaComprovanteCarteira = objSqlDR["usaComprovanteCarteira"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["usaComprovanteCarteira"]) : false,
                        MensagemComprovanteCarteira = objSqlDR["MensagemComprovanteCarteira"] != DBNull.Value ? objSqlDR["MensagemComprovanteCarteira"].ToString() : null,
                        EstruturaComprovanteCarteira = objSqlDR["EstruturaComprovanteCarteira"] != DBNull.Value ? objSqlDR["EstruturaComprovanteCarteira"].ToString() : null,
                        TipoAtendimento = objSqlDR["TipoAtendimento"] != DBNull.Value ? Convert.ToInt16(objSqlDR["TipoAtendimento"]) : (Int16)1,
                        TipoDAVPadrao = objSqlDR["TipoDAVPadrao"] != DBNull.Value ? objSqlDR["TipoDAVPadrao"].ToString() : "OR",
                        ORReservaEstoque = Convert.ToBoolean(objSqlDR["ORReservaEstoque"]),
                        ecfImprimeDAV = objSqlDR["ecfImprimeDAV"] != DBNull.Value ? Convert.ToBoolean(objSqlDR["ecfImprimeDAV"]) : false,
                        idVersao = objSqlDR["idVersao"] != DBNull.Value ? Convert.ToInt32(objSqlDR["idVersao"]) : 0,
                        PrestaServico = Convert.ToBoolean(objSqlDR["PrestaServico"]),
                        autoCentro = Convert.ToBoolean(objSqlDR["AutoCentro"]),
                        UsaConsultaPlaca = Convert.ToBoolean(objSqlDR["UsaConsultaPlaca"]),

                        UsaPDV = Convert.ToBoolean(objSqlDR["UsaECF"]),
                        UsaNFSe = Convert.ToBoolean(objSqlDR["UsaNFSe"]),
                        ApiNFSe = (Modelos.Enums.ApiNFSe)Convert.ToInt16(objSqlDR["ApiNFSe"]),
                        NFSeNacional = Convert.ToBoolean(objSqlDR["NFSeNacional"]),
                        AliqISS_Mun_Incid = Convert.ToBoolean(objSqlDR["AliqISS_Mun_Incid"]),
                        AliqISS_Mun_Incid_Ret = Convert.ToBoolean(objSqlDR["AliqISS_Mun_Incid_Ret"]),
                        DescServ_QtdeUnit = Convert.ToBoolean(objSqlDR["DescServ_QtdeUnit"]),
                        UsaNFe = Convert.ToBoolean(objSqlDR["UsaNFe"]),
                        NFRefServicos = Convert.ToBoolean(objSqlDR["NFRefServicos"]),
                        GarantiaGeraFinanc = Convert.ToBoolean(objSqlDR["GarantiaGeraFinanc"]),
                        xAtendFlutuante = Convert.ToBoolean(objSqlDR["xAtendFlutuante"]),
                        xLinhaAssin = Convert.ToBoolean(objSqlDR["xLinhaAssin"]),
                        CFOP_DE_Transf = objSqlDR["CFOP_DE_Transf"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_DE_Transf"]) : (short)0,
                        CFOP_FE_Transf = objSqlDR["CFOP_FE_Transf"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_FE_Transf"]) : (short)0,
                        CFOP_DE_Transf_Entrada = objSqlDR["CFOP_DE_Transf_Entrada"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_DE_Transf_Entrada"]) : (short)0,
                        CFOP_FE_Transf_Entrada = objSqlDR["CFOP_FE_Transf_Entrada"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_FE_Transf_Entrada"]) : (short)0,
                        Transf_Atualiza_Custos = Convert.ToBoolean(objSqlDR["Transf_Atualiza_Custos"]),
                        Transf_Zera_Tributos = Convert.ToBoolean(objSqlDR["Transf_Zera_Tributos"]),
                        CFOP_DE_Devol = objSqlDR["CFOP_DE_Devol"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_DE_Devol"]) : (short)0,
                        CFOP_FE_Devol = objSqlDR["CFOP_FE_Devol"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_FE_Devol"]) : (short)0,
                        CFOP_EX_Devol = objSqlDR["CFOP_EX_Devol"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_EX_Devol"]) : (short)0,
                        CFOP_DE_Devol_Entrada = objSqlDR["CFOP_DE_Devol_Entrada"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_DE_Devol_Entrada"]) : (short)0,
                        CFOP_FE_Devol_Entrada = objSqlDR["CFOP_FE_Devol_Entrada"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_FE_Devol_Entrada"]) : (short)0,
                        CFOP_EX_Devol_Entrada = objSqlDR["CFOP_EX_Devol_Entrada"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_EX_Devol_Entrada"]) : (short)0,
                        CFOP_ConsumoInterno = Convert.ToInt16(objSqlDR["CFOP_ConsumoInterno"]),
                        SolSenhaUltAtend = Convert.ToBoolean(objSqlDR["SolSenhaUltAtend"]),
                        DiasUltAtend = Convert.ToInt16(objSqlDR["DiasUltAtend"]),
                        PermiteDadosIncompletos = Convert.ToBoolean(objSqlDR["PermiteDadosIncompletos"]),
                        SolSenhaAtendTitulosVencidos = Convert.ToBoolean(objSqlDR["SolSenhaAtendTitulosVencidos"]),
                        QtdDiasVencido = Convert.ToInt16(objSqlDR["QtdDiasVencido"]),
                        xValidarCNPJBase = Convert.ToBoolean(objSqlDR["xValidarCNPJBase"]),
                        xOperacaoInterna = Convert.ToBoolean(objSqlDR["xOperacaoInterna"]),
                        AutoInfoAtendimentos = objSqlDR["AutoInfoAtendimentos"].ToString(),
                        idGFinanceiroTituloTxCartorio = objSqlDR["idGFinanceiroTituloTxCartorio"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroTituloTxCartorio"]) : 0,
                        idGFinanceiroTituloTxOutras = objSqlDR["idGFinanceiroTituloTxOutras"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroTituloTxOutras"]) : 0,
                        idGFinanceiroTituloTxCartorio_Desp = objSqlDR["idGFinanceiroTituloTxCartorio_Desp"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroTituloTxCartorio_Desp"]) : 0,
                        idGFinanceiroTituloTxOutras_Desp = objSqlDR["idGFinanceiroTituloTxOutras_Desp"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroTituloTxOutras_Desp"]) : 0,
                        idGFinanceiroTituloDeducao = objSqlDR["idGFinanceiroTituloDeducao"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroTituloDeducao"]) : 0,
                        SincronizarSupSan = Convert.ToBoolean(objSqlDR["SincronizarSupSan"]),
                        idGFinanceiroSuprimento = objSqlDR["idGFinanceiroSuprimento"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroSuprimento"]) : 0,
                        idGFinanceiroSangria = objSqlDR["idGFinanceiroSangria"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idGFinanceiroSangria"]) : 0,
                        TransfSangria = Convert.ToBoolean(objSqlDR["TransfSangria"]),
                        idContaTransfSangria = objSqlDR["idContaTransfSangria"] != DBNull.Value ? Convert.ToInt64(objSqlDR["idContaTransfSangria"]) : 0,
                        OcultarAcrescimo = Convert.ToBoolean(objSqlDR["OcultarAcrescimo"]),
                        OcultarDesconto = Convert.ToBoolean(objSqlDR["OcultarDesconto"]),
                        ZerarAcrescimo = Convert.ToBoolean(objSqlDR["ZerarAcrescimo"]),
                        ZerarDesconto = Convert.ToBoolean(objSqlDR["ZerarDesconto"]),
                        PercentualISSQN = Convert.ToDecimal(objSqlDR["PercentualISSQN"]),
                        RelatDiasAtendimentos = Convert.ToInt32(objSqlDR["RelatDiasAtendimentos"]),
                        RelatDiasLancamentos = Convert.ToInt32(objSqlDR["RelatDiasLancamentos"]),
                        RelatDiasDocFiscais = Convert.ToInt32(objSqlDR["RelatDiasDocFiscais"]),
                        AlterarValUnit = Convert.ToBoolean(objSqlDR["AlterarValUnit"]),
                        CaminhoOrigemBackup = objSqlDR["CaminhoOrigemBackup"].ToString(),
                        ExigirFormaPagto = Convert.ToBoolean(objSqlDR["ExigirFormaPagto"]),
                        FormaPagtoBloqTitVenc = Convert.ToBoolean(objSqlDR["FormaPagtoBloqTitVenc"]),
                        AtendParcial = Convert.ToBoolean(objSqlDR["AtendParcial"]),
                        AtendFontSize = objSqlDR["AtendFontSize"].ToString(),
                        AtendImpNCM = Convert.ToBoolean(objSqlDR["AtendImpNCM"]),
                        AtendImpMarca = Convert.ToBoolean(objSqlDR["AtendImpMarca"]),
                        AtendPrimColItens = Convert.ToInt16(objSqlDR["AtendPrimColItens"]),
                        NFeAutoEmail = Convert.ToBoolean(objSqlDR["NFeAutoEmail"]),
                        AtendAlertDias = Convert.ToInt16(objSqlDR["AtendAlertDias"]),
                        ExigirInfTecnico = Convert.ToBoolean(objSqlDR["ExigirInfTecnico"]),
                        AtendSoClientes = Convert.ToBoolean(objSqlDR["AtendSoClientes"]),
                        AtendUsaClassif = Convert.ToBoolean(objSqlDR["AtendUsaClassif"]),
                        AtendDescServ = Convert.ToBoolean(objSqlDR["AtendDescServ"]),
                        AtivItemComEstoq = Convert.ToBoolean(objSqlDR["AtivItemComEstoq"]),
                        InativItemSemEstoq = Convert.ToBoolean(objSqlDR["InativItemSemEstoq"]),
                        CliConAutomatico = Convert.ToBoolean(objSqlDR["CliConAutomatico"]),
                        xFaturaToDFiscal = Convert.ToBoolean(objSqlDR["xFaturaToDFiscal"]),
                        AtendSize = Convert.ToInt16(objSqlDR["AtendSize"]),
                        TipoCustoNegociacao = objSqlDR["TipoCustoNegociacao"].ToString(),
                        ItemDescricaoDuplicada = Convert.ToBoolean(objSqlDR["ItemDescricaoDuplicada"]),
                        PreencherBolNumDocNFe = Convert.ToBoolean(objSqlDR["PreencherBolNumDocNFe"]),
                        ItemInexistOR = Convert.ToBoolean(objSqlDR["ItemInexistOR"]),
                        ORSeparado = Convert.ToBoolean(objSqlDR["ORSeparado"]),
                        ManterVenctoOriginal = Convert.ToBoolean(objSqlDR["ManterVenctoOriginal"]),
                        xPDVFullScreen = Convert.ToBoolean(objSqlDR["xPDVFullScreen"]),
                        BoletosChecked = Convert.ToBoolean(objSqlDR["BoletosChecked"]),
                        VisAtendUser = Convert.ToBoolean(objSqlDR["VisAtendUser"]),
                        AlterAtend = Convert.ToBoolean(objSqlDR["AlterAtend"]),
                        AutorizaTitulo = Convert.ToBoolean(objSqlDR["AutorizaTitulo"]),
                        ConfItens = Convert.ToBoolean(objSqlDR["ConfItens"]),
                        PossuiBalanca = objSqlDR["PossuiBalanca"] != DBNull.Value && Convert.ToBoolean(objSqlDR["PossuiBalanca"]),
                        AtendSemItens = Convert.ToBoolean(objSqlDR["AtendSemItens"]),
                        xInsNFFornecDifCNPJIE = Convert.ToBoolean(objSqlDR["xInsNFFornecDifCNPJIE"]),
                        xImpQtdEstoque = Convert.ToBoolean(objSqlDR["xImpQtdEstoque"]),
                        xLancDifAuto = Convert.ToBoolean(objSqlDR["xLancDifAuto"]),
                        TipoEntregaPadrao = objSqlDR["TipoEntregaPadrao"].ToString(),
                        xRegistrarEntrega = Convert.ToBoolean(objSqlDR["xRegistrarEntrega"]),
                        xInfoPagtos = Convert.ToBoolean(objSqlDR["xInfoPagtos"]),
                        xExibirCodBarraConfItens = Convert.ToBoolean(objSqlDR["xExibirCodBarraConfItens"]),
                        xNFCeERP = Convert.ToBoolean(objSqlDR["xNFCeERP"]),
                        xImpAtendAuto = Convert.ToBoolean(objSqlDR["xImpAtendAuto"]),
                        CodigoAtivacaoSAT = objSqlDR["CodigoAtivacaoSAT"] == DBNull.Value ? null : Auxiliar.Converter.DeCripto(objSqlDR["CodigoAtivacaoSAT"].ToString()),
                        OcultarDebitoCredito = objSqlDR["OcultarDebitoCredito"] != DBNull.Value && Convert.ToBoolean(objSqlDR["OcultarDebitoCredito"]),
                        xLerBalancaAuto = Convert.ToBoolean(objSqlDR["xLerBalancaAuto"]),
                        EstoqueMinimoComparer = Modelos.Base.Infraestructure.Extensions.EnumExtension.GetEnumByShortName<EstoqueMinimoComparer>(objSqlDR["EstoqueMinimoComparer"].ToString()),
                        xAtendFixCanhoto = Convert.ToBoolean(objSqlDR["xAtendFixCanhoto"]),
                        GrupoDataSharing = objSqlDR["GrupoDataSharing"].ToString(),
                        CFOP_DE_Padrao = objSqlDR["CFOP_DE_Padrao"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_DE_Padrao"]) : (short)0,
                        CFOP_FE_Padrao = objSqlDR["CFOP_FE_Padrao"] != DBNull.Value ? Convert.ToInt16(objSqlDR["CFOP_FE_Padrao"]) : (short)0,
                        xNFEntradaDisponibilizar = Convert.ToBoolean(objSqlDR["xNFEntradaDisponibilizar"]),
                        xNFEntradaConcluirGravar = Convert.ToBoolean(objSqlDR["xNFEntradaConcluirGravar"]),
                        xZerarCreditosNFEntrada = Convert.ToBoolean(objSqlDR["xZerarCreditosNFEntrada"]),
                        xRetiraMaterial = Convert.ToBoolean(objSqlDR["xRetiraMaterial"]),
                        xIdentAtend = Convert.ToBoolean(objSqlDR["xIdentAtend"]),
                        TokenConsultaCNPJ = objSqlDR["TokenConsultaCNPJ"].ToString(),
                        GenomaTokenDFe = objSqlDR["GenomaTokenDFe"].ToString(),
                    };
                }
            }
            // Closing the reader also closes the connection, because of CloseConnection. This
            // happens before the helper DAL calls below, which open their own connections.
            objSqlDR.Close();

            // A null result means no joined row was found. In that case none of the nested
            // configurations are loaded.
            if (configuracao == null)
                return null;
            else
            {
                // The consumer is loaded only when an id is set. Otherwise Consumidor keeps its
                // model default.
                if (configuracao.idConsumidor > 0)
                {
                    // DALPessoas is created with its parameterless constructor, not with the
                    // conexao field that the other helpers here receive.
                    var dalPessoas = new DALPessoas();
                    // The consumer's person record is attached to the model. Incluir and Alterar
                    // save only idConsumidor, never this object.
                    configuracao.Consumidor = dalPessoas.Exibir(configuracao.idConsumidor);
                }

                // The database list is loaded only when data sharing exists and a group name is
                // set. GrupoDataSharing is "" when the column is NULL.
                configuracao.ExisteDataSharing = DAL.DALDataSharing.ExisteDataSharing();
                // For example, with data sharing present and GrupoDataSharing set to "G1", the
                // bases of that group are loaded. With "" or "  " the call is skipped and Bases
                // keeps its model default.
                if (configuracao.ExisteDataSharing && !string.IsNullOrWhiteSpace(configuracao.GrupoDataSharing))
                    configuracao.Bases = DAL.DALDataSharing.Bases(configuracao.GrupoDataSharing);

                // Tax settings are looked up by the emitter's state id, while the quick-sale,
                // NFC-e and NFS-e lookups use idEmitente.
                DALTributacoes dalTributacoes = new DALTributacoes(conexao);
                configuracao.tributConsInter = dalTributacoes.Exibir(Modelos.Util.EmitentePadrao.idEstado);

                DALConfigVendaRapida dalConfigVR = new DALConfigVendaRapida(conexao);
                configuracao.ConfigVR = dalConfigVR.Exibir(Modelos.Util.EmitentePadrao.idEmitente);

                // NFC-e settings are loaded here, but neither Incluir nor Alterar saves
                // nfceConfig.
                DALNFCeConfig dalNFCeConfig = new DALNFCeConfig(conexao);
                configuracao.nfceConfig = dalNFCeConfig.Exibir(Modelos.Util.EmitentePadrao.idEmitente);

                // This is the NFS-e model that Alterar passes back to DALNFSeConfig.IncluirAlterar
                // without a null check.
                DALNFSeConfig dalNFSeConfig = new DALNFSeConfig(conexao);
                configuracao.nfseConfig = dalNFSeConfig.Exibir(Modelos.Util.EmitentePadrao.idEmitente);

                try
                {
                    // The NFeConfig main path is used only when the model has no main directory
                    // yet. If GetDFeFileDirectories is null, the assignment throws. The empty
                    // catch swallows that, so loading still returns the settings.
                    if (string.IsNullOrWhiteSpace(configuracao.GetDFeFileDirectories?.Principal))
                    {
                        // For example, if the model's main directory is empty and PathPrincipal is
                        // "D:\Notas", Principal becomes that path. An empty or whitespace
                        // PathPrincipal leaves Principal unchanged.
                        if (!string.IsNullOrWhiteSpace(pathGETDFE))
                        {
                            configuracao.GetDFeFileDirectories.Principal = pathGETDFE;
                        }
                    }
                }
                catch
                {
                }

                // The returned model holds the main settings plus whichever related configurations
                // the steps above loaded.
                return configuracao;
            }
        }
    }
}
