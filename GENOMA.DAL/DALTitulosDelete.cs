/*
 * Archives a financial title that is about to be removed, copying it into audit tables inside a
 * transaction the caller supplies. RegistrarExclusao runs three commands in a fixed order on the
 * same connection and transaction. First it inserts the title's full row into Titulos_xDel and
 * reads back the IdDel assigned to it. Then it copies every TitulosHistorico row of that title
 * into TitulosHistorico_xDel under that IdDel, and finally appends one extra history row marked
 * 'EXCLUSÃO'. The IdDel from the first step is kept in the static _idDel and passed to the next
 * two, so the steps cannot be reordered; on any failing command the method rolls back the caller's
 * transaction and throws, and it never commits.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no state besides _idDel, which RegistrarExclusao overwrites on each call; the three
    /// SQL properties below rebuild their text every time they are read.
    /// </summary>
    public static class DALTitulosDelete
    {
        #region Fields

        /// <summary>
        /// Retorna o idDel do registro inserido.
        /// </summary>
        private static int _idDel { get; set; }

        #endregion

        #region _Consts

        /// <summary>
        /// Script de INSERT para Titulos_xDel com OUTPUT INSERTED.IdDel.
        /// </summary>
        private static string Sql_Insert_xDelTitulos
        {
            // Builds the statement on every read. The column list and the VALUES list hold 74
            // entries each and must stay in the same order, and every @name needs a parameter of
            // the same name added in RegistrarExclusao.
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO Titulos_xDel(");
                sb.AppendLine("\tidEmitente,");
                sb.AppendLine("\tidTitulo,");
                sb.AppendLine("\tidDFiscal,");
                sb.AppendLine("\tidPessoa,");
                sb.AppendLine("\tRP,");
                sb.AppendLine("\tEmissao,");
                sb.AppendLine("\tDocumento,");
                sb.AppendLine("\tVencimento,");
                sb.AppendLine("\tidGFinanceiro,");
                sb.AppendLine("\tDataBaixa,");
                sb.AppendLine("\tNumRec,");
                sb.AppendLine("\tHistorico,");
                sb.AppendLine("\tValor,");
                sb.AppendLine("\tJuros,");
                sb.AppendLine("\tMulta,");
                sb.AppendLine("\tDesconto,");
                sb.AppendLine("\tTotal,");
                sb.AppendLine("\tTotalPago,");
                sb.AppendLine("\tNominal,");
                sb.AppendLine("\tNumControle,");
                sb.AppendLine("\tPortador,");
                sb.AppendLine("\tObs,");
                sb.AppendLine("\tidVinculado,");
                sb.AppendLine("\tidTituloUniao,");
                sb.AppendLine("\tidTituloRepar,");
                sb.AppendLine("\tidLancamento,");
                sb.AppendLine("\tU,");
                sb.AppendLine("\tR,");
                sb.AppendLine("\tCartao,");
                sb.AppendLine("\tCheque,");
                sb.AppendLine("\tInativo,");
                sb.AppendLine("\tckNumero,");
                sb.AppendLine("\tckTitular,");
                sb.AppendLine("\tckCPFCNPJ,");
                sb.AppendLine("\tckidBanco,");
                sb.AppendLine("\tckTroco,");
                sb.AppendLine("\tckCMC7,");
                sb.AppendLine("\tCrtAutorizacao,");
                sb.AppendLine("\tCadastro,");
                sb.AppendLine("\tAtualizacao,");
                sb.AppendLine("\tidBoleto,");
                sb.AppendLine("\tBoletoNossoNumero,");
                sb.AppendLine("\tBoletoNumeroDocumento,");
                sb.AppendLine("\tckNumConta,");
                sb.AppendLine("\tckAgencia,");
                sb.AppendLine("\txDespAcess,");
                sb.AppendLine("\tidAtendimento,");
                sb.AppendLine("\tidContrato,");
                sb.AppendLine("\tidObjeto,");
                sb.AppendLine("\tBoletoProtestar,");
                sb.AppendLine("\tidConta,");
                sb.AppendLine("\tidArquivo,");
                sb.AppendLine("\tVencimentoOriginal,");
                sb.AppendLine("\tTxCartorio,");
                sb.AppendLine("\tTxOutras,");
                sb.AppendLine("\tidDFiscalTransp,");
                sb.AppendLine("\tidDFiscalEnergia,");
                sb.AppendLine("\tidDFiscalTele,");
                sb.AppendLine("\tBoletoChave,");
                sb.AppendLine("\tDataProtesto,");
                sb.AppendLine("\tidCartao,");
                sb.AppendLine("\tTarifaCartao,");
                sb.AppendLine("\tBoletoDiasProtesto,");
                sb.AppendLine("\tBoletoIdConta,");
                sb.AppendLine("\tidCentro,");
                sb.AppendLine("\tBoletoInfoHistorico,");
                sb.AppendLine("\tBoletoInfoObservacao,");
                sb.AppendLine("\tidContaPrevista,");
                sb.AppendLine("\tidPessoaAut,");
                sb.AppendLine("\tLinhaDigitavel,");
                sb.AppendLine("\tCodigoBarras,");
                sb.AppendLine("\tQRCodePIX,");
                sb.AppendLine("\tApi,");
                sb.AppendLine("\tBoletoAuxCode)");
                // OUTPUT INSERTED.IdDel makes the INSERT return a one-row, one-column result with
                // the IdDel the table assigned to the new row, which ExecuteScalar reads; in T-SQL
                // the OUTPUT clause must sit between the column list and VALUES.
                sb.AppendLine("OUTPUT INSERTED.IdDel");
                sb.AppendLine("VALUES(");
                sb.AppendLine("\t@idEmitente,");
                sb.AppendLine("\t@idTitulo,");
                sb.AppendLine("\t@idDFiscal,");
                sb.AppendLine("\t@idPessoa,");
                sb.AppendLine("\t@RP,");
                sb.AppendLine("\t@Emissao,");
                sb.AppendLine("\t@Documento,");
                sb.AppendLine("\t@Vencimento,");
                sb.AppendLine("\t@idGFinanceiro,");
                sb.AppendLine("\t@DataBaixa,");
                sb.AppendLine("\t@NumRec,");
                sb.AppendLine("\t@Historico,");
                sb.AppendLine("\t@Valor,");
                sb.AppendLine("\t@Juros,");
                sb.AppendLine("\t@Multa,");
                sb.AppendLine("\t@Desconto,");
                sb.AppendLine("\t@Total,");
                sb.AppendLine("\t@TotalPago,");
                sb.AppendLine("\t@Nominal,");
                sb.AppendLine("\t@NumControle,");
                sb.AppendLine("\t@Portador,");
                sb.AppendLine("\t@Obs,");
                sb.AppendLine("\t@idVinculado,");
                sb.AppendLine("\t@idTituloUniao,");
                sb.AppendLine("\t@idTituloRepar,");
                sb.AppendLine("\t@idLancamento,");
                sb.AppendLine("\t@U,");
                sb.AppendLine("\t@R,");
                sb.AppendLine("\t@Cartao,");
                sb.AppendLine("\t@Cheque,");
                sb.AppendLine("\t@Inativo,");
                sb.AppendLine("\t@ckNumero,");
                sb.AppendLine("\t@ckTitular,");
                sb.AppendLine("\t@ckCPFCNPJ,");
                sb.AppendLine("\t@ckidBanco,");
                sb.AppendLine("\t@ckTroco,");
                sb.AppendLine("\t@ckCMC7,");
                sb.AppendLine("\t@CrtAutorizacao,");
                sb.AppendLine("\t@Cadastro,");
                sb.AppendLine("\t@Atualizacao,");
                sb.AppendLine("\t@idBoleto,");
                sb.AppendLine("\t@BoletoNossoNumero,");
                sb.AppendLine("\t@BoletoNumeroDocumento,");
                sb.AppendLine("\t@ckNumConta,");
                sb.AppendLine("\t@ckAgencia,");
                sb.AppendLine("\t@xDespAcess,");
                sb.AppendLine("\t@idAtendimento,");
                sb.AppendLine("\t@idContrato,");
                sb.AppendLine("\t@idObjeto,");
                sb.AppendLine("\t@BoletoProtestar,");
                sb.AppendLine("\t@idConta,");
                sb.AppendLine("\t@idArquivo,");
                sb.AppendLine("\t@VencimentoOriginal,");
                sb.AppendLine("\t@TxCartorio,");
                sb.AppendLine("\t@TxOutras,");
                sb.AppendLine("\t@idDFiscalTransp,");
                sb.AppendLine("\t@idDFiscalEnergia,");
                sb.AppendLine("\t@idDFiscalTele,");
                sb.AppendLine("\t@BoletoChave,");
                sb.AppendLine("\t@DataProtesto,");
                sb.AppendLine("\t@idCartao,");
                sb.AppendLine("\t@TarifaCartao,");
                sb.AppendLine("\t@BoletoDiasProtesto,");
                sb.AppendLine("\t@BoletoIdConta,");
                sb.AppendLine("\t@idCentro,");
                sb.AppendLine("\t@BoletoInfoHistorico,");
                sb.AppendLine("\t@BoletoInfoObservacao,");
                sb.AppendLine("\t@idContaPrevista,");
                sb.AppendLine("\t@idPessoaAut,");
                sb.AppendLine("\t@LinhaDigitavel,");
                sb.AppendLine("\t@CodigoBarras,");
                sb.AppendLine("\t@QRCodePIX,");
                sb.AppendLine("\t@Api,");
                // The closing parenthesis ends the VALUES list; the text ends with a line break
                // from AppendLine, which SQL Server ignores.
                sb.AppendLine("\t@BoletoAuxCode)");
                
                return sb.ToString();
            }
        }

        /// <summary>
        /// Script para copiar para TitulosHistorico_xDel usando IdDel retornado.
        /// </summary>
        private static string Sql_Insert_xDelTitulosHistorico
        {
            // Copies, with INSERT ... SELECT, each existing history row of the title from
            // TitulosHistorico, tagging every copy with @IdDel so it is linked to the Titulos_xDel
            // row. If the title has no history, the SELECT yields no rows and nothing is inserted,
            // without error; the original idHistorico values are kept.
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO TitulosHistorico_xDel(");
                sb.AppendLine("    IdDel,");
                sb.AppendLine("    idTitulo,");
                sb.AppendLine("    idHistorico,");
                sb.AppendLine("    Tipo,");
                sb.AppendLine("    DataHora,");
                sb.AppendLine("    idPessoa,");
                sb.AppendLine("    idUsuario,");
                sb.AppendLine("    Documento,");
                sb.AppendLine("    Vencimento,");
                sb.AppendLine("    DataBaixa,");
                sb.AppendLine("    Historico,");
                sb.AppendLine("    Valor,");
                sb.AppendLine("    Juros,");
                sb.AppendLine("    Multa,");
                sb.AppendLine("    Desconto,");
                sb.AppendLine("    Total,");
                sb.AppendLine("    TotalPago,");
                sb.AppendLine("    VencimentoOriginal,");
                sb.AppendLine("    TxCartorio,");
                sb.AppendLine("    TxOutras,");
                sb.AppendLine("    JustAltVenctoBoleto,");
                sb.AppendLine("    Obs,");
                sb.AppendLine("    ComputerName,");
                sb.AppendLine("    UserName)");
                sb.AppendLine("SELECT");
                // @IdDel is the only value not taken from the source row; every other column is
                // copied as stored.
                sb.AppendLine("    @IdDel,");
                sb.AppendLine("    idTitulo,");
                sb.AppendLine("    idHistorico,");
                sb.AppendLine("    Tipo,");
                sb.AppendLine("    DataHora,");
                sb.AppendLine("    idPessoa,");
                sb.AppendLine("    idUsuario,");
                sb.AppendLine("    Documento,");
                sb.AppendLine("    Vencimento,");
                sb.AppendLine("    DataBaixa,");
                sb.AppendLine("    Historico,");
                sb.AppendLine("    Valor,");
                sb.AppendLine("    Juros,");
                sb.AppendLine("    Multa,");
                sb.AppendLine("    Desconto,");
                sb.AppendLine("    Total,");
                sb.AppendLine("    TotalPago,");
                sb.AppendLine("    VencimentoOriginal,");
                sb.AppendLine("    TxCartorio,");
                sb.AppendLine("    TxOutras,");
                sb.AppendLine("    JustAltVenctoBoleto,");
                sb.AppendLine("    Obs,");
                sb.AppendLine("    ComputerName,");
                sb.AppendLine("    UserName");
                sb.AppendLine("FROM TitulosHistorico");
                // Needs exactly two parameters, @IdDel and @idTitulo, both set in the second
                // command of RegistrarExclusao.
                sb.AppendLine("WHERE idTitulo = @idTitulo");
                
                return sb.ToString();
            }
        }

        /// <summary>
        /// Script para inserir registro de EXCLUSÃO em TitulosHistorico_xDel.
        /// </summary>
        private static string Sql_Insert_xDelTitulosHistoricoDelete
        {
            // Unlike the copy above, inserts one new row built from parameters that describes the
            // removal itself, stored next to the copied history under the same IdDel.
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO TitulosHistorico_xDel(");
                sb.AppendLine("    IdDel,");
                sb.AppendLine("    idTitulo,");
                sb.AppendLine("    idHistorico,");
                sb.AppendLine("    Tipo,");
                sb.AppendLine("    DataHora,");
                sb.AppendLine("    idPessoa,");
                sb.AppendLine("    idUsuario,");
                sb.AppendLine("    Documento,");
                sb.AppendLine("    Vencimento,");
                sb.AppendLine("    DataBaixa,");
                sb.AppendLine("    Historico,");
                sb.AppendLine("    Valor,");
                sb.AppendLine("    Juros,");
                sb.AppendLine("    Multa,");
                sb.AppendLine("    Desconto,");
                sb.AppendLine("    Total,");
                sb.AppendLine("    TotalPago,");
                sb.AppendLine("    VencimentoOriginal,");
                sb.AppendLine("    TxCartorio,");
                sb.AppendLine("    TxOutras,");
                sb.AppendLine("    JustAltVenctoBoleto,");
                sb.AppendLine("    Obs,");
                sb.AppendLine("    ComputerName,");
                sb.AppendLine("    UserName)");
                sb.AppendLine("VALUES(");
                sb.AppendLine("    @IdDel,");
                sb.AppendLine("    @idTitulo,");
                // Gives the exclusion row the next number after the title's highest idHistorico in
                // TitulosHistorico: with rows 1, 2 and 5 the new row gets 6; with no rows MAX is
                // NULL, COALESCE turns it into 0 and the row gets 1.
                sb.AppendLine("    (SELECT COALESCE(MAX(idHistorico), 0) + 1 FROM TitulosHistorico WHERE idTitulo = @idTitulo),");
                // Tipo is fixed text, and DataHora comes from the database server clock through
                // GETDATE(), not from the client machine.
                sb.AppendLine("    'EXCLUSÃO',");
                sb.AppendLine("    GETDATE(),");
                sb.AppendLine("    @idPessoa,");
                sb.AppendLine("    @idUsuario,");
                sb.AppendLine("    @Documento,");
                sb.AppendLine("    @Vencimento,");
                sb.AppendLine("    @DataBaixa,");
                sb.AppendLine("    @Historico,");
                sb.AppendLine("    @Valor,");
                sb.AppendLine("    @Juros,");
                sb.AppendLine("    @Multa,");
                sb.AppendLine("    @Desconto,");
                sb.AppendLine("    @Total,");
                sb.AppendLine("    @TotalPago,");
                sb.AppendLine("    @VencimentoOriginal,");
                sb.AppendLine("    @TxCartorio,");
                sb.AppendLine("    @TxOutras,");
                // JustAltVenctoBoleto has no parameter here and is always stored as NULL for the
                // exclusion row.
                sb.AppendLine("    NULL,");
                sb.AppendLine("    @Obs,");
                sb.AppendLine("    @ComputerName,");
                sb.AppendLine("    @UserName)");
                
                return sb.ToString();
            }
        }

        #endregion

        #region _Métodos

        /// <summary>
        /// Registra a exclusão de um título na tabela xDel.
        /// </summary>
        public static bool RegistrarExclusao(Titulos titulo, SqlConnection cn, SqlTransaction trans)
        {
            // The caller owns cn and trans: the connection must already be open and trans begun on
            // it. The method never commits, so the three inserts become permanent only when the
            // caller commits. Parameters are added by name, so their order need not follow the
            // column list.
            using (SqlCommand cmd = new SqlCommand(Sql_Insert_xDelTitulos, cn, trans))
            {
                // Parâmetros do título
                cmd.Parameters.Add("@idEmitente", SqlDbType.Int).Value = titulo.idEmitente;
                // Value-typed members such as idTitulo are sent as they are; only reference or
                // nullable members pass through ?? to DBNull.Value, because in ADO.NET a parameter
                // whose Value is null counts as not supplied.
                cmd.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = titulo.idTitulo;
                cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = titulo.idDFiscal;
                cmd.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = titulo.idPessoa;
                // RP goes as char(1); a longer string is not expected in this column.
                cmd.Parameters.Add("@RP", SqlDbType.Char, 1).Value = titulo.RP ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Emissao", SqlDbType.DateTime).Value = titulo.Emissao;
                cmd.Parameters.Add("@Documento", SqlDbType.VarChar, 100).Value = titulo.Documento ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Vencimento", SqlDbType.DateTime).Value = titulo.Vencimento;
                cmd.Parameters.Add("@idGFinanceiro", SqlDbType.BigInt).Value = titulo.idGFinanceiro;
                cmd.Parameters.Add("@DataBaixa", SqlDbType.DateTime).Value = titulo.DataBaixa ?? (object)DBNull.Value;
                cmd.Parameters.Add("@NumRec", SqlDbType.Int).Value = titulo.NumRec;
                cmd.Parameters.Add("@Historico", SqlDbType.VarChar, 200).Value = titulo.Historico ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Valor", SqlDbType.Decimal).Value = titulo.Valor;
                // Precision 18 and Scale 2 declare the parameter as decimal(18,2); the same pair
                // is set for every money field below.
                cmd.Parameters["@Valor"].Precision = 18;
                cmd.Parameters["@Valor"].Scale = 2;
                cmd.Parameters.Add("@Juros", SqlDbType.Decimal).Value = titulo.Juros;
                cmd.Parameters["@Juros"].Precision = 18;
                cmd.Parameters["@Juros"].Scale = 2;
                cmd.Parameters.Add("@Multa", SqlDbType.Decimal).Value = titulo.Multa;
                cmd.Parameters["@Multa"].Precision = 18;
                cmd.Parameters["@Multa"].Scale = 2;
                cmd.Parameters.Add("@Desconto", SqlDbType.Decimal).Value = titulo.Desconto;
                cmd.Parameters["@Desconto"].Precision = 18;
                cmd.Parameters["@Desconto"].Scale = 2;
                cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = titulo.Total;
                cmd.Parameters["@Total"].Precision = 18;
                cmd.Parameters["@Total"].Scale = 2;
                cmd.Parameters.Add("@TotalPago", SqlDbType.Decimal).Value = titulo.TotalPago;
                cmd.Parameters["@TotalPago"].Precision = 18;
                cmd.Parameters["@TotalPago"].Scale = 2;
                cmd.Parameters.Add("@Nominal", SqlDbType.VarChar, 100).Value = titulo.Nominal ?? (object)DBNull.Value;
                cmd.Parameters.Add("@NumControle", SqlDbType.VarChar, 50).Value = titulo.NumControle ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Portador", SqlDbType.VarChar, 25).Value = titulo.Portador ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Obs", SqlDbType.VarChar, 3500).Value = titulo.Obs ?? (object)DBNull.Value;
                cmd.Parameters.Add("@idVinculado", SqlDbType.BigInt).Value = titulo.idVinculado;
                cmd.Parameters.Add("@idTituloUniao", SqlDbType.BigInt).Value = titulo.idTituloUniao;
                cmd.Parameters.Add("@idTituloRepar", SqlDbType.BigInt).Value = titulo.idTituloRepar;
                cmd.Parameters.Add("@idLancamento", SqlDbType.BigInt).Value = titulo.idLancamento;
                // Boolean flags go as bit: true is stored as 1, false as 0.
                cmd.Parameters.Add("@U", SqlDbType.Bit).Value = titulo.U;
                cmd.Parameters.Add("@R", SqlDbType.Bit).Value = titulo.R;
                cmd.Parameters.Add("@Cartao", SqlDbType.Bit).Value = titulo.Cartao;
                cmd.Parameters.Add("@Cheque", SqlDbType.Bit).Value = titulo.Cheque;
                cmd.Parameters.Add("@Inativo", SqlDbType.Bit).Value = titulo.Inativo;
                cmd.Parameters.Add("@ckNumero", SqlDbType.VarChar, 15).Value = titulo.CkNumero ?? (object)DBNull.Value;
                cmd.Parameters.Add("@ckTitular", SqlDbType.VarChar, 100).Value = titulo.CkTitular ?? (object)DBNull.Value;
                cmd.Parameters.Add("@ckCPFCNPJ", SqlDbType.VarChar, 18).Value = titulo.CkCPFCNPJ ?? (object)DBNull.Value;
                cmd.Parameters.Add("@ckidBanco", SqlDbType.Int).Value = titulo.CkidBanco;
                cmd.Parameters.Add("@ckTroco", SqlDbType.Decimal).Value = titulo.CkTroco;
                cmd.Parameters["@ckTroco"].Precision = 18;
                cmd.Parameters["@ckTroco"].Scale = 2;
                cmd.Parameters.Add("@ckCMC7", SqlDbType.VarChar, 34).Value = titulo.CkCMC7 ?? (object)DBNull.Value;
                cmd.Parameters.Add("@CrtAutorizacao", SqlDbType.VarChar, 50).Value = titulo.CrtAutorizacao ?? (object)DBNull.Value;
                // Cadastro and Atualizacao are mapped with ?? to NULL, while Emissao and
                // Vencimento above are passed directly.
                cmd.Parameters.Add("@Cadastro", SqlDbType.DateTime).Value = titulo.Cadastro ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Atualizacao", SqlDbType.DateTime).Value = titulo.Atualizacao ?? (object)DBNull.Value;
                // idBoleto is not read from titulo; the archived row gets NULL in that column on
                // every call.
                cmd.Parameters.Add("@idBoleto", SqlDbType.Int).Value = DBNull.Value;
                cmd.Parameters.Add("@BoletoNossoNumero", SqlDbType.VarChar, 30).Value = titulo.BoletoNossoNumero ?? (object)DBNull.Value;
                cmd.Parameters.Add("@BoletoNumeroDocumento", SqlDbType.VarChar, 20).Value = titulo.BoletoNumeroDocumento ?? (object)DBNull.Value;
                cmd.Parameters.Add("@ckNumConta", SqlDbType.VarChar, 10).Value = titulo.ckNumConta ?? (object)DBNull.Value;
                cmd.Parameters.Add("@ckAgencia", SqlDbType.VarChar, 4).Value = titulo.ckAgencia ?? (object)DBNull.Value;
                cmd.Parameters.Add("@xDespAcess", SqlDbType.Bit).Value = titulo.xDespAcess;
                cmd.Parameters.Add("@idAtendimento", SqlDbType.BigInt).Value = titulo.idAtendimento;
                cmd.Parameters.Add("@idContrato", SqlDbType.BigInt).Value = titulo.idContrato;
                cmd.Parameters.Add("@idObjeto", SqlDbType.Int).Value = titulo.idObjeto;
                cmd.Parameters.Add("@BoletoProtestar", SqlDbType.Bit).Value = titulo.BoletoProtestar;
                cmd.Parameters.Add("@idConta", SqlDbType.BigInt).Value = titulo.idConta;
                cmd.Parameters.Add("@idArquivo", SqlDbType.Int).Value = titulo.idArquivo;
                // VencimentoOriginal and DataProtesto use SqlDbType.Date, so only the date part is
                // sent, while Emissao and Vencimento above use DateTime and keep the time.
                cmd.Parameters.Add("@VencimentoOriginal", SqlDbType.Date).Value = titulo.VencimentoOriginal;
                cmd.Parameters.Add("@TxCartorio", SqlDbType.Decimal).Value = titulo.TxCartorio;
                cmd.Parameters["@TxCartorio"].Precision = 18;
                cmd.Parameters["@TxCartorio"].Scale = 2;
                cmd.Parameters.Add("@TxOutras", SqlDbType.Decimal).Value = titulo.TxOutras;
                cmd.Parameters["@TxOutras"].Precision = 18;
                cmd.Parameters["@TxOutras"].Scale = 2;
                cmd.Parameters.Add("@idDFiscalTransp", SqlDbType.BigInt).Value = titulo.idDFiscalTransp;
                cmd.Parameters.Add("@idDFiscalEnergia", SqlDbType.BigInt).Value = titulo.idDFiscalEnergia;
                cmd.Parameters.Add("@idDFiscalTele", SqlDbType.BigInt).Value = titulo.idDFiscalTele;
                cmd.Parameters.Add("@BoletoChave", SqlDbType.VarChar, 36).Value = titulo.BoletoChave ?? (object)DBNull.Value;
                cmd.Parameters.Add("@DataProtesto", SqlDbType.Date).Value = titulo.DataProtesto ?? (object)DBNull.Value;
                cmd.Parameters.Add("@idCartao", SqlDbType.Int).Value = titulo.idCartao;
                cmd.Parameters.Add("@TarifaCartao", SqlDbType.Decimal).Value = titulo.TarifaCartao;
                cmd.Parameters["@TarifaCartao"].Precision = 18;
                cmd.Parameters["@TarifaCartao"].Scale = 2;
                // BoletoDiasProtesto goes as smallint, whose range is -32768 to 32767.
                cmd.Parameters.Add("@BoletoDiasProtesto", SqlDbType.SmallInt).Value = titulo.BoletoDiasProtesto;
                cmd.Parameters.Add("@BoletoIdConta", SqlDbType.BigInt).Value = titulo.BoletoIdConta;
                cmd.Parameters.Add("@idCentro", SqlDbType.BigInt).Value = titulo.idCentro;
                cmd.Parameters.Add("@BoletoInfoHistorico", SqlDbType.Bit).Value = titulo.BoletoInfoHistorico;
                cmd.Parameters.Add("@BoletoInfoObservacao", SqlDbType.Bit).Value = titulo.BoletoInfoObservacao;
                cmd.Parameters.Add("@idContaPrevista", SqlDbType.BigInt).Value = titulo.idContaPrevista;
                cmd.Parameters.Add("@idPessoaAut", SqlDbType.BigInt).Value = titulo.idPessoaAut;
                cmd.Parameters.Add("@LinhaDigitavel", SqlDbType.VarChar, 50).Value = titulo.LinhaDigitavel ?? (object)DBNull.Value;
                cmd.Parameters.Add("@CodigoBarras", SqlDbType.VarChar, 50).Value = titulo.CodigoBarras ?? (object)DBNull.Value;
                cmd.Parameters.Add("@QRCodePIX", SqlDbType.VarChar, 300).Value = titulo.QRCodePIX ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Api", SqlDbType.Bit).Value = titulo.Api;
                cmd.Parameters.Add("@BoletoAuxCode", SqlDbType.VarChar, 40).Value = titulo.BoletoAuxCode ?? (object)DBNull.Value;

                try
                {
                    // ExecuteScalar returns the IdDel produced by the OUTPUT clause. It is stored
                    // in the static _idDel because the next two commands link their rows to it,
                    // and Convert.ToInt32 unboxes the value the reader returns.
                    _idDel = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception err)
                {
                    // Rolling back undoes this insert and anything else the caller already ran in
                    // trans; the error is then raised again with the original message. After
                    // Rollback the transaction is finished, so the caller cannot commit it.
                    trans.Rollback();
                    throw new Exception(err.Message);
                }
            }

            // Second step: reached only after the first succeeded, since a failure there throws
            // before this point; _idDel now holds the new IdDel.
            using (SqlCommand cmd = new SqlCommand(Sql_Insert_xDelTitulosHistorico, cn, trans))
            {
                // Parâmetros do histórico
                cmd.Parameters.Add("@IdDel", SqlDbType.Int).Value = _idDel;
                // Feeds the WHERE idTitulo filter that selects which history rows are copied.
                cmd.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = titulo.idTitulo;

                try
                {
                    // The row count from ExecuteNonQuery is not checked; zero copied rows is a
                    // normal outcome for a title without history.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // The rollback also discards the Titulos_xDel row inserted in the first step
                    // before the exception is raised.
                    trans.Rollback();
                    throw new Exception(err.Message);
                }
            }

            // INSERT do registro de EXCLUSÃO no histórico
            using (SqlCommand cmd = new SqlCommand(Sql_Insert_xDelTitulosHistoricoDelete, cn, trans))
            {
                // Parâmetros do histórico de exclusão
                cmd.Parameters.Add("@IdDel", SqlDbType.Int).Value = _idDel;
                // Third step: @idTitulo here fills the idTitulo column and also drives the
                // MAX(idHistorico) subquery that numbers the exclusion row.
                cmd.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = titulo.idTitulo;
                cmd.Parameters.Add("@idPessoa", SqlDbType.BigInt).Value = titulo.idPessoa;
                // idUsuario records the logged-in user taken from UsuarioAtual, while idPessoa
                // repeats the title's own person.
                cmd.Parameters.Add("@idUsuario", SqlDbType.BigInt).Value = UsuarioAtual.idPessoa;
                cmd.Parameters.Add("@Documento", SqlDbType.VarChar, 25).Value = titulo.Documento ?? (object)DBNull.Value;
                // Vencimento is sent as Date here, so its time part is dropped, unlike the
                // DateTime used for the same value in the first command.
                cmd.Parameters.Add("@Vencimento", SqlDbType.Date).Value = titulo.Vencimento;
                cmd.Parameters.Add("@DataBaixa", SqlDbType.DateTime).Value = titulo.DataBaixa ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Historico", SqlDbType.VarChar, 200).Value = titulo.Historico ?? (object)DBNull.Value;
                cmd.Parameters.Add("@Valor", SqlDbType.Decimal).Value = titulo.Valor;
                cmd.Parameters["@Valor"].Precision = 18;
                cmd.Parameters["@Valor"].Scale = 2;
                cmd.Parameters.Add("@Juros", SqlDbType.Decimal).Value = titulo.Juros;
                cmd.Parameters["@Juros"].Precision = 18;
                cmd.Parameters["@Juros"].Scale = 2;
                cmd.Parameters.Add("@Multa", SqlDbType.Decimal).Value = titulo.Multa;
                cmd.Parameters["@Multa"].Precision = 18;
                cmd.Parameters["@Multa"].Scale = 2;
                cmd.Parameters.Add("@Desconto", SqlDbType.Decimal).Value = titulo.Desconto;
                cmd.Parameters["@Desconto"].Precision = 18;
                cmd.Parameters["@Desconto"].Scale = 2;
                cmd.Parameters.Add("@Total", SqlDbType.Decimal).Value = titulo.Total;
                cmd.Parameters["@Total"].Precision = 18;
                cmd.Parameters["@Total"].Scale = 2;
                cmd.Parameters.Add("@TotalPago", SqlDbType.Decimal).Value = titulo.TotalPago;
                cmd.Parameters["@TotalPago"].Precision = 18;
                cmd.Parameters["@TotalPago"].Scale = 2;
                cmd.Parameters.Add("@VencimentoOriginal", SqlDbType.Date).Value = titulo.VencimentoOriginal;
                cmd.Parameters.Add("@TxCartorio", SqlDbType.Decimal).Value = titulo.TxCartorio;
                cmd.Parameters["@TxCartorio"].Precision = 18;
                cmd.Parameters["@TxCartorio"].Scale = 2;
                cmd.Parameters.Add("@TxOutras", SqlDbType.Decimal).Value = titulo.TxOutras;
                cmd.Parameters["@TxOutras"].Precision = 18;
                cmd.Parameters["@TxOutras"].Scale = 2;
                cmd.Parameters.Add("@Obs", SqlDbType.VarChar, 3500).Value = titulo.Obs ?? (object)DBNull.Value;
                // ComputerName and UserName come from the process running this code, so they
                // record the client machine and its operating-system account, not the application
                // user stored in idUsuario.
                cmd.Parameters.Add("@ComputerName", SqlDbType.VarChar, 100).Value = Environment.MachineName;
                cmd.Parameters.Add("@UserName", SqlDbType.VarChar, 100).Value = Environment.UserName ?? (object)DBNull.Value;

                try
                {
                    // Nothing is read back; the row's idHistorico and DataHora are computed on the
                    // server.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception err)
                {
                    // On failure the transaction is rolled back, discarding both earlier inserts
                    // as well, so the three steps either all take effect or none does.
                    trans.Rollback();
                    throw new Exception(err.Message);
                }
            }

            // Reaching here means all three commands succeeded; the method never returns false,
            // since errors surface only as exceptions, and the rows stay uncommitted until the
            // caller commits trans.
            return true;
        }

        #endregion
    }
}
