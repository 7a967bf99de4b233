/*
 * Overwrites one stored fiscal-document item row with every value carried by a
 * DocumentosFiscaisItens object, then brings the item's dependent records into line. AlterarItem
 * builds one parameterized UPDATE keyed by idDFiscal and idDFiscalItem. It binds each model
 * property to a named parameter, and for many columns it turns blank strings, non-positive ids and
 * empty nullables into database NULL. The UPDATE runs in its own transaction on a newly opened
 * connection. Only after that commit, and after the connection is disposed, does the method
 * rewrite the technician links, the vehicle data, the DFItem.ReformaTributaria record and the NF
 * item reference through other DAL calls.
 */
using GENOMA.DAL.Base.Classes;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.DAL.ReformaTributaria;
using System;
using System.Data.SqlClient;
using System.Text;
using Sped;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB< DocumentosFiscais> 
    {
        /// <summary>
        /// Alterar Item
        /// </summary>
        public void AlterarItem(DocumentosFiscaisItens DFItem)
        {
            // The statement is built one line at a time. Every column named here needs a matching
            // parameter added further down, or SQL Server rejects the command for an undeclared
            // variable. Adding a column therefore means changing both places.
            StringBuilder sql =  new StringBuilder();
            // Every listed column is rewritten, not only the ones that changed, so callers must
            // pass a fully loaded item. A property left at its default overwrites the stored value
            // with that default or with NULL.
            sql.AppendLine("UPDATE DocumentosFiscaisItens SET");
            sql.AppendLine("    tipo = @tipo,");
            sql.AppendLine("	idItem = @idItem,");
            sql.AppendLine("    cProd = @cProd,");
            sql.AppendLine("    codForn = @codForn,");
            sql.AppendLine("	idCodBarras = @idCodBarras,");
            sql.AppendLine("	idCarcaca = @idCarcaca,");
            sql.AppendLine("	idPessoa = @idPessoa,");
            sql.AppendLine("	idTecnico = @idTecnico,");
            sql.AppendLine("	Descricao = @Descricao,");
            sql.AppendLine("	InfoAdicional = @InfoAdicional,");
            sql.AppendLine("	NCM = @NCM,");
            sql.AppendLine("	CEST = @CEST,");
            sql.AppendLine("	CFOP = @CFOP,");
            sql.AppendLine("	ExTIPI = @ExTIPI,");
            sql.AppendLine("	Custo = @Custo,");
            sql.AppendLine("	CustoMedio = @CustoMedio,");
            sql.AppendLine("	EANComercial = @EANComercial,");
            sql.AppendLine("	UnidComercial = @UnidComercial,");
            sql.AppendLine("	QtdeComercial = @QtdeComercial,");
            sql.AppendLine("	VUnitComercial = @VUnitComercial,");
            sql.AppendLine("	EANTributavel = @EANTributavel,");
            sql.AppendLine("	UnidTributavel = @UnidTributavel,");
            sql.AppendLine("	QtdeTributavel = @QtdeTributavel,");
            sql.AppendLine("	VUnitTributavel = @VUnitTributavel,");
            sql.AppendLine("	ValorTotal = @ValorTotal,");
            sql.AppendLine("	PedidoCompra = @PedidoCompra,");
            sql.AppendLine("	NumItemPedidoCompra = @NumItemPedidoCompra,");
            sql.AppendLine("	Frete = @Frete,");
            sql.AppendLine("	Seguro = @Seguro,");
            sql.AppendLine("	DescontoTotal = @DescontoTotal,");
            sql.AppendLine("	AcrescimoTotal = @AcrescimoTotal,");
            sql.AppendLine("	PercDesconto = @PercDesconto,");
            sql.AppendLine("	PercAcrescimo = @PercAcrescimo,");
            sql.AppendLine("	Outros = @Outros,");
            sql.AppendLine("	CompoeTotalNF = @CompoeTotalNF,");
            sql.AppendLine("	idTabelaA = @idTabelaA,");
            sql.AppendLine("	idTabelaB = @idTabelaB,");
            sql.AppendLine("	MOD_BC_ICMS = @MOD_BC_ICMS,");
            sql.AppendLine("	P_RED_BC_ICMS = @P_RED_BC_ICMS,");
            sql.AppendLine("	BC_ICMS = @BC_ICMS,");
            sql.AppendLine("	ALIQT_ICMS = @ALIQT_ICMS,");
            sql.AppendLine("	ICMS = @ICMS,");
            sql.AppendLine("	P_BC_OPE_PRO = @P_BC_OPE_PRO,");
            sql.AppendLine("	MOTIVO_DESON_ICMS = @MOTIVO_DESON_ICMS,");
            sql.AppendLine("	MOD_BC_ICMS_ST = @MOD_BC_ICMS_ST,");
            sql.AppendLine("	P_RED_BC_ICMS_ST = @P_RED_BC_ICMS_ST,");
            sql.AppendLine("	P_MARG_VAL_ADIC_ICMS_ST = @P_MARG_VAL_ADIC_ICMS_ST,");
            sql.AppendLine("	BC_ICMS_ST = @BC_ICMS_ST,");
            sql.AppendLine("	ALIQT_ICMS_ST = @ALIQT_ICMS_ST,");
            sql.AppendLine("	ICMS_ST = @ICMS_ST,");
            sql.AppendLine("	BC_ICMS_ST_UF_DESTINO = @BC_ICMS_ST_UF_DESTINO,");
            sql.AppendLine("	ICMS_ST_UF_DESTINO = @ICMS_ST_UF_DESTINO,");
            sql.AppendLine("	BC_ICMS_ST_RETIDO_UF_REMETENTE = @BC_ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine("	ICMS_ST_RETIDO_UF_REMETENTE = @ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine("	BC_ICMS_ST_RETIDO_ANTERIORMENTE = @BC_ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine("	ICMS_ST_RETIDO_ANTERIORMENTE = @ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine("	UF_ICMS_ST_DEVID_OPER = @UF_ICMS_ST_DEVID_OPER,");
            sql.AppendLine("	ALIQT_APLIC_CALC_CREDITO = @ALIQT_APLIC_CALC_CREDITO,");
            sql.AppendLine("	CREDITO_ICMS_APROVEITADO = @CREDITO_ICMS_APROVEITADO,");
            sql.AppendLine("	COM_PART_ICMS_INTER_UF = @COM_PART_ICMS_INTER_UF,");
            sql.AppendLine("	ICMSST_DEVID_UF = @ICMSST_DEVID_UF,");
            sql.AppendLine("	SITTRIBPIS = @SITTRIBPIS,");
            sql.AppendLine("	TipoCalculoPIS = @TipoCalculoPIS,");
            sql.AppendLine("	BCPIS = @BCPIS,");
            sql.AppendLine("	PISAliquota_P = @PISAliquota_P,");
            sql.AppendLine("	PISAliquota_V = @PISAliquota_V,");
            sql.AppendLine("	PISQtdVendida = @PISQtdVendida,");
            sql.AppendLine("	PIS = @PIS,");
            sql.AppendLine("	TipoCalculoPISST = @TipoCalculoPISST,");
            sql.AppendLine("	BCPISST = @BCPISST,");
            sql.AppendLine("	PISSTAliquota_P = @PISSTAliquota_P,");
            sql.AppendLine("	PISSTAliquota_V = @PISSTAliquota_V,");
            sql.AppendLine("	PISSTQtdVendida = @PISSTQtdVendida,");
            sql.AppendLine("	PISST = @PISST,");
            sql.AppendLine("	SITTRIBCOFINS = @SITTRIBCOFINS,");
            sql.AppendLine("	TipoCalculoCOFINS = @TipoCalculoCOFINS,");
            sql.AppendLine("	BCCOFINS = @BCCOFINS,");
            sql.AppendLine("	COFINSAliquota_P = @COFINSAliquota_P,");
            sql.AppendLine("	COFINSAliquota_V = @COFINSAliquota_V,");
            sql.AppendLine("	COFINSQtdVendida = @COFINSQtdVendida,");
            sql.AppendLine("	COFINS = @COFINS,");
            sql.AppendLine("	TipoCalculoCOFINSST = @TipoCalculoCOFINSST,");
            sql.AppendLine("	BCCOFINSST = @BCCOFINSST,");
            sql.AppendLine("	COFINSSTAliquota_P = @COFINSSTAliquota_P,");
            sql.AppendLine("	COFINSSTAliquota_V = @COFINSSTAliquota_V,");
            sql.AppendLine("	COFINSSTQtdVendida = @COFINSSTQtdVendida,");
            sql.AppendLine("	COFINSST = @COFINSST,");
            // The ISS columns are split between this block and the ISS-prefixed block further
            // down. UFISS, idCidadeISS and CodCidadeISS are stored together: either all three get
            // values or all three get NULL, depending on UFISS.
            sql.AppendLine("	SITTRIBISS = @SITTRIBISS,");
            sql.AppendLine("	BCISS = @BCISS,");
            sql.AppendLine("	ALIQT_ISS = @ALIQT_ISS,");
            sql.AppendLine("	ValorISS = @ValorISS,");
            sql.AppendLine("	UFISS = @UFISS,");
            sql.AppendLine("	idCidadeISS = @idCidadeISS,");
            sql.AppendLine("	CodCidadeISS = @CodCidadeISS,");
            sql.AppendLine("	ListaServico = @ListaServico,");
            sql.AppendLine("    cnaeServico = @cnaeServico,");
            sql.AppendLine("	SITTRIBIPI = @SITTRIBIPI,");
            sql.AppendLine("	ClasseEnquadIPI = @ClasseEnquadIPI,");
            sql.AppendLine("	CodEnquadIPI = @CodEnquadIPI,");
            sql.AppendLine("	CNPJProdutor = @CNPJProdutor,");
            sql.AppendLine("	CodSeloControleIPI = @CodSeloControleIPI,");
            sql.AppendLine("	QtdSeloControleIPI = @QtdSeloControleIPI,");
            sql.AppendLine("	TipoCalculoIPI = @TipoCalculoIPI,");
            sql.AppendLine("	BCIPI = @BCIPI,");
            sql.AppendLine("	AliquotaIPI = @AliquotaIPI,");
            sql.AppendLine("	QuantUnidIPI = @QuantUnidIPI,");
            sql.AppendLine("	ValUnidIPI = @ValUnidIPI,");
            sql.AppendLine("	IPI = @IPI,");
            sql.AppendLine("    BC_II = @BC_II,");
            sql.AppendLine("    DespAduaneiras_II = @DespAduaneiras_II,");
            sql.AppendLine("    ValorIOF_II = @ValorIOF_II,");
            sql.AppendLine("    Valor_II = @Valor_II,");
            sql.AppendLine("    vTotTrib = @vTotTrib,");
            sql.AppendLine("	Cancelado = @Cancelado,");
            // DataDisponivel is nullable in the model and is stored as NULL when it has no value.
            sql.AppendLine("    DataDisponivel = @DataDisponivel,");
            sql.AppendLine("    DifICMS = @DifICMS,");
            sql.AppendLine("    DifICMSOp = @DifICMSOp,");
            sql.AppendLine("    DifPercentual = @DifPercentual,");
            sql.AppendLine("    ISSExigibilidade = @ISSExigibilidade,");
            sql.AppendLine("    ISSIncFiscal = @ISSIncFiscal,");
            sql.AppendLine("    ISSValDeducoes = @ISSValDeducoes,");
            sql.AppendLine("    ISSOutrasRetencoes = @ISSOutrasRetencoes,");
            sql.AppendLine("    ISSDescIncondic = @ISSDescIncondic,");
            sql.AppendLine("    ISSDescCondic = @ISSDescCondic,");
            sql.AppendLine("    ISSValRetencao = @ISSValRetencao,");
            sql.AppendLine("    ISSCodServico = @ISSCodServico,");
            // ISSUFIncid, ISSidCidadeIncid and ISSCodCidadeIncid form a second all-or-nothing
            // triple, controlled by ISSUFIncid.
            sql.AppendLine("    ISSUFIncid = @ISSUFIncid,");
            sql.AppendLine("    ISSidCidadeIncid = @ISSidCidadeIncid,");
            sql.AppendLine("    ISSCodCidadeIncid = @ISSCodCidadeIncid,");
            sql.AppendLine("    ISSNumProcesso = @ISSNumProcesso,");
            // xCombustivel and indImport are booleans on the model. They are sent as the integers
            // 1 or 0.
            sql.AppendLine("    xCombustivel = @xCombustivel,");
            sql.AppendLine("    cProdANP = @cProdANP,");
            sql.AppendLine("    CODIF = @CODIF,");
            sql.AppendLine("    indImport = @indImport,");
            sql.AppendLine("    cUFOrig = @cUFOrig,");
            sql.AppendLine("    qTemp = @qTemp,");
            sql.AppendLine("    UFCons = @UFCons,");
            sql.AppendLine("    vBCUFDest = @vBCUFDest,");
            sql.AppendLine("    pFCPUFDest = @pFCPUFDest,");
            sql.AppendLine("    pICMSUFDest = @pICMSUFDest,");
            sql.AppendLine("    pICMSInter = @pICMSInter,");
            sql.AppendLine("    pICMSInterPart = @pICMSInterPart,");
            sql.AppendLine("    vFCPUFDest = @vFCPUFDest,");
            sql.AppendLine("    vICMSUFDest = @vICMSUFDest,");
            sql.AppendLine("    vICMSUFRemet = @vICMSUFRemet,");
            sql.AppendLine("    pRedBCEfet = @pRedBCEfet,");
            sql.AppendLine("    vBCEfet = @vBCEfet,");
            sql.AppendLine("    pICMSEfet = @pICMSEfet,");
            sql.AppendLine("    vICMSEfet = @vICMSEfet,");
            sql.AppendLine("    DescANP = @DescANP,");
            sql.AppendLine("    pGLP = @pGLP,");
            sql.AppendLine("    pGNn = @pGNn,");
            sql.AppendLine("    pGNi = @pGNi,");
            sql.AppendLine("    vPart = @vPart,");
            sql.AppendLine("    pDevol = @pDevol,");
            sql.AppendLine("    vIPIDevol = @vIPIDevol,");
            sql.AppendLine("    vBCFCP = @vBCFCP,");
            sql.AppendLine("    pFCP = @pFCP,");
            sql.AppendLine("    vFCP = @vFCP,");
            sql.AppendLine("    vBCFCPST = @vBCFCPST,");
            sql.AppendLine("    pFCPST = @pFCPST,");
            sql.AppendLine("    vFCPST = @vFCPST,");
            sql.AppendLine("    pST = @pST,");
            sql.AppendLine("    vICMSSubstituto = @vICMSSubstituto,");
            sql.AppendLine("    vBCFCPSTRet = @vBCFCPSTRet,");
            sql.AppendLine("    pFCPSTRet = @pFCPSTRet,");
            sql.AppendLine("    vFCPSTRet = @vFCPSTRet,");
            sql.AppendLine("    vBCFCPUFDest = @vBCFCPUFDest,");
            sql.AppendLine("    ICMSOp = @ICMSOp,");
            sql.AppendLine("    ICMSDeson = @ICMSDeson,");
            // Atualizacao is stamped by the database server through GETDATE() rather than taken
            // from a parameter, so the timestamp comes from the server clock and not from this
            // process.
            sql.AppendLine("    Atualizacao = GETDATE()");
            // Both keys are needed to pick out one item within one document. If no row has this
            // pair, the UPDATE changes nothing and raises no error, and the method still goes on
            // to rewrite the dependent records.
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");
            sql.AppendLine("AND idDFiscalItem = @idDFiscalItem");

            // A new connection is created from Dados.StringDeConexao on each call. It is closed
            // before any of the dependent-record steps at the end of the method run.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction trans;
            SqlCommand cmd;

            // If Open fails, the connection is closed and disposed inside this catch. The finally
            // block further down is not yet in force at this point.
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                // Callers get a new plain Exception that holds only the original message. The
                // original exception type and stack trace are not carried with it.
                throw new Exception(ex.Message);
            }

            // The transaction covers only the single UPDATE below.
            trans = conn.BeginTransaction();
            cmd = conn.CreateCommand();
            // The command must be tied to the transaction explicitly. SqlClient will not execute a
            // command on a connection that has a pending local transaction unless the command's
            // Transaction is set.
            cmd.Transaction = trans;
            // Parameters added after this point still apply, because they are sent together with
            // the text only when the command executes.
            cmd.CommandText = sql.ToString();

            // Parameters are matched to the SQL text by name, so their order here does not have to
            // follow the SET list. The DifICMS, ICMSOp and pRedBCEfet groups, for example, are
            // added in a different order from the SQL.
            cmd.Parameters.AddWithValue("@idDFiscal", DFItem.idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalItem", DFItem.idDFiscalItem);
            // AddWithValue infers the SQL type from the .NET value. The declared type of each
            // model property therefore decides how its value is sent.
            cmd.Parameters.AddWithValue("@tipo", DFItem.Tipo);
            cmd.Parameters.AddWithValue("@idItem", DFItem.idItem);
            // A null cProd is stored as an empty string, so this method never writes NULL into
            // that column.
            cmd.Parameters.AddWithValue("@cProd", DFItem.cProd ?? string.Empty);
            // This is the pattern used for many string columns: null or empty becomes
            // DBNull.Value, so an empty string and a missing value are both stored as NULL. For
            // example, codForn = "" writes NULL and codForn = "A1" writes A1.
            if (!string.IsNullOrEmpty(DFItem.codForn))
                cmd.Parameters.AddWithValue("@codForn", DFItem.codForn);
            else
                cmd.Parameters.AddWithValue("@codForn", DBNull.Value);
            cmd.Parameters.AddWithValue("@idCodBarras", DFItem.idCodBarras);
            // An id of 0 or below counts as absent and is stored as NULL. For example, idCarcaca =
            // 0 writes NULL and idCarcaca = 12 writes 12. idCodBarras just above and idPessoa just
            // below have no such check and are written as they are, including 0.
            if (DFItem.idCarcaca > 0)
                cmd.Parameters.AddWithValue("@idCarcaca", DFItem.idCarcaca);
            else
                cmd.Parameters.AddWithValue("@idCarcaca", DBNull.Value);
            cmd.Parameters.AddWithValue("@idPessoa", DFItem.idPessoa);
            // idTecnico uses the same positive-id rule. This single column is separate from the
            // Tecnicos list, which is synchronized after the UPDATE commits.
            if (DFItem.idTecnico > 0)
                cmd.Parameters.AddWithValue("@idTecnico", DFItem.idTecnico);
            else
                cmd.Parameters.AddWithValue("@idTecnico", DBNull.Value);
            cmd.Parameters.AddWithValue("@Descricao", DFItem.Descricao);
            if (!string.IsNullOrEmpty(DFItem.InfoAdicional))
                cmd.Parameters.AddWithValue("@InfoAdicional", DFItem.InfoAdicional);
            else
                cmd.Parameters.AddWithValue("@InfoAdicional", DBNull.Value);
            cmd.Parameters.AddWithValue("@NCM", DFItem.NCM);
            // CEST uses the same positive-number rule: 0 means no value and is stored as NULL.
            if (DFItem.CEST > 0)
                cmd.Parameters.AddWithValue("@CEST", DFItem.CEST);
            else
                cmd.Parameters.AddWithValue("@CEST", DBNull.Value);
            cmd.Parameters.AddWithValue("@CFOP", DFItem.CFOP);
            // ExTIPI and the EAN and unit strings below use the blank-to-NULL rule. The quantities
            // and unit values between them are numeric and bound directly, so a zero is stored as
            // 0.
            if (!string.IsNullOrEmpty(DFItem.ExTIPI))
                cmd.Parameters.AddWithValue("@ExTIPI", DFItem.ExTIPI);
            else
                cmd.Parameters.AddWithValue("@ExTIPI", DBNull.Value);
            cmd.Parameters.AddWithValue("@Custo", DFItem.Custo);
            cmd.Parameters.AddWithValue("@CustoMedio", DFItem.CustoMedio);
            if (!string.IsNullOrEmpty(DFItem.EANComercial))
                cmd.Parameters.AddWithValue("@EANComercial", DFItem.EANComercial);
            else
                cmd.Parameters.AddWithValue("@EANComercial", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.UnidComercial))
                cmd.Parameters.AddWithValue("@UnidComercial", DFItem.UnidComercial);
            else
                cmd.Parameters.AddWithValue("@UnidComercial", DBNull.Value);
            cmd.Parameters.AddWithValue("@QtdeComercial", DFItem.QtdeComercial);
            cmd.Parameters.AddWithValue("@VUnitComercial", DFItem.VUnitComercial);
            if (!string.IsNullOrEmpty(DFItem.EANTributavel))
                cmd.Parameters.AddWithValue("@EANTributavel", DFItem.EANTributavel);
            else
                cmd.Parameters.AddWithValue("@EANTributavel", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.UnidTributavel))
                cmd.Parameters.AddWithValue("@UnidTributavel", DFItem.UnidTributavel);
            else
                cmd.Parameters.AddWithValue("@UnidTributavel", DBNull.Value);
            cmd.Parameters.AddWithValue("@QtdeTributavel", DFItem.QtdeTributavel);
            cmd.Parameters.AddWithValue("@VUnitTributavel", DFItem.VUnitTributavel);
            cmd.Parameters.AddWithValue("@ValorTotal", DFItem.ValorTotal);
            // PedidoCompra works the opposite way from most strings: null or empty is stored as an
            // empty string, never as NULL.
            cmd.Parameters.AddWithValue("@PedidoCompra", string.IsNullOrEmpty(DFItem.PedidoCompra) ? string.Empty : DFItem.PedidoCompra);
            // NumItemPedidoCompra is nullable. The cast to object lets ?? choose between the boxed
            // value and DBNull.Value, two types that would otherwise have no common type.
            cmd.Parameters.AddWithValue("@NumItemPedidoCompra", DFItem.NumItemPedidoCompra ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Frete", DFItem.Frete);
            cmd.Parameters.AddWithValue("@Seguro", DFItem.Seguro);
            cmd.Parameters.AddWithValue("@DescontoTotal", DFItem.DescontoTotal);
            cmd.Parameters.AddWithValue("@AcrescimoTotal", DFItem.AcrescimoTotal);
            cmd.Parameters.AddWithValue("@PercDesconto", DFItem.PercDesconto);
            cmd.Parameters.AddWithValue("@PercAcrescimo", DFItem.PercAcrescimo);
            cmd.Parameters.AddWithValue("@Outros", DFItem.Outros);
            cmd.Parameters.AddWithValue("@CompoeTotalNF", DFItem.CompoeTotalNF);
            // idTabelaA and idTabelaB are strings here and follow the blank-to-NULL rule, not the
            // positive-id rule used for the numeric ids.
            if (!string.IsNullOrEmpty(DFItem.idTabelaA))
                cmd.Parameters.AddWithValue("@idTabelaA", DFItem.idTabelaA);
            else
                cmd.Parameters.AddWithValue("@idTabelaA", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.idTabelaB))
                cmd.Parameters.AddWithValue("@idTabelaB", DFItem.idTabelaB);
            else
                cmd.Parameters.AddWithValue("@idTabelaB", DBNull.Value);
            // The ICMS and ICMS-ST amounts, rates and modes in this run are bound with no check,
            // so zero values are stored as 0 rather than NULL.
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS", DFItem.MOD_BC_ICMS);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS", DFItem.P_RED_BC_ICMS);
            cmd.Parameters.AddWithValue("@BC_ICMS", DFItem.BC_ICMS);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS", DFItem.ALIQT_ICMS);
            cmd.Parameters.AddWithValue("@ICMS", DFItem.ICMS);
            cmd.Parameters.AddWithValue("@P_BC_OPE_PRO", DFItem.P_BC_OPE_PRO);
            cmd.Parameters.AddWithValue("@MOTIVO_DESON_ICMS", DFItem.MOTIVO_DESON_ICMS);
            cmd.Parameters.AddWithValue("@MOD_BC_ICMS_ST", DFItem.MOD_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_RED_BC_ICMS_ST", DFItem.P_RED_BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@P_MARG_VAL_ADIC_ICMS_ST", DFItem.P_MARG_VAL_ADIC_ICMS_ST);
            cmd.Parameters.AddWithValue("@BC_ICMS_ST", DFItem.BC_ICMS_ST);
            cmd.Parameters.AddWithValue("@ALIQT_ICMS_ST", DFItem.ALIQT_ICMS_ST);
            cmd.Parameters.AddWithValue("@ICMS_ST", DFItem.ICMS_ST);
            cmd.Parameters.AddWithValue("@BC_ICMS_ST_UF_DESTINO", DFItem.BC_ICMS_ST_UF_DESTINO);
            cmd.Parameters.AddWithValue("@ICMS_ST_UF_DESTINO", DFItem.ICMS_ST_UF_DESTINO);
            cmd.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_UF_REMETENTE", DFItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
            cmd.Parameters.AddWithValue("@ICMS_ST_RETIDO_UF_REMETENTE", DFItem.ICMS_ST_RETIDO_ANTERIORMENTE);
            cmd.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_ANTERIORMENTE", DFItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
            cmd.Parameters.AddWithValue("@ICMS_ST_RETIDO_ANTERIORMENTE", DFItem.ICMS_ST_RETIDO_ANTERIORMENTE);
            // This UF is the only string in the ICMS block. When it is blank it becomes NULL.
            if (!string.IsNullOrEmpty(DFItem.UF_ICMS_ST_DEVID_OPER))
                cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", DFItem.UF_ICMS_ST_DEVID_OPER);
            else
                cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", DBNull.Value);
            cmd.Parameters.AddWithValue("@ALIQT_APLIC_CALC_CREDITO", DFItem.ALIQT_APLIC_CALC_CREDITO);
            cmd.Parameters.AddWithValue("@CREDITO_ICMS_APROVEITADO", DFItem.CREDITO_ICMS_APROVEITADO);
            cmd.Parameters.AddWithValue("@COM_PART_ICMS_INTER_UF", DFItem.COM_PART_ICMS_INTER_UF);
            cmd.Parameters.AddWithValue("@ICMSST_DEVID_UF", DFItem.ICMSST_DEVID_UF);
            cmd.Parameters.AddWithValue("@SITTRIBPIS", DFItem.SITTRIBPIS);
            // Each TipoCalculo string for PIS, PIS-ST, COFINS and COFINS-ST becomes NULL when
            // blank. The base, rate, quantity and value fields around each one are numeric and
            // stored as given.
            if (!string.IsNullOrEmpty(DFItem.TipoCalculoPIS))
                cmd.Parameters.AddWithValue("@TipoCalculoPIS", DFItem.TipoCalculoPIS);
            else
                cmd.Parameters.AddWithValue("@TipoCalculoPIS", DBNull.Value);
            cmd.Parameters.AddWithValue("@BCPIS", DFItem.BCPIS);
            cmd.Parameters.AddWithValue("@PISAliquota_P", DFItem.PISAliquota_P);
            cmd.Parameters.AddWithValue("@PISAliquota_V", DFItem.PISAliquota_V);
            cmd.Parameters.AddWithValue("@PISQtdVendida", DFItem.PISQtdVendida);
            cmd.Parameters.AddWithValue("@PIS", DFItem.PIS);
            if (!string.IsNullOrEmpty(DFItem.TipoCalculoPISST))
                cmd.Parameters.AddWithValue("@TipoCalculoPISST", DFItem.TipoCalculoPISST);
            else
                cmd.Parameters.AddWithValue("@TipoCalculoPISST", DBNull.Value);
            cmd.Parameters.AddWithValue("@BCPISST", DFItem.BCPISST);
            cmd.Parameters.AddWithValue("@PISSTAliquota_P", DFItem.PISSTAliquota_P);
            cmd.Parameters.AddWithValue("@PISSTAliquota_V", DFItem.PISSTAliquota_V);
            cmd.Parameters.AddWithValue("@PISSTQtdVendida", DFItem.PISSTQtdVendida);
            cmd.Parameters.AddWithValue("@PISST", DFItem.PISST);
            // SITTRIBCOFINS is bound directly, as SITTRIBPIS is. SITTRIBISS and SITTRIBIPI further
            // down apply the blank-to-NULL rule instead.
            cmd.Parameters.AddWithValue("@SITTRIBCOFINS", DFItem.SITTRIBCOFINS);
            if (!string.IsNullOrEmpty(DFItem.TipoCalculoCOFINS))
                cmd.Parameters.AddWithValue("@TipoCalculoCOFINS", DFItem.TipoCalculoCOFINS);
            else
                cmd.Parameters.AddWithValue("@TipoCalculoCOFINS", DBNull.Value);
            cmd.Parameters.AddWithValue("@BCCOFINS", DFItem.BCCOFINS);
            cmd.Parameters.AddWithValue("@COFINSAliquota_P", DFItem.COFINSAliquota_P);
            cmd.Parameters.AddWithValue("@COFINSAliquota_V", DFItem.COFINSAliquota_V);
            cmd.Parameters.AddWithValue("@COFINSQtdVendida", DFItem.COFINSQtdVendida);
            cmd.Parameters.AddWithValue("@COFINS", DFItem.COFINS);
            if (!string.IsNullOrEmpty(DFItem.TipoCalculoCOFINSST))
                cmd.Parameters.AddWithValue("@TipoCalculoCOFINSST", DFItem.TipoCalculoCOFINSST);
            else
                cmd.Parameters.AddWithValue("@TipoCalculoCOFINSST", DBNull.Value);
            cmd.Parameters.AddWithValue("@BCCOFINSST", DFItem.BCCOFINSST);
            cmd.Parameters.AddWithValue("@COFINSSTAliquota_P", DFItem.COFINSSTAliquota_P);
            cmd.Parameters.AddWithValue("@COFINSSTAliquota_V", DFItem.COFINSSTAliquota_V);
            cmd.Parameters.AddWithValue("@COFINSSTQtdVendida", DFItem.COFINSSTQtdVendida);
            cmd.Parameters.AddWithValue("@COFINSST", DFItem.COFINSST);
            if (!string.IsNullOrEmpty(DFItem.SITTRIBISS))
                cmd.Parameters.AddWithValue("@SITTRIBISS", DFItem.SITTRIBISS);
            else
                cmd.Parameters.AddWithValue("@SITTRIBISS", DBNull.Value);
            cmd.Parameters.AddWithValue("@BCISS", DFItem.BCISS);
            cmd.Parameters.AddWithValue("@ALIQT_ISS", DFItem.ALIQT_ISS);
            cmd.Parameters.AddWithValue("@ValorISS", DFItem.ValorISS);
            // UFISS controls the whole location triple. When UFISS is blank, idCidadeISS and
            // CodCidadeISS are also stored as NULL even if the object holds values for them. For
            // example, UFISS = "" with idCidadeISS = 50 still stores NULL in all three columns.
            if (!string.IsNullOrEmpty(DFItem.UFISS))
            {
                cmd.Parameters.AddWithValue("@UFISS", DFItem.UFISS);
                cmd.Parameters.AddWithValue("@idCidadeISS", DFItem.idCidadeISS);
                cmd.Parameters.AddWithValue("@CodCidadeISS", DFItem.CodCidadeISS);
            }
            else
            {
                cmd.Parameters.AddWithValue("@UFISS", DBNull.Value);
                cmd.Parameters.AddWithValue("@idCidadeISS", DBNull.Value);
                cmd.Parameters.AddWithValue("@CodCidadeISS", DBNull.Value);
            }
            // ListaServico is bound with no blank check. cnaeServico, next, uses the blank-to-NULL
            // rule with its branches written in the reverse order.
            cmd.Parameters.AddWithValue("@ListaServico", DFItem.ListaServico);
            if (string.IsNullOrEmpty(DFItem.cnaeServico))
                cmd.Parameters.AddWithValue("@cnaeServico", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@cnaeServico", DFItem.cnaeServico);
            if (!string.IsNullOrEmpty(DFItem.SITTRIBIPI))
                cmd.Parameters.AddWithValue("@SITTRIBIPI", DFItem.SITTRIBIPI);
            else
                cmd.Parameters.AddWithValue("@SITTRIBIPI", DBNull.Value);
            // The IPI classification, CNPJ and seal-code strings each become NULL independently
            // when blank.
            if (!string.IsNullOrEmpty(DFItem.ClasseEnquadIPI))
                cmd.Parameters.AddWithValue("@ClasseEnquadIPI", DFItem.ClasseEnquadIPI);
            else
                cmd.Parameters.AddWithValue("@ClasseEnquadIPI", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.CodEnquadIPI))
                cmd.Parameters.AddWithValue("@CodEnquadIPI", DFItem.CodEnquadIPI);
            else
                cmd.Parameters.AddWithValue("@CodEnquadIPI", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.CNPJProdutor))
                cmd.Parameters.AddWithValue("@CNPJProdutor", DFItem.CNPJProdutor);
            else
                cmd.Parameters.AddWithValue("@CNPJProdutor", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.CodSeloControleIPI))
                cmd.Parameters.AddWithValue("@CodSeloControleIPI", DFItem.CodSeloControleIPI);
            else
                cmd.Parameters.AddWithValue("@CodSeloControleIPI", DBNull.Value);
            // QtdSeloControleIPI is bound directly, even when CodSeloControleIPI was blank and
            // stored as NULL.
            cmd.Parameters.AddWithValue("@QtdSeloControleIPI", DFItem.QtdSeloControleIPI);
            if (!string.IsNullOrEmpty(DFItem.TipoCalculoIPI))
                cmd.Parameters.AddWithValue("@TipoCalculoIPI", DFItem.TipoCalculoIPI);
            else
                cmd.Parameters.AddWithValue("@TipoCalculoIPI", DBNull.Value);
            // The IPI values and the BC_II through vTotTrib amounts are numeric and written as
            // given.
            cmd.Parameters.AddWithValue("@BCIPI", DFItem.BCIPI);
            cmd.Parameters.AddWithValue("@AliquotaIPI", DFItem.AliquotaIPI);
            cmd.Parameters.AddWithValue("@QuantUnidIPI", DFItem.QuantUnidIPI);
            cmd.Parameters.AddWithValue("@ValUnidIPI", DFItem.ValUnidIPI);
            cmd.Parameters.AddWithValue("@IPI", DFItem.IPI);
            cmd.Parameters.AddWithValue("@BC_II", DFItem.BC_II);
            cmd.Parameters.AddWithValue("@DespAduaneiras_II", DFItem.DespAduaneiras_II);
            cmd.Parameters.AddWithValue("@ValorIOF_II", DFItem.ValorIOF_II);
            cmd.Parameters.AddWithValue("@Valor_II", DFItem.Valor_II);
            cmd.Parameters.AddWithValue("@vTotTrib", DFItem.vTotTrib);
            cmd.Parameters.AddWithValue("@Cancelado", DFItem.Cancelado);
            // When DataDisponivel has a value, it is unwrapped through Convert.ToDateTime. Without
            // a value, the column gets NULL.
            if (DFItem.DataDisponivel.HasValue)
                cmd.Parameters.AddWithValue("@DataDisponivel", Convert.ToDateTime(DFItem.DataDisponivel));
            else
                cmd.Parameters.AddWithValue("@DataDisponivel", DBNull.Value);
            cmd.Parameters.AddWithValue("@ISSExigibilidade", DFItem.ISSExigibilidade);
            // This boolean is sent as the integer 1 or 0 rather than as a bool.
            cmd.Parameters.AddWithValue("@ISSIncFiscal", DFItem.ISSIncFiscal ? 1 : 0);
            cmd.Parameters.AddWithValue("@ISSValDeducoes", DFItem.ISSValDeducoes);
            cmd.Parameters.AddWithValue("@ISSOutrasRetencoes", DFItem.ISSOutrasRetencoes);
            cmd.Parameters.AddWithValue("@ISSDescIncondic", DFItem.ISSDescIncondic);
            cmd.Parameters.AddWithValue("@ISSDescCondic", DFItem.ISSDescCondic);
            cmd.Parameters.AddWithValue("@ISSValRetencao", DFItem.ISSValRetencao);
            // ISSCodServico and ISSNumProcesso use the blank-to-NULL rule with the NULL branch
            // written first.
            if (string.IsNullOrEmpty(DFItem.ISSCodServico))
                cmd.Parameters.AddWithValue("@ISSCodServico", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ISSCodServico", DFItem.ISSCodServico);
            // ISSUFIncid controls its triple the same way UFISS does. When it is blank, the
            // incidence city id and code are stored as NULL whatever values they hold.
            if (!string.IsNullOrEmpty(DFItem.ISSUFIncid))
            {
                cmd.Parameters.AddWithValue("@ISSUFIncid", DFItem.ISSUFIncid);
                cmd.Parameters.AddWithValue("@ISSidCidadeIncid", DFItem.ISSidCidadeIncid);
                cmd.Parameters.AddWithValue("@ISSCodCidadeIncid", DFItem.ISSCodCidadeIncid);
            }
            else
            {
                cmd.Parameters.AddWithValue("@ISSUFIncid", DBNull.Value);
                cmd.Parameters.AddWithValue("@ISSidCidadeIncid", DBNull.Value);
                cmd.Parameters.AddWithValue("@ISSCodCidadeIncid", DBNull.Value);
            }
            if (string.IsNullOrEmpty(DFItem.ISSNumProcesso))
                cmd.Parameters.AddWithValue("@ISSNumProcesso", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@ISSNumProcesso", DFItem.ISSNumProcesso);
            // The DifICMS group comes before the ISS columns in the SQL but is bound here, after
            // them. This is harmless because parameters are matched by name.
            cmd.Parameters.AddWithValue("@DifICMS", DFItem.DifICMS);
            cmd.Parameters.AddWithValue("@DifICMSOp", DFItem.DifICMSOp);
            cmd.Parameters.AddWithValue("@DifPercentual", DFItem.DifPercentual);
            cmd.Parameters.AddWithValue("@xCombustivel", DFItem.xCombustivel ? 1 : 0);
            // cProdANP follows the positive-number rule: 0 or below is stored as NULL.
            if (DFItem.cProdANP > 0)
                cmd.Parameters.AddWithValue("@cProdANP", DFItem.cProdANP);
            else
                cmd.Parameters.AddWithValue("@cProdANP", DBNull.Value);
            if (!string.IsNullOrEmpty(DFItem.CODIF))
                cmd.Parameters.AddWithValue("@CODIF", DFItem.CODIF);
            else
                cmd.Parameters.AddWithValue("@CODIF", DBNull.Value);
            cmd.Parameters.AddWithValue("@indImport", DFItem.indImport ? 1 : 0);
            // cUFOrig is nullable. The cast to object gives both branches of the conditional a
            // shared type, and a missing value is stored as NULL.
            cmd.Parameters.AddWithValue("@cUFOrig", DFItem.cUFOrig.HasValue ? (object)DFItem.cUFOrig : DBNull.Value);
            cmd.Parameters.AddWithValue("@qTemp", DFItem.qTemp);
            if (!string.IsNullOrEmpty(DFItem.UFCons))
                cmd.Parameters.AddWithValue("@UFCons", DFItem.UFCons);
            else
                cmd.Parameters.AddWithValue("@UFCons", DBNull.Value);
            cmd.Parameters.AddWithValue("@vBCUFDest", DFItem.vBCUFDest);
            cmd.Parameters.AddWithValue("@pFCPUFDest", DFItem.pFCPUFDest);
            cmd.Parameters.AddWithValue("@pICMSUFDest", DFItem.pICMSUFDest);
            cmd.Parameters.AddWithValue("@pICMSInter", DFItem.pICMSInter);
            cmd.Parameters.AddWithValue("@pICMSInterPart", DFItem.pICMSInterPart);
            cmd.Parameters.AddWithValue("@vFCPUFDest", DFItem.vFCPUFDest);
            cmd.Parameters.AddWithValue("@vICMSUFDest", DFItem.vICMSUFDest);
            cmd.Parameters.AddWithValue("@vICMSUFRemet", DFItem.vICMSUFRemet);
            // DescANP becomes NULL when blank. The gas percentages and the remaining amounts below
            // are numeric and stored as given.
            if (!string.IsNullOrEmpty(DFItem.DescANP))
                cmd.Parameters.AddWithValue("@DescANP", DFItem.DescANP);
            else
                cmd.Parameters.AddWithValue("@DescANP", DBNull.Value);
            cmd.Parameters.AddWithValue("@pGLP", DFItem.pGLP);
            cmd.Parameters.AddWithValue("@pGNn", DFItem.pGNn);
            cmd.Parameters.AddWithValue("@pGNi", DFItem.pGNi);
            cmd.Parameters.AddWithValue("@vPart", DFItem.vPart);
            cmd.Parameters.AddWithValue("@pDevol", DFItem.pDevol);
            cmd.Parameters.AddWithValue("@vIPIDevol", DFItem.vIPIDevol);
            cmd.Parameters.AddWithValue("@vBCFCP", DFItem.vBCFCP);
            cmd.Parameters.AddWithValue("@pFCP", DFItem.pFCP);
            cmd.Parameters.AddWithValue("@vFCP", DFItem.vFCP);
            cmd.Parameters.AddWithValue("@vBCFCPST", DFItem.vBCFCPST);
            cmd.Parameters.AddWithValue("@pFCPST", DFItem.pFCPST);
            cmd.Parameters.AddWithValue("@vFCPST", DFItem.vFCPST);
            cmd.Parameters.AddWithValue("@pST", DFItem.pST);
            cmd.Parameters.AddWithValue("@vICMSSubstituto", DFItem.vICMSSubstituto);
            cmd.Parameters.AddWithValue("@vBCFCPSTRet", DFItem.vBCFCPSTRet);
            cmd.Parameters.AddWithValue("@pFCPSTRet", DFItem.pFCPSTRet);
            cmd.Parameters.AddWithValue("@vFCPSTRet", DFItem.vFCPSTRet);
            cmd.Parameters.AddWithValue("@vBCFCPUFDest", DFItem.vBCFCPUFDest);
            // ICMSOp, ICMSDeson and the effective-ICMS fields are added last, although they appear
            // earlier in the SET list.
            cmd.Parameters.AddWithValue("@ICMSOp", DFItem.ICMSOp);
            cmd.Parameters.AddWithValue("@ICMSDeson", DFItem.ICMSDeson);
            cmd.Parameters.AddWithValue("@pRedBCEfet", DFItem.pRedBCEfet);
            cmd.Parameters.AddWithValue("@vBCEfet", DFItem.vBCEfet);
            cmd.Parameters.AddWithValue("@pICMSEfet", DFItem.pICMSEfet);
            cmd.Parameters.AddWithValue("@vICMSEfet", DFItem.vICMSEfet);

            // The UPDATE executes and commits inside this try. A failure in either step rolls
            // back, so the row keeps its previous values.
            try
            {
                // The affected-row count returned here is discarded, so a key pair that matches no
                // row goes unnoticed.
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the UPDATE. The caller then receives a plain Exception carrying
                // only the original message, and the finally block still releases the connection.
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed and disposed whether or not the commit succeeded. Every
                // step after this block runs without it and outside its transaction, so if a later
                // step fails, the item row stays updated.
                conn.Close();
                conn.Dispose();
            }

            // Excluir Tecnicos
            ExcluirTecnicos(DFItem.idDFiscal, DFItem.idDFiscalItem);

            // Incluir Tecnicos
            if (DFItem.Tipo == 9 && DFItem.Tecnicos != null)
            {
                // All technician links for this item were deleted just before this loop, so the
                // stored set becomes exactly this list when Tipo is 9. For any other Tipo, or when
                // Tecnicos is null, the item ends up with no links. For example, Tipo 9 with
                // Tecnicos [5, 7] inserts two links, one per id.
                foreach (long idTec in DFItem.Tecnicos)
                    IncluirTecnicos(DFItem.idDFiscal, DFItem.idDFiscalItem, idTec);
            }

            // Campos do veículo
            if (DFItem.dfiVeiculo != null)
                DALDocumentosFiscaisItensVeiculo.Alterar(DFItem.dfiVeiculo);

            // The vehicle data just above is updated only when present and left untouched when
            // null. The DFItem.ReformaTributaria record and the NF item reference below are
            // handled both ways: a non-null object is saved through Gravar, and a null one removes
            // the stored record for this idDFiscal and idDFiscalItem through Excluir, which is
            // called with null as its first argument.
            if (DFItem.ReformaTributaria != null)
                DALDocumentosFiscaisItensRT.Gravar(DFItem.ReformaTributaria);
            else
                DALDocumentosFiscaisItensRT.Excluir(null, DFItem.idDFiscal, DFItem.idDFiscalItem);

            // Campos de referência para o item da NF
            if (DFItem.RefNFItem != null)
                DALDocumentosFiscaisItensRefNFItem.Gravar(DFItem.RefNFItem);
            else
                DALDocumentosFiscaisItensRefNFItem.Excluir(null, DFItem.idDFiscal, DFItem.idDFiscalItem);
        }
    }
}
