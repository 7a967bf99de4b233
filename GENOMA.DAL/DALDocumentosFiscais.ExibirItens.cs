/*
 * Loads the line items of one fiscal document, or a single item when an item id is given, from SQL
 * Server into DocumentosFiscaisItens objects. One query reads each item row with its Itens
 * reference and a comma-joined list of ids from DocumentosFiscaisItensAtend. Through left joins it
 * also reads optional vehicle, referenced-item and reform-tax rows, so the items come back in one
 * round trip. The only exception is DI, which ExibirDI fills per item. The reader loop copies
 * columns into the model by name, turning nullable columns into defaults or null sub-objects, and
 * the method opens and releases its own connection through the reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;
using System.ComponentModel.DataAnnotations.Schema;
using GENOMA.Modelos.ReformaTributaria;
namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Returns null when idDFiscal is not positive or when the query finds no rows, so callers
        /// get null, never an empty list, in both cases. Otherwise the list has one entry per
        /// result row, in whatever order SQL Server returns them, since the query has no ORDER BY.
        /// With idDFiscalItem null every item of the document is read; with a value, only that
        /// item.
        /// </summary>
        public List<DocumentosFiscaisItens> ExibirItens(long idDFiscal, int? idDFiscalItem = null)
        {
            // The guard runs before any connection is opened, so an id of zero or below never
            // reaches the database.
            if (idDFiscal <= 0)
                return null;

            // The SQL text is built line by line. Each column name or alias appended here must
            // match the string used later in dr[...], because the reader looks columns up by name
            // and an unknown name throws IndexOutOfRangeException.
            StringBuilder sql = new StringBuilder();
            List<DocumentosFiscaisItens> lstItens;
            // Column order: dfi columns first, then the technician subquery, vehicle (v_),
            // reform-tax (rt), classification (cc), CST (cs) and reference (dfiRef) columns. The
            // loop reads by name, not position, so reordering is harmless but renaming is not.
            sql.AppendLine("SELECT");
            sql.AppendLine("	dfi.idDFiscal,");
            sql.AppendLine("	dfi.idDFiscalItem,");
            sql.AppendLine("	dfi.Tipo,");
            sql.AppendLine("	dfi.idCodBarras,");
            sql.AppendLine("	dfi.idItem,");
            // Referencia is the only column taken from Itens; every other plain column in this
            // block comes from the item row dfi.
            sql.AppendLine("    i.Referencia,");
            sql.AppendLine("	dfi.idPessoa,");
            sql.AppendLine("	dfi.idTecnico,");
            sql.AppendLine("	dfi.Descricao,");
            sql.AppendLine("	dfi.InfoAdicional,");
            sql.AppendLine("	dfi.NCM,");
            sql.AppendLine("	dfi.CFOP,");
            sql.AppendLine("	dfi.ExTIPI,");
            sql.AppendLine("	dfi.Custo,");
            sql.AppendLine("	dfi.CustoMedio,");
            sql.AppendLine("	dfi.EANComercial,");
            sql.AppendLine("	dfi.UnidComercial,");
            sql.AppendLine("	dfi.QtdeComercial,");
            sql.AppendLine("	dfi.VUnitComercial,");
            sql.AppendLine("	dfi.EANTributavel,");
            sql.AppendLine("	dfi.UnidTributavel,");
            sql.AppendLine("	dfi.QtdeTributavel,");
            sql.AppendLine("	dfi.VUnitTributavel,");
            sql.AppendLine("	dfi.ValorTotal,");
            sql.AppendLine("	dfi.PedidoCompra,");
            sql.AppendLine("	dfi.NumItemPedidoCompra,");
            sql.AppendLine("	dfi.Frete,");
            sql.AppendLine("	dfi.Seguro,");
            sql.AppendLine("	dfi.DescontoTotal,");
            sql.AppendLine("	dfi.AcrescimoTotal,");
            sql.AppendLine("	dfi.PercDesconto,");
            sql.AppendLine("	dfi.PercAcrescimo,");
            sql.AppendLine("	dfi.Outros,");
            sql.AppendLine("	dfi.CompoeTotalNF,");
            sql.AppendLine("	dfi.idTabelaA,");
            sql.AppendLine("	dfi.idTabelaB,");
            sql.AppendLine("	dfi.MOD_BC_ICMS,");
            sql.AppendLine("	dfi.P_RED_BC_ICMS,");
            sql.AppendLine("	dfi.BC_ICMS,");
            sql.AppendLine("	dfi.ALIQT_ICMS,");
            sql.AppendLine("	dfi.ICMS,");
            sql.AppendLine("	dfi.P_BC_OPE_PRO,");
            sql.AppendLine("	dfi.MOTIVO_DESON_ICMS,");
            sql.AppendLine("	dfi.MOD_BC_ICMS_ST,");
            sql.AppendLine("	dfi.P_RED_BC_ICMS_ST,");
            sql.AppendLine("	dfi.P_MARG_VAL_ADIC_ICMS_ST,");
            sql.AppendLine("	dfi.BC_ICMS_ST,");
            sql.AppendLine("	dfi.ALIQT_ICMS_ST,");
            sql.AppendLine("	dfi.ICMS_ST,");
            sql.AppendLine("	dfi.BC_ICMS_ST_UF_DESTINO,");
            sql.AppendLine("	dfi.ICMS_ST_UF_DESTINO,");
            sql.AppendLine("	dfi.BC_ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine("	dfi.ICMS_ST_RETIDO_UF_REMETENTE,");
            sql.AppendLine("	dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine("	dfi.ICMS_ST_RETIDO_ANTERIORMENTE,");
            sql.AppendLine("	dfi.UF_ICMS_ST_DEVID_OPER,");
            sql.AppendLine("	dfi.ALIQT_APLIC_CALC_CREDITO,");
            sql.AppendLine("	dfi.CREDITO_ICMS_APROVEITADO,");
            sql.AppendLine("	dfi.COM_PART_ICMS_INTER_UF,");
            sql.AppendLine("	dfi.ICMSST_DEVID_UF,");
            sql.AppendLine("	dfi.SITTRIBPIS,");
            sql.AppendLine("	dfi.TipoCalculoPIS,");
            sql.AppendLine("	dfi.BCPIS,");
            sql.AppendLine("	dfi.PISAliquota_P,");
            sql.AppendLine("	dfi.PISAliquota_V,");
            sql.AppendLine("	dfi.PISQtdVendida,");
            sql.AppendLine("	dfi.PIS,");
            sql.AppendLine("	dfi.TipoCalculoPISST,");
            sql.AppendLine("	dfi.BCPISST,");
            sql.AppendLine("	dfi.PISSTAliquota_P,");
            sql.AppendLine("	dfi.PISSTAliquota_V,");
            sql.AppendLine("	dfi.PISSTQtdVendida,");
            sql.AppendLine("	dfi.PISST,");
            sql.AppendLine("	dfi.SITTRIBCOFINS,");
            sql.AppendLine("	dfi.TipoCalculoCOFINS,");
            sql.AppendLine("	dfi.BCCOFINS,");
            sql.AppendLine("	dfi.COFINSAliquota_P,");
            sql.AppendLine("	dfi.COFINSAliquota_V,");
            sql.AppendLine("	dfi.COFINSQtdVendida,");
            sql.AppendLine("	dfi.COFINS,");
            sql.AppendLine("	dfi.TipoCalculoCOFINSST,");
            sql.AppendLine("	dfi.BCCOFINSST,");
            sql.AppendLine("	dfi.COFINSSTAliquota_P,");
            sql.AppendLine("	dfi.COFINSSTAliquota_V,");
            sql.AppendLine("	dfi.COFINSSTQtdVendida,");
            sql.AppendLine("	dfi.COFINSST,");
            sql.AppendLine("	dfi.SITTRIBISS,");
            sql.AppendLine("	dfi.BCISS,");
            sql.AppendLine("	dfi.ALIQT_ISS,");
            sql.AppendLine("	dfi.ValorISS,");
            sql.AppendLine("	dfi.UFISS,");
            sql.AppendLine("	dfi.idCidadeISS,");
            sql.AppendLine("	dfi.CodCidadeISS,");
            sql.AppendLine("	dfi.ListaServico,");
            sql.AppendLine("	dfi.SITTRIBIPI,");
            sql.AppendLine("	dfi.ClasseEnquadIPI,");
            sql.AppendLine("	dfi.CodEnquadIPI,");
            sql.AppendLine("	dfi.CNPJProdutor,");
            sql.AppendLine("	dfi.CodSeloControleIPI,");
            sql.AppendLine("	dfi.QtdSeloControleIPI,");
            sql.AppendLine("	dfi.TipoCalculoIPI,");
            sql.AppendLine("	dfi.BCIPI,");
            sql.AppendLine("	dfi.AliquotaIPI,");
            sql.AppendLine("	dfi.QuantUnidIPI,");
            sql.AppendLine("	dfi.ValUnidIPI,");
            sql.AppendLine("	dfi.IPI,");
            sql.AppendLine("	dfi.ECFCodTotalizPar,");
            sql.AppendLine("	dfi.Cancelado,");
            sql.AppendLine("	dfi.MD5,");
            sql.AppendLine("	dfi.Atualizacao,");
            sql.AppendLine("	dfi.DataDisponivel,");
            sql.AppendLine("	dfi.BC_II,");
            sql.AppendLine("	dfi.DespAduaneiras_II,");
            sql.AppendLine("	dfi.ValorIOF_II,");
            sql.AppendLine("	dfi.Valor_II,");
            sql.AppendLine("	dfi.CodForn,");
            sql.AppendLine("   dfi.VTotTrib,");
            sql.AppendLine("	dfi.PercDesc,");
            sql.AppendLine("	dfi.PercAcre,");
            sql.AppendLine("	dfi.ISSExigibilidade,");
            sql.AppendLine("	dfi.ISSIncFiscal,");
            sql.AppendLine("	dfi.ISSValDeducoes,");
            sql.AppendLine("	dfi.ISSOutrasRetencoes,");
            sql.AppendLine("	dfi.ISSDescIncondic,");
            sql.AppendLine("	dfi.ISSDescCondic,");
            sql.AppendLine("	dfi.ISSValRetencao,");
            sql.AppendLine("	dfi.ISSCodServico,");
            sql.AppendLine("	dfi.ISSUFIncid,");
            sql.AppendLine("	dfi.ISSidCidadeIncid,");
            sql.AppendLine("	dfi.ISSCodCidadeIncid,");
            sql.AppendLine("	dfi.ISSNumProcesso,");
            sql.AppendLine("	dfi.DifICMS,");
            sql.AppendLine("	dfi.DifICMSOp,");
            sql.AppendLine("	dfi.DifPercentual,");
            sql.AppendLine("	dfi.xCombustivel,");
            sql.AppendLine("	dfi.cProdANP,");
            sql.AppendLine("	dfi.CODIF,");
            sql.AppendLine("	dfi.indImport,");
            sql.AppendLine("	dfi.cUFOrig,");
            sql.AppendLine("	dfi.qTemp,");
            sql.AppendLine("	dfi.UFCons,");
            sql.AppendLine("	dfi.xEstoque,");
            sql.AppendLine("	dfi.CEST,");
            sql.AppendLine("	dfi.vBCSTDest,");
            sql.AppendLine("	dfi.vICMSSTDest,");
            sql.AppendLine("	dfi.vICMSUFDest,");
            sql.AppendLine("	dfi.vICMSUFRemet,");
            sql.AppendLine("	dfi.vBCUFDest,");
            sql.AppendLine("	dfi.pFCPUFDest,");
            sql.AppendLine("	dfi.pICMSUFDest,");
            sql.AppendLine("	dfi.pICMSInter,");
            sql.AppendLine("	dfi.pICMSInterPart,");
            sql.AppendLine("	dfi.vFCPUFDest,");
            sql.AppendLine("	dfi.cnaeServico,");
            sql.AppendLine("	dfi.vBCFCP,");
            sql.AppendLine("	dfi.pFCP,");
            sql.AppendLine("	dfi.vFCP,");
            sql.AppendLine("	dfi.vBCFCPST,");
            sql.AppendLine("	dfi.pFCPST,");
            sql.AppendLine("	dfi.vFCPST,");
            sql.AppendLine("	dfi.pST,");
            sql.AppendLine("	dfi.vBCFCPSTRet,");
            sql.AppendLine("	dfi.pFCPSTRet,");
            sql.AppendLine("	dfi.vFCPSTRet,");
            sql.AppendLine("	dfi.vBCFCPUFDest,");
            sql.AppendLine("	dfi.ICMSOp,");
            sql.AppendLine("	dfi.ICMSDeson,");
            sql.AppendLine("	dfi.pGLP,");
            sql.AppendLine("	dfi.pGNn,");
            sql.AppendLine("	dfi.pGNi,");
            sql.AppendLine("	dfi.vPart,");
            sql.AppendLine("	dfi.DescANP,");
            sql.AppendLine("	dfi.pDevol,");
            sql.AppendLine("	dfi.vIPIDevol,");
            sql.AppendLine("	dfi.pRedBCEfet,");
            sql.AppendLine("	dfi.vBCEfet,");
            sql.AppendLine("	dfi.pICMSEfet,");
            sql.AppendLine("	dfi.vICMSEfet,");
            sql.AppendLine("	dfi.vICMSSubstituto,");
            sql.AppendLine("	dfi.idCarcaca,");
            sql.AppendLine("	dfi.cProd,");
            // Correlated subquery: FOR XML PATH('') concatenates, for this item only, a ',' before
            // each idPessoa found in DocumentosFiscaisItensAtend into one string. SUBSTRING from
            // position 2 then drops the leading comma. With no matching rows the result is NULL,
            // which the loop checks before splitting.
            sql.AppendLine("	substring((select ',', dfia.idPessoa as [data()]");
            sql.AppendLine("	from DocumentosFiscaisItensAtend dfia");
            sql.AppendLine("	where dfia.idDFiscalItem = dfi.idDFiscalItem and dfia.idDFiscal = dfi.idDFiscal");
            // The length argument 9000 caps the concatenated text; characters past that point are
            // dropped before the value reaches the reader.
            sql.AppendLine("	for xml path('')), 2, 9000) idsTecnico,");
            // Vehicle columns carry a v_ prefix so they do not collide with dfi columns of the
            // same name such as idDFiscal. v_idDFiscal also serves as the marker the loop uses to
            // tell whether a vehicle row matched.
            sql.AppendLine("	dfiv.idDFiscal v_idDFiscal,");
            sql.AppendLine("	dfiv.idDFiscalItem v_idDFiscalItem,");
            sql.AppendLine("	dfiv.tpOp v_tpOp,");
            sql.AppendLine("	dfiv.chassi v_chassi,");
            sql.AppendLine("	dfiv.cCor v_cCor,");
            sql.AppendLine("	dfiv.xCor v_xCor,");
            sql.AppendLine("	dfiv.pot v_pot,");
            sql.AppendLine("	dfiv.cilin v_cilin,");
            sql.AppendLine("	dfiv.pesoL v_pesoL,");
            sql.AppendLine("	dfiv.pesoB v_pesoB,");
            sql.AppendLine("	dfiv.nSerie v_nSerie,");
            sql.AppendLine("	dfiv.tpComb v_tpComb,");
            sql.AppendLine("	dfiv.nMotor v_nMotor,");
            sql.AppendLine("	dfiv.CMT v_CMT,");
            sql.AppendLine("	dfiv.dist v_dist,");
            sql.AppendLine("	dfiv.anoMod v_anoMod,");
            sql.AppendLine("	dfiv.anoFab v_anoFab,");
            sql.AppendLine("	dfiv.tpPint v_tpPint,");
            sql.AppendLine("	dfiv.tpVeic v_tpVeic,");
            sql.AppendLine("	dfiv.espVeic v_espVeic,");
            sql.AppendLine("	dfiv.VIN v_VIN,");
            sql.AppendLine("	dfiv.condVeic v_condVeic,");
            sql.AppendLine("	dfiv.cMod v_cMod,");
            sql.AppendLine("	dfiv.cCorDENATRAN v_cCorDENATRAN,");
            sql.AppendLine("	dfiv.lota v_lota,");
            sql.AppendLine("	dfiv.tpRest v_tpRest,");

            // Reform-tax values come from DocumentosFiscaisItensRT; vBC is aliased vBCIBSCBS to
            // give it a name of its own in the result set.
            sql.AppendLine("	rt.indDoacao,");
            sql.AppendLine("	rt.vBC vBCIBSCBS,");
            sql.AppendLine("	rt.pCBS,");
            sql.AppendLine("	rt.pDifCBS,");
            sql.AppendLine("	rt.pRedAliqCBS,");
            sql.AppendLine("	rt.pAliqEfetCBS,");
            sql.AppendLine("	rt.vCBS,");
            sql.AppendLine("	rt.pIBSUF,");
            sql.AppendLine("	rt.pIBSMun,");
            sql.AppendLine("	rt.pDifIBS,");
            sql.AppendLine("	rt.pRedAliqIBS,");
            sql.AppendLine("	rt.pAliqEfetIBS,");
            sql.AppendLine("	rt.vIBSUF,");
            sql.AppendLine("	rt.vIBSMun,");
            sql.AppendLine("	rt.vIBS,");

            // Descricao and Atualizacao are aliased because dfi already returns columns with those
            // names. With a duplicate name the reader would return the first matching column, the
            // dfi one.
            sql.AppendLine("    cc.cClassTrib,");
            sql.AppendLine("    cc.Descricao DescricaoCClassTrib,");
            sql.AppendLine("    cc.pRedIBS,");
            sql.AppendLine("    cc.pRedCBS,");
            sql.AppendLine("    cc.ind_gTribRegular,");
            sql.AppendLine("    cc.ind_gCredPresOper,");
            sql.AppendLine("    cc.ind_gMonoPadrao,");
            sql.AppendLine("    cc.ind_gMonoReten,");
            sql.AppendLine("    cc.ind_gMonoRet,");
            sql.AppendLine("    cc.ind_gMonoDif,");
            sql.AppendLine("    cc.ind_gEstornoCred,");
            sql.AppendLine("    cc.VigDataIni,");
            sql.AppendLine("    cc.VigDataFim,");
            sql.AppendLine("    cc.Atualizacao AtualizacaoCST,");
            sql.AppendLine("    cc.indNFe,");
            sql.AppendLine("    cc.indNFCe,");
            sql.AppendLine("    cc.indNFSe,");

            // The CST description is aliased DescricaoCST for the same reason, since dfi and cc
            // both already expose a Descricao column.
            sql.AppendLine("    cs.CST,");
            sql.AppendLine("    cs.Descricao DescricaoCST,");
            sql.AppendLine("    cs.ind_gIBSCBS,");
            sql.AppendLine("    cs.ind_gIBSCBSMono,");
            sql.AppendLine("    cs.ind_gRed,");
            sql.AppendLine("    cs.ind_gDif,");
            sql.AppendLine("    cs.ind_gTransfCred,");
            sql.AppendLine("    cs.ind_gCredPresIBSZFM,");
            sql.AppendLine("    cs.ind_gAjusteCompet,");
            sql.AppendLine("    cs.ind_RedutorBC,");


            // This is the last select-list entry and has no trailing comma, so any column appended
            // after it must add a comma here.
            sql.AppendLine("    dfiRef.chaveAcesso refChaveAcesso,");
            sql.AppendLine("    dfiRef.nItem refNItem");
            sql.AppendLine("FROM DocumentosFiscaisItens dfi");
            // The inner join drops any item whose idItem has no row in Itens, so such items never
            // appear in the returned list.
            sql.AppendLine("JOIN Itens i ON i.idItem = dfi.idItem");
            // Left joins keep the item even when it has no vehicle, reference or reform-tax row;
            // those columns then come back as NULL. If a joined table holds several rows for the
            // same item key, the item appears once per match, and the list gets one entry per
            // match.
            sql.AppendLine("LEFT JOIN DocumentosFiscaisItensVeiculo dfiv ON dfiv.idDFiscal = dfi.idDFiscal AND dfiv.idDFiscalItem = dfi.idDFiscalItem");
            sql.AppendLine("LEFT JOIN DocumentosFiscaisItensRefNFItem dfiRef ON dfiRef.idDFiscal = dfi.idDFiscal AND dfiRef.idDFiscalItem = dfi.idDFiscalItem");
            sql.AppendLine("LEFT JOIN DocumentosFiscaisItensRT rt ON rt.idDFiscal = dfi.idDFiscal AND rt.idDFiscalItem = dfi.idDFiscalItem");
            // The classification is found through the RT row and the CST through the
            // classification row, so the chain fills only when each step matches. A missing RT row
            // leaves every cc and cs column NULL as well.
            sql.AppendLine("LEFT JOIN IBSCBS_cClassTrib cc ON cc.cClassTrib = rt.cClassTrib");
            sql.AppendLine("LEFT JOIN IBSCBS_CST cs ON cs.CST = cc.CST");
            // The item filter is added only when a value is supplied, and the parameter below is
            // added under the same condition. The two checks must stay in step: SQL text that
            // names @idDFiscalItem without a matching parameter fails at execution.
            sql.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");
            if (idDFiscalItem.HasValue)
                sql.AppendLine("AND dfi.idDFiscalItem = @idDFiscalItem");

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is closed and disposed before the error is rethrown as
            // ApplicationException with the original exception kept as its inner exception.
            try { conn.Open(); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", err); }

            // Both ids go in as parameters rather than as concatenated text; AddWithValue infers
            // the SQL type from the CLR type, long for the document id and int for the item id.
            var cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            if (idDFiscalItem.HasValue)
                cmd.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem.Value);

            SqlDataReader dr;
            // CommandBehavior.CloseConnection ties the connection to the reader, so closing dr at
            // the end also closes conn, and no separate close is needed on success. If
            // ExecuteReader fails, conn is closed and disposed, and the new Exception carries only
            // the original message.
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception err) { conn.Close(); conn.Dispose(); throw new Exception(err.Message); }
            // lstItens stays null unless HasRows is true, which is how an empty result becomes a
            // null return.
            lstItens = null;
            if (dr.HasRows)
            {
                lstItens = new List<DocumentosFiscaisItens>();
                while (dr.Read())
                {
                    // One model object is created and filled per result row, then appended at the
                    // end of the iteration.
                    DocumentosFiscaisItens i = new DocumentosFiscaisItens();
                    // idDFiscal is taken from the argument rather than the column; the WHERE
                    // clause guarantees the two are equal.
                    i.idDFiscal = idDFiscal;
                    // The item id comes from the row; when a single item was requested it equals
                    // idDFiscalItem.
                    i.idDFiscalItem = Convert.ToInt32(dr["idDFiscalItem"]);
                    // Columns are fetched by name, and SqlDataReader falls back to a
                    // case-insensitive match, so "tipo", "codForn" and "vTotTrib" find Tipo,
                    // CodForn and VTotTrib.
                    i.Tipo = Convert.ToInt16(dr["tipo"]);
                    i.idItem = Convert.ToInt64(dr["idItem"]);
                    // ToString on DBNull yields an empty string, so text columns read this way
                    // become "" when NULL. Convert.ToInt32, ToDecimal, ToBoolean and the like
                    // throw InvalidCastException on DBNull, so every numeric or boolean column
                    // read without a DBNull check must be non-null.
                    i.Referencia = dr["Referencia"].ToString();
                    i.codForn = dr["codForn"].ToString();
                    i.idCodBarras = Convert.ToInt32(dr["idCodBarras"]);
                    // idCarcaca and idTecnico are optional; when NULL the properties keep whatever
                    // value a new DocumentosFiscaisItens gives them.
                    if (dr["idCarcaca"] != DBNull.Value)
                        i.idCarcaca = Convert.ToInt64(dr["idCarcaca"]);
                    i.idPessoa = Convert.ToInt64(dr["idPessoa"]);
                    if (dr["idTecnico"] != DBNull.Value)
                        i.idTecnico = Convert.ToInt64(dr["idTecnico"]);
                    i.Descricao = dr["Descricao"].ToString();
                    i.InfoAdicional = dr["InfoAdicional"].ToString();
                    i.NCM = Convert.ToInt32(dr["NCM"]);
                    // CEST is optional and, like the other checked columns, is left at its default
                    // when NULL.
                    if (dr["CEST"] != DBNull.Value)
                        i.CEST = Convert.ToInt32(dr["CEST"]);
                    i.CFOP = Convert.ToInt16(dr["CFOP"]);
                    i.ExTIPI = dr["ExTIPI"].ToString();
                    i.Custo = Convert.ToDecimal(dr["Custo"]);
                    i.CustoMedio = Convert.ToDecimal(dr["CustoMedio"]);
                    i.EANComercial = dr["EANComercial"].ToString();
                    i.UnidComercial = dr["UnidComercial"].ToString();
                    i.QtdeComercial = Convert.ToDecimal(dr["QtdeComercial"]);
                    i.VUnitComercial = Convert.ToDecimal(dr["VUnitComercial"]);
                    i.EANTributavel = dr["EANTributavel"].ToString();
                    i.UnidTributavel = dr["UnidTributavel"].ToString();
                    i.QtdeTributavel = Convert.ToDecimal(dr["QtdeTributavel"]);
                    i.VUnitTributavel = Convert.ToDecimal(dr["VUnitTributavel"]);
                    i.ValorTotal = Convert.ToDecimal(dr["ValorTotal"]);
                    i.PedidoCompra = dr["PedidoCompra"].ToString();
                    i.NumItemPedidoCompra = dr["NumItemPedidoCompra"].ToString();
                    i.Frete = Convert.ToDecimal(dr["Frete"]);
                    i.Seguro = Convert.ToDecimal(dr["Seguro"]);
                    i.DescontoTotal = Convert.ToDecimal(dr["DescontoTotal"]);
                    i.AcrescimoTotal = Convert.ToDecimal(dr["AcrescimoTotal"]);
                    i.PercDesconto = Convert.ToDecimal(dr["PercDesconto"]);
                    i.PercAcrescimo = Convert.ToDecimal(dr["PercAcrescimo"]);
                    i.Outros = Convert.ToDecimal(dr["Outros"]);
                    i.CompoeTotalNF = Convert.ToBoolean(dr["CompoeTotalNF"]);
                    i.idTabelaA = dr["idTabelaA"].ToString();
                    i.idTabelaB = dr["idTabelaB"].ToString();
                    i.MOD_BC_ICMS = Convert.ToInt16(dr["MOD_BC_ICMS"]);
                    i.P_RED_BC_ICMS = Convert.ToDecimal(dr["P_RED_BC_ICMS"]);
                    i.BC_ICMS = Convert.ToDecimal(dr["BC_ICMS"]);
                    i.ALIQT_ICMS = Convert.ToDecimal(dr["ALIQT_ICMS"]);
                    i.ICMS = Convert.ToDecimal(dr["ICMS"]);
                    i.P_BC_OPE_PRO = Convert.ToDecimal(dr["P_BC_OPE_PRO"]);
                    i.MOTIVO_DESON_ICMS = Convert.ToInt16(dr["MOTIVO_DESON_ICMS"]);
                    i.MOD_BC_ICMS_ST = Convert.ToInt16(dr["MOD_BC_ICMS_ST"]);
                    i.P_RED_BC_ICMS_ST = Convert.ToDecimal(dr["P_RED_BC_ICMS_ST"]);
                    i.P_MARG_VAL_ADIC_ICMS_ST = Convert.ToDecimal(dr["P_MARG_VAL_ADIC_ICMS_ST"]);
                    i.BC_ICMS_ST = Convert.ToDecimal(dr["BC_ICMS_ST"]);
                    i.ALIQT_ICMS_ST = Convert.ToDecimal(dr["ALIQT_ICMS_ST"]);
                    i.ICMS_ST = Convert.ToDecimal(dr["ICMS_ST"]);
                    i.BC_ICMS_ST_UF_DESTINO = Convert.ToDecimal(dr["BC_ICMS_ST_UF_DESTINO"]);
                    i.ICMS_ST_UF_DESTINO = Convert.ToDecimal(dr["ICMS_ST_UF_DESTINO"]);
                    i.BC_ICMS_ST_RETIDO_ANTERIORMENTE = Convert.ToDecimal(dr["BC_ICMS_ST_RETIDO_UF_REMETENTE"]);
                    i.ICMS_ST_RETIDO_ANTERIORMENTE = Convert.ToDecimal(dr["ICMS_ST_RETIDO_UF_REMETENTE"]);
                    i.BC_ICMS_ST_RETIDO_ANTERIORMENTE = Convert.ToDecimal(dr["BC_ICMS_ST_RETIDO_ANTERIORMENTE"]);
                    i.ICMS_ST_RETIDO_ANTERIORMENTE = Convert.ToDecimal(dr["ICMS_ST_RETIDO_ANTERIORMENTE"]);
                    i.UF_ICMS_ST_DEVID_OPER = dr["UF_ICMS_ST_DEVID_OPER"].ToString();
                    i.ALIQT_APLIC_CALC_CREDITO = Convert.ToDecimal(dr["ALIQT_APLIC_CALC_CREDITO"]);
                    i.CREDITO_ICMS_APROVEITADO = Convert.ToDecimal(dr["CREDITO_ICMS_APROVEITADO"]);
                    i.COM_PART_ICMS_INTER_UF = Convert.ToBoolean(dr["COM_PART_ICMS_INTER_UF"]);
                    i.ICMSST_DEVID_UF = Convert.ToBoolean(dr["ICMSST_DEVID_UF"]);
                    i.SITTRIBPIS = Convert.ToInt16(dr["SITTRIBPIS"]);
                    i.TipoCalculoPIS = dr["TipoCalculoPIS"].ToString();
                    i.BCPIS = Convert.ToDecimal(dr["BCPIS"]);
                    i.PISAliquota_P = Convert.ToDecimal(dr["PISAliquota_P"]);
                    i.PISAliquota_V = Convert.ToDecimal(dr["PISAliquota_V"]);
                    i.PISQtdVendida = Convert.ToDecimal(dr["PISQtdVendida"]);
                    i.PIS = Convert.ToDecimal(dr["PIS"]);
                    i.TipoCalculoPISST = dr["TipoCalculoPISST"].ToString();
                    i.BCPISST = Convert.ToDecimal(dr["BCPISST"]);
                    i.PISSTAliquota_P = Convert.ToDecimal(dr["PISSTAliquota_P"]);
                    i.PISSTAliquota_V = Convert.ToDecimal(dr["PISSTAliquota_V"]);
                    i.PISSTQtdVendida = Convert.ToDecimal(dr["PISSTQtdVendida"]);
                    i.PISST = Convert.ToDecimal(dr["PISST"]);
                    i.SITTRIBCOFINS = Convert.ToInt16(dr["SITTRIBCOFINS"]);
                    i.TipoCalculoCOFINS = dr["TipoCalculoCOFINS"].ToString();
                    i.BCCOFINS = Convert.ToDecimal(dr["BCCOFINS"]);
                    i.COFINSAliquota_P = Convert.ToDecimal(dr["COFINSAliquota_P"]);
                    i.COFINSAliquota_V = Convert.ToDecimal(dr["COFINSAliquota_V"]);
                    i.COFINSQtdVendida = Convert.ToDecimal(dr["COFINSQtdVendida"]);
                    i.COFINS = Convert.ToDecimal(dr["COFINS"]);
                    i.TipoCalculoCOFINSST = dr["TipoCalculoCOFINSST"].ToString();
                    i.BCCOFINSST = Convert.ToDecimal(dr["BCCOFINSST"]);
                    i.COFINSSTAliquota_P = Convert.ToDecimal(dr["COFINSSTAliquota_P"]);
                    i.COFINSSTAliquota_V = Convert.ToDecimal(dr["COFINSSTAliquota_V"]);
                    i.COFINSSTQtdVendida = Convert.ToDecimal(dr["COFINSSTQtdVendida"]);
                    i.COFINSST = Convert.ToDecimal(dr["COFINSST"]);
                    i.DifICMS = Convert.ToDecimal(dr["DifICMS"]);
                    i.DifICMSOp = Convert.ToDecimal(dr["DifICMSOp"]);
                    i.DifPercentual = Convert.ToDecimal(dr["DifPercentual"]);
                    i.xCombustivel = Convert.ToBoolean(dr["xCombustivel"]);
                    // cProdANP and CODIF are read only when present; a NULL leaves each property
                    // at its default rather than an empty string or zero.
                    if (dr["cProdANP"] != DBNull.Value)
                        i.cProdANP = Convert.ToInt32(dr["cProdANP"]);
                    if (dr["CODIF"] != DBNull.Value)
                        i.CODIF = dr["CODIF"].ToString();
                    i.indImport = Convert.ToBoolean(dr["indImport"]);
                    // Unlike the neighbouring optional columns, cUFOrig is set explicitly to 0
                    // when NULL instead of being left untouched.
                    i.cUFOrig = dr["cUFOrig"] != DBNull.Value ? Convert.ToInt16(dr["cUFOrig"]) : (short)0;
                    i.qTemp = Convert.ToDecimal(dr["qTemp"]);
                    if (dr["UFCons"] != DBNull.Value)
                        i.UFCons = dr["UFCons"].ToString();
                    // SITTRIBISS is text but still checked, so NULL leaves the property at its
                    // default instead of turning it into "".
                    if (dr["SITTRIBISS"] != DBNull.Value)
                        i.SITTRIBISS = dr["SITTRIBISS"].ToString();
                    // ListaServico, BCISS, ALIQT_ISS and ISSIncFiscal have no NULL check and must
                    // hold values for the conversion to succeed.
                    i.ListaServico = Convert.ToInt32(dr["ListaServico"]);
                    i.cnaeServico = dr["cnaeServico"].ToString();
                    i.BCISS = Convert.ToDecimal(dr["BCISS"]);
                    i.ISSCodServico = dr["ISSCodServico"].ToString();
                    i.ALIQT_ISS = Convert.ToDecimal(dr["ALIQT_ISS"]);
                    i.ISSIncFiscal = Convert.ToBoolean(dr["ISSIncFiscal"]);
                    // UFISS gates the whole group: when it is present, the city id and code are
                    // converted too and must then be non-null. When UFISS is NULL, all three keep
                    // their defaults.
                    if (dr["UFISS"] != DBNull.Value)
                    {
                        i.UFISS = dr["UFISS"].ToString();
                        i.idCidadeISS = Convert.ToInt32(dr["idCidadeISS"]);
                        i.CodCidadeISS = Convert.ToInt32(dr["CodCidadeISS"]);
                    }
                    // The incidence state gates its city id and code in the same way as UFISS
                    // above.
                    if (dr["ISSUFIncid"] != DBNull.Value)
                    {
                        i.ISSUFIncid = dr["ISSUFIncid"].ToString();
                        i.ISSidCidadeIncid = Convert.ToInt32(dr["ISSidCidadeIncid"]);
                        i.ISSCodCidadeIncid = Convert.ToInt32(dr["ISSCodCidadeIncid"]);
                    }
                    i.ISSExigibilidade = Convert.ToInt16(dr["ISSExigibilidade"]);
                    i.ISSNumProcesso = dr["ISSNumProcesso"].ToString();
                    i.ValorISS = Convert.ToDecimal(dr["ValorISS"]);
                    i.ISSDescIncondic = Convert.ToDecimal(dr["ISSDescIncondic"]);
                    i.ISSValDeducoes = Convert.ToDecimal(dr["ISSValDeducoes"]);
                    i.ISSDescCondic = Convert.ToDecimal(dr["ISSDescCondic"]);
                    i.ISSOutrasRetencoes = Convert.ToDecimal(dr["ISSOutrasRetencoes"]);
                    i.ISSValRetencao = Convert.ToDecimal(dr["ISSValRetencao"]);
                    i.SITTRIBIPI = dr["SITTRIBIPI"].ToString();
                    i.ClasseEnquadIPI = dr["ClasseEnquadIPI"].ToString();
                    i.CodEnquadIPI = dr["CodEnquadIPI"].ToString();
                    i.CNPJProdutor = dr["CNPJProdutor"].ToString();
                    i.CodSeloControleIPI = dr["CodSeloControleIPI"].ToString();
                    i.QtdSeloControleIPI = Convert.ToInt32(dr["QtdSeloControleIPI"]);
                    i.TipoCalculoIPI = dr["TipoCalculoIPI"].ToString();
                    i.BCIPI = Convert.ToDecimal(dr["BCIPI"]);
                    i.AliquotaIPI = Convert.ToDecimal(dr["AliquotaIPI"]);
                    i.QuantUnidIPI = Convert.ToDecimal(dr["QuantUnidIPI"]);
                    i.ValUnidIPI = Convert.ToDecimal(dr["ValUnidIPI"]);
                    i.IPI = Convert.ToDecimal(dr["IPI"]);
                    i.BC_II = Convert.ToDecimal(dr["BC_II"]);
                    i.DespAduaneiras_II = Convert.ToDecimal(dr["DespAduaneiras_II"]);
                    i.ValorIOF_II = Convert.ToDecimal(dr["ValorIOF_II"]);
                    i.Valor_II = Convert.ToDecimal(dr["Valor_II"]);
                    i.vTotTrib = Convert.ToDecimal(dr["vTotTrib"]);
                    if (dr["ECFCodTotalizPar"] != DBNull.Value)
                        i.ECFCodTotalizPar = dr["ECFCodTotalizPar"].ToString();
                    i.Cancelado = Convert.ToBoolean(dr["Cancelado"]);
                    i.MD5 = dr["MD5"].ToString();
                    // ExibirDI is called once per row with the item's key while dr is still open,
                    // so a document with N items triggers N calls; its result is stored as
                    // returned.
                    i.DI = ExibirDI(i.idDFiscal, i.idDFiscalItem);
                    i.xEstoque = Convert.ToBoolean(dr["xEstoque"]);
                    i.vBCUFDest = Convert.ToDecimal(dr["vBCUFDest"]);
                    i.pFCPUFDest = Convert.ToDecimal(dr["pFCPUFDest"]);
                    i.pICMSUFDest = Convert.ToDecimal(dr["pICMSUFDest"]);
                    i.pICMSInter = Convert.ToDecimal(dr["pICMSInter"]);
                    i.pICMSInterPart = Convert.ToDecimal(dr["pICMSInterPart"]);
                    i.vFCPUFDest = Convert.ToDecimal(dr["vFCPUFDest"]);
                    i.vICMSUFDest = Convert.ToDecimal(dr["vICMSUFDest"]);
                    i.vICMSUFRemet = Convert.ToDecimal(dr["vICMSUFRemet"]);
                    // DescANP and ECFCodTotalizPar are the only text columns besides UFCons, CODIF
                    // and SITTRIBISS that are skipped when NULL instead of becoming "".
                    if (dr["DescANP"] != DBNull.Value)
                        i.DescANP = dr["DescANP"].ToString();
                    i.pGLP = Convert.ToDecimal(dr["pGLP"]);
                    i.pGNn = Convert.ToDecimal(dr["pGNn"]);
                    i.pGNi = Convert.ToDecimal(dr["pGNi"]);
                    i.vPart = Convert.ToDecimal(dr["vPart"]);
                    i.pDevol = Convert.ToDecimal(dr["pDevol"]);
                    i.vIPIDevol = Convert.ToDecimal(dr["vIPIDevol"]);
                    i.vBCFCP = Convert.ToDecimal(dr["vBCFCP"]);
                    i.pFCP = Convert.ToDecimal(dr["pFCP"]);
                    i.vFCP = Convert.ToDecimal(dr["vFCP"]);
                    i.vBCFCPST = Convert.ToDecimal(dr["vBCFCPST"]);
                    i.pFCPST = Convert.ToDecimal(dr["pFCPST"]);
                    i.vFCPST = Convert.ToDecimal(dr["vFCPST"]);
                    i.pST = Convert.ToDecimal(dr["pST"]);
                    i.vICMSSubstituto = Convert.ToDecimal(dr["vICMSSubstituto"]);
                    i.vBCFCPSTRet = Convert.ToDecimal(dr["vBCFCPSTRet"]);
                    i.pFCPSTRet = Convert.ToDecimal(dr["pFCPSTRet"]);
                    i.vFCPSTRet = Convert.ToDecimal(dr["vFCPSTRet"]);
                    i.vBCFCPUFDest = Convert.ToDecimal(dr["vBCFCPUFDest"]);
                    i.ICMSOp = Convert.ToDecimal(dr["ICMSOp"]);
                    i.ICMSDeson = Convert.ToDecimal(dr["ICMSDeson"]);
                    i.pRedBCEfet = Convert.ToDecimal(dr["pRedBCEfet"]);
                    i.vBCEfet = Convert.ToDecimal(dr["vBCEfet"]);
                    i.pICMSEfet = Convert.ToDecimal(dr["pICMSEfet"]);
                    i.vICMSEfet = Convert.ToDecimal(dr["vICMSEfet"]);
                    i.cProd = dr["cProd"].ToString();
                    // The comma-joined ids are split on ',' and each piece is parsed with
                    // long.Parse, so the text "7,12" becomes the array { 7, 12 }. A piece that is
                    // not a number makes long.Parse throw FormatException. When the column is
                    // NULL, Tecnicos is not assigned at all.
                    if (dr["idsTecnico"] != DBNull.Value)
                        i.Tecnicos = dr["idsTecnico"].ToString().Split(',').ToList().ConvertAll(x => long.Parse(x)).ToArray();
                    // The vehicle object is built only when v_idDFiscal is non-null, meaning a
                    // vehicle row matched; otherwise dfiVeiculo is null. Its item id comes from
                    // the dfi column, and its other values come from v_ columns, which, apart from
                    // the strings, must be non-null once the row exists.
                    i.dfiVeiculo = dr["v_idDFiscal"] == DBNull.Value ? null : new DocumentosFiscaisItensVeiculo()
                    {
                        idDFiscal = idDFiscal,
                        idDFiscalItem = Convert.ToInt32(dr["idDFiscalItem"]),
                        tpOp = Convert.ToInt16(dr["v_tpOp"]),
                        chassi = dr["v_chassi"].ToString(),
                        cCor = dr["v_cCor"].ToString(),
                        xCor = dr["v_xCor"].ToString(),
                        pot = dr["v_pot"].ToString(),
                        cilin = dr["v_cilin"].ToString(),
                        pesoL = Convert.ToDecimal(dr["v_pesoL"]),
                        pesoB = Convert.ToDecimal(dr["v_pesoB"]),
                        nSerie = dr["v_nSerie"].ToString(),
                        tpComb = Convert.ToInt16(dr["v_tpComb"]),
                        nMotor = dr["v_nMotor"].ToString(),
                        CMT = Convert.ToDecimal(dr["v_CMT"]),
                        dist = dr["v_dist"].ToString(),
                        anoMod = Convert.ToInt16(dr["v_anoMod"]),
                        anoFab = Convert.ToInt16(dr["v_anoFab"]),
                        tpPint = dr["v_tpPint"].ToString(),
                        tpVeic = Convert.ToInt16(dr["v_tpVeic"]),
                        espVeic = Convert.ToInt16(dr["v_espVeic"]),
                        VIN = dr["v_VIN"].ToString(),
                        condVeic = Convert.ToInt16(dr["v_condVeic"]),
                        cMod = Convert.ToInt32(dr["v_cMod"]),
                        cCorDENATRAN = Convert.ToInt16(dr["v_cCorDENATRAN"]),
                        lota = Convert.ToInt16(dr["v_lota"]),
                        tpRest = Convert.ToInt16(dr["v_tpRest"])
                    };
                    // ReformaTributaria is built only when cClassTrib is non-null, which needs
                    // both an RT row and a matching IBSCBS_cClassTrib row. An RT row whose
                    // classification is missing yields null here, and its values are not loaded.
                    // Once this branch runs, the nested CST is always created, so a NULL CST
                    // column makes Convert.ToInt32 throw. VigDataFim is the only nullable date;
                    // VigDataIni and AtualizacaoCST must be present.
                    i.ReformaTributaria = dr["cClassTrib"] == DBNull.Value ? null : new DocumentosFiscaisItensRT()
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        idDFiscalItem = Convert.ToInt32(dr["idDFiscalItem"]),
                        cClassTrib = new IBSCBS_cClassTrib() {
                            cClassTrib = Convert.ToInt32(dr["cClassTrib"]) ,
                            CST = new IBSCBS_CST()
                        {
                            CST = Convert.ToInt32(dr["CST"]),
                            Descricao = dr["DescricaoCST"].ToString(),
                            ind_gIBSCBS = Convert.ToBoolean(dr["ind_gIBSCBS"]),
                            ind_gIBSCBSMono = Convert.ToBoolean(dr["ind_gIBSCBSMono"]),
                            ind_gRed = Convert.ToBoolean(dr["ind_gRed"]),
                            ind_gDif = Convert.ToBoolean(dr["ind_gDif"]),
                            ind_gTransfCred = Convert.ToBoolean(dr["ind_gTransfCred"]),
                            ind_gCredPresIBSZFM = Convert.ToBoolean(dr["ind_gCredPresIBSZFM"]),
                            ind_gAjusteCompet = Convert.ToBoolean(dr["ind_gAjusteCompet"]),
                            ind_RedutorBC = Convert.ToBoolean(dr["ind_RedutorBC"])
                        },
                            Descricao = dr["DescricaoCClassTrib"].ToString(),
                            pRedIBS = Convert.ToDecimal(dr["pRedIBS"]),
                            pRedCBS = Convert.ToDecimal(dr["pRedCBS"]),
                            ind_gTribRegular = Convert.ToBoolean(dr["ind_gTribRegular"]),
                            ind_gCredPresOper = Convert.ToBoolean(dr["ind_gCredPresOper"]),
                            ind_gMonoPadrao = Convert.ToBoolean(dr["ind_gMonoPadrao"]),
                            ind_gMonoReten = Convert.ToBoolean(dr["ind_gMonoReten"]),
                            ind_gMonoRet = Convert.ToBoolean(dr["ind_gMonoRet"]),
                            ind_gMonoDif = Convert.ToBoolean(dr["ind_gMonoDif"]),
                            ind_gEstornoCred = Convert.ToBoolean(dr["ind_gEstornoCred"]),
                            VigDataIni = Convert.ToDateTime(dr["VigDataIni"]),
                            VigDataFim = dr["VigDataFim"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["VigDataFim"]),
                            Atualizacao = Convert.ToDateTime(dr["AtualizacaoCST"]),
                            indNFe = Convert.ToBoolean(dr["indNFe"]),
                            indNFCe = Convert.ToBoolean(dr["indNFCe"]),
                            indNFSe = Convert.ToBoolean(dr["indNFSe"])
                        },

                        indDoacao = Convert.ToBoolean(dr["indDoacao"]),
                        vBC = Convert.ToDecimal(dr["vBCIBSCBS"]),
                        pCBS = Convert.ToDecimal(dr["pCBS"]),
                        pDifCBS = Convert.ToDecimal(dr["pDifCBS"]),
                        pRedAliqCBS = Convert.ToDecimal(dr["pRedAliqCBS"]),
                        pAliqEfetCBS = Convert.ToDecimal(dr["pAliqEfetCBS"]),
                        vCBS = Convert.ToDecimal(dr["vCBS"]),
                        pIBSUF = Convert.ToDecimal(dr["pIBSUF"]),
                        pIBSMun = Convert.ToDecimal(dr["pIBSMun"]),
                        pDifIBS = Convert.ToDecimal(dr["pDifIBS"]),
                        pRedAliqIBS = Convert.ToDecimal(dr["pRedAliqIBS"]),
                        pAliqEfetIBS = Convert.ToDecimal(dr["pAliqEfetIBS"]),
                        vIBSUF = Convert.ToDecimal(dr["vIBSUF"]),
                        vIBSMun = Convert.ToDecimal(dr["vIBSMun"]),
                        vIBS = Convert.ToDecimal(dr["vIBS"])
                    };
                    // The referenced-item object is built only when refChaveAcesso is non-null.
                    // Its key fields reuse those already set on i, and nItem stays null when its
                    // column is NULL.
                    i.RefNFItem = dr["refChaveAcesso"] == DBNull.Value ? null : new DocumentosFiscaisItensRefNFItem()
                    {
                        idDFiscal = i.idDFiscal,
                        idDFiscalItem = i.idDFiscalItem,
                        chaveAcesso = dr["refChaveAcesso"].ToString(),
                        nItem = dr["refNItem"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["refNItem"])
                    };

                    // The item is added only after all sub-objects are assigned, so an exception
                    // in any conversion above leaves it out, and the exception ends the method.
                    lstItens.Add(i);
                }
            }
            // Because of CloseConnection this also closes the database connection, on both the
            // empty-result and the filled-list paths.
            dr.Close();
            // The result is either null or a list holding at least one item.
            return lstItens;
        }
    }
}
