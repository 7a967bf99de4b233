/*
 * Inserts one fiscal document item into DocumentosFiscaisItens and then saves the records that
 * depend on it. IncluirItem copies each property of the item into a named SQL parameter, turning
 * absent values into NULL or fixed defaults. It uses the caller's transaction when one is given
 * and otherwise opens a connection of its own. The database assigns the item number inside the
 * INSERT, and the method writes that number back into the item, where it keys the technician rows,
 * vehicle data, tax-reform data and referenced-item data saved afterwards. The method shares class
 * state with the rest of the partial class: DFiscal supplies the responsible person and the
 * document type, and ListaItens receives the item once every write has returned.
 */
using System;
using System.Data.SqlClient;
using GENOMA.DAL.ReformaTributaria;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<Modelos.DocumentosFiscais>
    {
        /// <summary>
        /// Writes DFItem and its dependent records, and changes DFItem along the way. idPessoa may
        /// be filled in, idDFiscalItem is overwritten with the number the database assigned, and
        /// each child object gets the document and item keys. DFItem.idDFiscal must identify the
        /// target document before the call. DFiscal is read in two branches only: when no person is
        /// resolved from the current user, and when SITTRIBIPI is empty. Every failure reaches the
        /// caller as a plain Exception that carries only a message.
        /// </summary>
        public void IncluirItem(DocumentosFiscaisItens DFItem, SqlTransaction transacao = null)
        {
            // With a transaction, the item and its technicians are written in it and the caller
            // commits or rolls back.
            SqlConnection conn = transacao?.Connection ?? new SqlConnection(Dados.StringDeConexao);
            // The try covers parameter building, the insert and every follow-up write. An
            // exception from any of them lands in the single catch below: a conversion, a database
            // error, a helper call or the explicit throw in the technician loop. The finally block
            // runs in every case and closes the connection only when this method created it.
            try
            {
                // One command carries the whole batch. The INSERT and the SELECT that reads back
                // the item number travel to the server together and run as one execution.
                SqlCommand comando = new SqlCommand();
                // The command is bound either to the transaction's connection or to the new one
                // created above. Nothing is opened at this point. A new connection stays closed
                // while the parameters are added, and a transaction's connection is used in
                // whatever state the caller left it.
                comando.Connection = conn;
                // When a transaction is passed, the command must be enlisted in it, because
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command belongs to it. In the statement below, column
                // names and value expressions pair up by position, so a new column must go into
                // the same place in both lists and get its own parameter. xEstoque has no
                // parameter of its own: a subquery fills it from the TabelaCFOP row for @CFOP.
                comando.Transaction = transacao;
                // The new item number is computed inside the INSERT as the current highest number
                // for the same document plus one. Numbering is per document and starts at 1,
                // because coalesce turns the empty case (no items yet) into 0. For example, a
                // document holding items 1, 2 and 5 gets item 6. The number is never taken from
                // DFItem.idDFiscalItem.
                comando.CommandText = " insert into DocumentosFiscaisItens(idDFiscalItem, " + "\r\n		" +
                    "idDFiscal, " +
                    "     tipo, " + "\r\n		" + "idItem, " +
                    "     cProd, " +
                    "     codForn, " + "\r\n		" +
                    "idCodBarras, " +
                    "     idCarcaca, " + "\r\n		" + "idPessoa, " +
                    "     idTecnico, " + "\r\n		" + "Descricao, " + "\r\n		" + "InfoAdicional, " + "\r\n		" + "NCM, " + "\r\n		" + "CEST, " + "\r\n		" + "CFOP, " + "\r\n		" + "ExTIPI, " + "\r\n		" + "Custo, " + "\r\n		" + "CustoMedio, " + "\r\n		" + "EANComercial, " + "\r\n		" + "UnidComercial, " + "\r\n		" + "QtdeComercial, " + "\r\n		" + "VUnitComercial, " + "\r\n		" + "EANTributavel, " + "\r\n		" + "UnidTributavel, " + "\r\n		" + "QtdeTributavel, " + "\r\n		" + "VUnitTributavel, " + "\r\n		" + "ValorTotal, " + "\r\n		" + "PedidoCompra, " + "\r\n		" + "NumItemPedidoCompra, " + "\r\n		" + "Frete, " + "\r\n		" + "Seguro, " + "\r\n		" + "DescontoTotal, " + "\r\n		" + "AcrescimoTotal, " + "\r\n		" + "PercDesconto, " + "\r\n		" + "PercAcrescimo, " + "\r\n		" + "Outros, " + "\r\n		" + "CompoeTotalNF, " + "\r\n		" + "idTabelaA, " + "\r\n		" + "idTabelaB, " + "\r\n		" + "MOD_BC_ICMS, " + "\r\n		" + "P_RED_BC_ICMS, " + "\r\n		" + "BC_ICMS, " + "\r\n		" + "ALIQT_ICMS, " + "\r\n		" + "ICMS, " + "\r\n		" + "P_BC_OPE_PRO, " + "\r\n		" + "MOTIVO_DESON_ICMS, " + "\r\n		" + "MOD_BC_ICMS_ST, " + "\r\n		" + "P_RED_BC_ICMS_ST, " + "\r\n		" + "P_MARG_VAL_ADIC_ICMS_ST, " + "\r\n		" + "BC_ICMS_ST, " + "\r\n		" + "ALIQT_ICMS_ST, " + "\r\n		" + "ICMS_ST, " + "\r\n		" + "BC_ICMS_ST_UF_DESTINO, " + "\r\n		" + "ICMS_ST_UF_DESTINO, " + "\r\n		" + "BC_ICMS_ST_RETIDO_UF_REMETENTE, " + "\r\n		" + "ICMS_ST_RETIDO_UF_REMETENTE, " + "\r\n		" + "BC_ICMS_ST_RETIDO_ANTERIORMENTE, " + "\r\n		" + "ICMS_ST_RETIDO_ANTERIORMENTE, " + "\r\n		" + "UF_ICMS_ST_DEVID_OPER, " + "\r\n		" + "ALIQT_APLIC_CALC_CREDITO, " + "\r\n		" + "CREDITO_ICMS_APROVEITADO, " + "\r\n		" + "COM_PART_ICMS_INTER_UF, " + "\r\n		" + "ICMSST_DEVID_UF, " + "\r\n		" + "SITTRIBPIS, " + "\r\n		" + "TipoCalculoPIS, " + "\r\n		" + "BCPIS, " + "\r\n		" + "PISAliquota_P, " + "\r\n		" + "PISAliquota_V, " + "\r\n		" + "PISQtdVendida, " + "\r\n		" + "PIS, " + "\r\n		" + "TipoCalculoPISST, " + "\r\n		" + "BCPISST, " + "\r\n		" + "PISSTAliquota_P, " + "\r\n		" + "PISSTAliquota_V, " + "\r\n		" + "PISSTQtdVendida, " + "\r\n		" + "PISST, " + "\r\n		" + "SITTRIBCOFINS, " + "\r\n		" + "TipoCalculoCOFINS, " + "\r\n		" + "BCCOFINS, " + "\r\n		" + "COFINSAliquota_P, " + "\r\n		" + "COFINSAliquota_V, " + "\r\n		" + "COFINSQtdVendida, " + "\r\n		" + "COFINS, " + "\r\n		" + "TipoCalculoCOFINSST, " + "\r\n		" + "BCCOFINSST, " + "\r\n		" + "COFINSSTAliquota_P, " + "\r\n		" + "COFINSSTAliquota_V, " + "\r\n		" + "COFINSSTQtdVendida, " + "\r\n		" + "COFINSST, " + "\r\n		" + "SITTRIBISS, " + "\r\n		" + "BCISS, " + "\r\n		" + "ALIQT_ISS, " + "\r\n		" + "ValorISS, " + "\r\n		" + "UFISS, " + "\r\n		" + "idCidadeISS, " + "\r\n		" + "CodCidadeISS, " + "\r\n		" + "ListaServico, " + "     cnaeServico, " + "\r\n		" + "SITTRIBIPI, " + "\r\n		" + "ClasseEnquadIPI, " + "\r\n		" + "CodEnquadIPI, " + "\r\n		" + "CNPJProdutor, " + "\r\n		" + "CodSeloControleIPI, " + "\r\n		" + "QtdSeloControleIPI, " + "\r\n		" + "TipoCalculoIPI, " + "\r\n		" + "BCIPI, " + "\r\n		" + "AliquotaIPI, " + "\r\n		" + "QuantUnidIPI, " + "\r\n		" + "ValUnidIPI, " + "\r\n		" + "IPI, " + "     BC_II, " + "     DespAduaneiras_II, " + "     ValorIOF_II, " + "     Valor_II, " + "     vTotTrib, " + "\r\n		" + "ECFCodTotalizPar, " + "\r\n		" + "Cancelado, " + "     DataDisponivel, " + "     DifICMS, " + "     DifICMSOp, " + "     DifPercentual, " + "     ISSExigibilidade, " + "     ISSIncFiscal, " + "     ISSValDeducoes, " + "     ISSOutrasRetencoes, " + "     ISSDescIncondic, " + "     ISSDescCondic, " + "     ISSValRetencao, " + "     ISSCodServico, " + "     ISSUFIncid, " + "     ISSidCidadeIncid, " + "     ISSCodCidadeIncid, " + "     ISSNumProcesso, " + "     xCombustivel, " + "     cProdANP, " + "     CODIF, " + "     indImport, " + "     cUFOrig, " + "     qTemp, " + "     UFCons, " + "     vBCUFDest, " + "     pFCPUFDest, " + "     pICMSUFDest, " + "     pICMSInter, " + "     pICMSInterPart, " + "     vFCPUFDest, " + "     vICMSUFDest, " + "     vICMSUFRemet, " + "     xEstoque, " + "     pRedBCEfet, " + "     vBCEfet, " + "     pICMSEfet, " + "     vICMSEfet, " + "     DescANP, " + "     pGLP, " + "     pGNn, " + "     pGNi, " + "     vPart, " + "     pDevol, " + "     vIPIDevol, " + "     vBCFCP, " + "     pFCP, " + "     vFCP, " + "     vBCFCPST, " + "     pFCPST, " + "     vFCPST, " + "     pST, " + "     vICMSSubstituto, " + "     vBCFCPSTRet, " + "     pFCPSTRet, " + "     vFCPSTRet, " + "     vBCFCPUFDest, " + "     ICMSOp, " + "     ICMSDeson)" + "\r\n"
                                    + "values " +
                                    "(" +
                                    "(select coalesce(max(idDFiscalItem),0)+1 from DocumentosFiscaisItens where idDFiscal = @idDFiscal), " + "\r\n		"
                                    + "@idDFiscal, " +
                                    "     @tipo, " +
                                    "\r\n		" +
                                    "@idItem, " +
                                    "     @cProd, " +
                                    "\r\n		" +
                                    "@codForn, " +
                                    "\r\n		" +
                                    "@idCodBarras, " +
                                    "     @idCarcaca, " +
                                    "\r\n		" +
                                    "@idPessoa, " +
                                    "     @idTecnico, " +
                                    "\r\n		" +
                                    "@Descricao, " +
                                    "\r\n		" +
                                    "@InfoAdicional, " +
                                    "\r\n		" +
                                    "@NCM, " +
                                    "\r\n		" +
                                    "@CEST, " +
                                    "\r\n		" +
                                    "@CFOP, " +
                                    "\r\n		" +
                                    "@ExTIPI, " +
                                    "\r\n		" +
                                    "@Custo, " +
                                    "\r\n		" +
                                    "@CustoMedio, " +
                                    "\r\n		" +
                                    "@EANComercial, " +
                                    "\r\n		" +
                                    "@UnidComercial, " +
                                    "\r\n		" +
                                    "@QtdeComercial, " +
                                    "\r\n		" +
                                    "@VUnitComercial, " +
                                    "\r\n		" +
                                    "@EANTributavel, " +
                                    "\r\n		" +
                                    "@UnidTributavel, " +
                                    "\r\n		" +
                                    "@QtdeTributavel, " +
                                    "\r\n		" +
                                    "@VUnitTributavel, " +
                                    "\r\n		" +
                                    "@ValorTotal, " +
                                    "\r\n		" +
                                    "@PedidoCompra, " +
                                    "\r\n		" +
                                    "@NumItemPedidoCompra, " +
                                    "\r\n		" +
                                    "@Frete, " +
                                    "\r\n		" +
                                    "@Seguro, " +
                                    "\r\n		" +
                                    "@DescontoTotal, " +
                                    "\r\n		" +
                                    "@AcrescimoTotal, " +
                                    "\r\n		" +
                                    "@PercDesconto, " +
                                    "\r\n		" +
                                    "@PercAcrescimo, " +
                                    "\r\n		" +
                                    "@Outros, " +
                                    "\r\n		" +
                                    "@CompoeTotalNF, " +
                                    "\r\n		" +
                                    "@idTabelaA, " +
                                    "\r\n		" +
                                    "@idTabelaB, " +
                                    "\r\n		" +
                                    "@MOD_BC_ICMS, " +
                                    "\r\n		" +
                                    "@P_RED_BC_ICMS, " +
                                    "\r\n		" +
                                    "@BC_ICMS, " +
                                    "\r\n		" +
                                    "@ALIQT_ICMS, " +
                                    "\r\n		" +
                                    "@ICMS, " +
                                    "\r\n		" +
                                    "@P_BC_OPE_PRO, " +
                                    "\r\n		" +
                                    "@MOTIVO_DESON_ICMS, " +
                                    "\r\n		" +
                                    "@MOD_BC_ICMS_ST, " +
                                    "\r\n		" +
                                    "@P_RED_BC_ICMS_ST, " +
                                    "\r\n		" +
                                    "@P_MARG_VAL_ADIC_ICMS_ST, " +
                                    "\r\n		" +
                                    "@BC_ICMS_ST, " +
                                    "\r\n		" +
                                    "@ALIQT_ICMS_ST, " +
                                    "\r\n		" +
                                    "@ICMS_ST, " +
                                    "\r\n		" +
                                    "@BC_ICMS_ST_UF_DESTINO, " +
                                    "\r\n		" +
                                    "@ICMS_ST_UF_DESTINO, " +
                                    "\r\n		" +
                                    "@BC_ICMS_ST_RETIDO_UF_REMETENTE, " +
                                    "\r\n		" +
                                    "@ICMS_ST_RETIDO_UF_REMETENTE, " +
                                    "\r\n		" +
                                    "@BC_ICMS_ST_RETIDO_ANTERIORMENTE, " +
                                    "\r\n		" +
                                    "@ICMS_ST_RETIDO_ANTERIORMENTE, " +
                                    "\r\n		" +
                                    "@UF_ICMS_ST_DEVID_OPER, " +
                                    "\r\n		" +
                                    "@ALIQT_APLIC_CALC_CREDITO, " +
                                    "\r\n		" +
                                    "@CREDITO_ICMS_APROVEITADO, " +
                                    "\r\n		" +
                                    "@COM_PART_ICMS_INTER_UF, " +
                                    "\r\n		" +
                                    "@ICMSST_DEVID_UF, " +
                                    "\r\n		" +
                                    "@SITTRIBPIS, " +
                                    "\r\n		" +
                                    "@TipoCalculoPIS, " +
                                    "\r\n		" +
                                    "@BCPIS, " +
                                    "\r\n		" +
                                    "@PISAliquota_P, " +
                                    "\r\n		" +
                                    "@PISAliquota_V, " +
                                    "\r\n		" +
                                    "@PISQtdVendida, " +
                                    "\r\n		" +
                                    "@PIS, " +
                                    "\r\n		" +
                                    "@TipoCalculoPISST, " +
                                    "\r\n		" +
                                    "@BCPISST, " +
                                    "\r\n		" +
                                    "@PISSTAliquota_P, " +
                                    "\r\n		" +
                                    "@PISSTAliquota_V, " +
                                    "\r\n		" +
                                    "@PISSTQtdVendida, " +
                                    "\r\n		" +
                                    "@PISST, " +
                                    "\r\n		" +
                                    "@SITTRIBCOFINS, " +
                                    "\r\n		" +
                                    "@TipoCalculoCOFINS, " +
                                    "\r\n		" +
                                    "@BCCOFINS, " +
                                    "\r\n		" +
                                    "@COFINSAliquota_P, " +
                                    "\r\n		" +
                                    "@COFINSAliquota_V, " +
                                    "\r\n		" +
                                    "@COFINSQtdVendida, " +
                                    "\r\n		" +
                                    "@COFINS, " +
                                    "\r\n		" +
                                    "@TipoCalculoCOFINSST, " +
                                    "\r\n		" +
                                    "@BCCOFINSST, " +
                                    "\r\n		" +
                                    "@COFINSSTAliquota_P, " +
                                    "\r\n		" +
                                    "@COFINSSTAliquota_V, " +
                                    "\r\n		" +
                                    "@COFINSSTQtdVendida, " +
                                    "\r\n		" +
                                    "@COFINSST, " +
                                    "\r\n		" +
                                    "@SITTRIBISS, " +
                                    "\r\n		" +
                                    "@BCISS, " +
                                    "\r\n		" +
                                    "@ALIQT_ISS, " +
                                    "\r\n		" +
                                    "@ValorISS, " +
                                    "\r\n		" +
                                    "@UFISS, " +
                                    "\r\n		" +
                                    "@idCidadeISS, " +
                                    "\r\n		" +
                                    "@CodCidadeISS, " +
                                    "\r\n		" +
                                    "@ListaServico, " +
                                    "     @cnaeServico, " +
                                    "\r\n		" +
                                    "@SITTRIBIPI, " +
                                    "\r\n		" +
                                    "@ClasseEnquadIPI, " +
                                    "\r\n		" +
                                    "@CodEnquadIPI, " +
                                    "\r\n		" +
                                    "@CNPJProdutor, " +
                                    "\r\n		" +
                                    "@CodSeloControleIPI, " +
                                    "\r\n		" +
                                    "@QtdSeloControleIPI, " +
                                    "\r\n		" +
                                    "@TipoCalculoIPI, " +
                                    "\r\n		" +
                                    "@BCIPI, " +
                                    "\r\n		" +
                                    "@AliquotaIPI, " +
                                    "\r\n		" +
                                    "@QuantUnidIPI, " +
                                    "\r\n		" +
                                    "@ValUnidIPI, " +
                                    "\r\n		" +
                                    "@IPI, " +
                                    "     @BC_II, " +
                                    "     @DespAduaneiras_II, " +
                                    "     @ValorIOF_II, " +
                                    "     @Valor_II, " +
                                    "     @vTotTrib, " +
                                    "\r\n		" +
                                    "@ECFCodTotalizPar, " +
                                    "\r\n		" +
                                    "@Cancelado, " +
                                    "     @DataDisponivel, " +
                                    "     @DifICMS, " +
                                    "     @DifICMSOp, " +
                                    "     @DifPercentual, " +
                                    "     @ISSExigibilidade, " +
                                    "     @ISSIncFiscal, " +
                                    "     @ISSValDeducoes, " +
                                    "     @ISSOutrasRetencoes, " +
                                    "     @ISSDescIncondic, " +
                                    "     @ISSDescCondic, " +
                                    "     @ISSValRetencao, " +
                                    "     @ISSCodServico, " +
                                    "     @ISSUFIncid, " +
                                    "     @ISSidCidadeIncid, " +
                                    "     @ISSCodCidadeIncid, " +
                                    "     @ISSNumProcesso, " +
                                    "     @xCombustivel, " +
                                    "     @cProdANP, " +
                                    "     @CODIF, " +
                                    "     @indImport, " +
                                    "     @cUFOrig, " +
                                    "     @qTemp, " +
                                    "     @UFCons, " +
                                    "     @vBCUFDest, " +
                                    "     @pFCPUFDest, " +
                                    "     @pICMSUFDest, " +
                                    "     @pICMSInter, " +
                                    "     @pICMSInterPart, " +
                                    "     @vFCPUFDest, " +
                                    "     @vICMSUFDest, " +
                                    "     @vICMSUFRemet, " +
                                    "     (select case when(select EstoqueUsoConsumo from Configuracoes where idEmitente = @idEmitente) = 0 and @tipo = 7 then 0 " + "\r\n		" +
                                    @"	 else tCFOP.xEstoque end from TabelaCFOP tCFOP where tCFOP.CFOP = @CFOP), " +
                                    "     @pRedBCEfet, " +
                                    "     @vBCEfet, " +
                                    "     @pICMSEfet, " +
                                    "     @vICMSEfet, " +
                                    "     @DescANP, " +
                                    "     @pGLP, " +
                                    "     @pGNn, " +
                                    "     @pGNi, " +
                                    "     @vPart, " +
                                    "     @pDevol, " +
                                    "     @vIPIDevol, " +
                                    "     @vBCFCP, " +
                                    "     @pFCP, " +
                                    "     @vFCP, " +
                                    "     @vBCFCPST, " +
                                    "     @pFCPST, " +
                                    "     @vFCPST, " +
                                    "     @pST, " +
                                    "     @vICMSSubstituto, " +
                                    "     @vBCFCPSTRet, " +
                                    "     @pFCPSTRet, " +
                                    "     @vFCPSTRet, " +
                                    "     @vBCFCPUFDest, " +
                                    "     @ICMSOp, " +
                                    "     @ICMSDeson);" + "\r\n"
                                    + " select max(idDFiscalItem) from DocumentosFiscaisItens where idDFiscal = @idDFiscal; ";


                // @idEmitente is used only by the xEstoque subquery, which reads the settings of
                // the default emitter, not of the item.
                comando.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
                comando.Parameters.AddWithValue("@idDFiscalItem", DFItem.idDFiscalItem);
                // @idDFiscal appears three times in the batch: as the stored column value, in the
                // subquery that numbers the item, and in the closing SELECT. All three therefore
                // refer to the same document, and the SELECT reads back the highest item number
                // for exactly that document.
                comando.Parameters.AddWithValue("@idDFiscal", DFItem.idDFiscal);
                // @tipo is read twice, once as the stored tipo column and once in the xEstoque
                // subquery. Take tipo 7 when the default emitter's EstoqueUsoConsumo setting is 0:
                // xEstoque is stored as 0. With tipo 7 and a setting of 1, or with any other tipo,
                // the value comes from the CFOP's TabelaCFOP row. A missing settings row makes the
                // comparison unknown rather than true, so the CFOP value is used then too. The
                // same Tipo later decides whether technicians are recorded.
                comando.Parameters.AddWithValue("@tipo", DFItem.Tipo);
                comando.Parameters.AddWithValue("@idItem", DFItem.idItem);
                // A null product code is stored as an empty string, never as NULL.
                comando.Parameters.AddWithValue("@cProd", DFItem.cProd ?? string.Empty);

                // Optional text fields follow one rule: null or empty is stored as NULL, otherwise
                // the text as given. Whitespace-only text is kept as it is.
                if (!string.IsNullOrEmpty(DFItem.codForn))
                    comando.Parameters.AddWithValue("@codForn", DFItem.codForn);
                else
                    comando.Parameters.AddWithValue("@codForn", DBNull.Value);

                // The barcode id is passed through as it is. It gets none of the zero-to-NULL
                // mapping that idCarcaca and idTecnico receive just around it.
                comando.Parameters.AddWithValue("@idCodBarras", DFItem.idCodBarras);

                // A carcass id of zero or less means "none" and is stored as NULL.
                if (DFItem.idCarcaca > 0)
                    comando.Parameters.AddWithValue("@idCarcaca", DFItem.idCarcaca);
                else
                    comando.Parameters.AddWithValue("@idCarcaca", DBNull.Value);

                // When no person is set, the current user's person is used if there is one with a
                // positive id. Otherwise the document's responsible person is used. The value is
                // written back into DFItem, so the caller sees it afterwards.
                if (DFItem.idPessoa == 0)
                    DFItem.idPessoa = Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0 ? Util.UsuarioAtual.idPessoa : DFiscal.idResponsavel;

                // This line sends the resolved person, not necessarily the one the caller set. For
                // example, idPessoa 0 with a current user whose idPessoa is 15 stores 15. With no
                // current user, or with one whose idPessoa is 0, DFiscal.idResponsavel is stored
                // instead. A non-zero idPessoa on the item, including a negative one, is kept
                // unchanged.
                comando.Parameters.AddWithValue("@idPessoa", DFItem.idPessoa);

                // A technician id of zero or less is stored as NULL. The per-item technician list
                // handled after the insert is separate from this column.
                if (DFItem.idTecnico > 0)
                    comando.Parameters.AddWithValue("@idTecnico", DFItem.idTecnico);
                else
                    comando.Parameters.AddWithValue("@idTecnico", DBNull.Value);

                // The description and the NCM are sent as given. Neither gets the empty-to-NULL or
                // zero-to-NULL checks applied to the optional fields around them.
                comando.Parameters.AddWithValue("@Descricao", DFItem.Descricao);

                if (!string.IsNullOrEmpty(DFItem.InfoAdicional))
                    comando.Parameters.AddWithValue("@InfoAdicional", DFItem.InfoAdicional);
                else
                    comando.Parameters.AddWithValue("@InfoAdicional", DBNull.Value);

                comando.Parameters.AddWithValue("@NCM", DFItem.NCM);

                // A CEST of zero or less is treated as absent and stored as NULL.
                if (DFItem.CEST > 0)
                    comando.Parameters.AddWithValue("@CEST", DFItem.CEST);
                else
                    comando.Parameters.AddWithValue("@CEST", DBNull.Value);

                // @CFOP serves twice: as the stored CFOP and as the lookup key for xEstoque in
                // TabelaCFOP. If the table has no row for this CFOP, the subquery returns no row,
                // so xEstoque is stored as NULL whatever the tipo and the emitter setting are.
                comando.Parameters.AddWithValue("@CFOP", DFItem.CFOP);

                if (!string.IsNullOrEmpty(DFItem.ExTIPI))
                    comando.Parameters.AddWithValue("@ExTIPI", DFItem.ExTIPI);
                else
                    comando.Parameters.AddWithValue("@ExTIPI", DBNull.Value);

                // Cost and average cost are stored exactly as the item holds them. This method
                // neither computes nor checks either value.
                comando.Parameters.AddWithValue("@Custo", DFItem.Custo);
                // Because average cost is taken from the item, any recalculation has to happen
                // before this call. Nothing in the insert updates it.
                comando.Parameters.AddWithValue("@CustoMedio", DFItem.CustoMedio);

                if (!string.IsNullOrEmpty(DFItem.EANComercial))
                    comando.Parameters.AddWithValue("@EANComercial", DFItem.EANComercial);
                else
                    comando.Parameters.AddWithValue("@EANComercial", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.UnidComercial))
                    comando.Parameters.AddWithValue("@UnidComercial", DFItem.UnidComercial);
                else
                    comando.Parameters.AddWithValue("@UnidComercial", DBNull.Value);

                // The commercial unit and the taxable unit each carry their own quantity and unit
                // price. Both pairs are stored side by side as given, and no conversion between
                // the two units takes place here.
                comando.Parameters.AddWithValue("@QtdeComercial", DFItem.QtdeComercial);
                comando.Parameters.AddWithValue("@VUnitComercial", DFItem.VUnitComercial);

                if (!string.IsNullOrEmpty(DFItem.EANTributavel))
                    comando.Parameters.AddWithValue("@EANTributavel", DFItem.EANTributavel);
                else
                    comando.Parameters.AddWithValue("@EANTributavel", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.UnidTributavel))
                    comando.Parameters.AddWithValue("@UnidTributavel", DFItem.UnidTributavel);
                else
                    comando.Parameters.AddWithValue("@UnidTributavel", DBNull.Value);

                comando.Parameters.AddWithValue("@QtdeTributavel", DFItem.QtdeTributavel);
                comando.Parameters.AddWithValue("@VUnitTributavel", DFItem.VUnitTributavel);
                // ValorTotal is taken from the item and not recomputed. If it differs from
                // quantity times unit price, it is stored with that difference.
                comando.Parameters.AddWithValue("@ValorTotal", DFItem.ValorTotal);
                // A purchase order that is null or empty is saved as an empty string. Most other
                // optional text fields here become NULL instead.
                comando.Parameters.AddWithValue("@PedidoCompra", string.IsNullOrEmpty(DFItem.PedidoCompra) ? string.Empty : DFItem.PedidoCompra);
                // The purchase-order item number is nullable, and a missing value maps to NULL.
                comando.Parameters.AddWithValue("@NumItemPedidoCompra", DFItem.NumItemPedidoCompra ?? (object)DBNull.Value);
                // Freight, insurance, discount, surcharge and other charges are stored both as
                // absolute values and, for discount and surcharge, as percentages, each exactly as
                // supplied. Neither form is derived from the other in this method, so the item
                // must already hold matching values for both.
                comando.Parameters.AddWithValue("@Frete", DFItem.Frete);
                comando.Parameters.AddWithValue("@Seguro", DFItem.Seguro);
                comando.Parameters.AddWithValue("@DescontoTotal", DFItem.DescontoTotal);
                comando.Parameters.AddWithValue("@AcrescimoTotal", DFItem.AcrescimoTotal);
                comando.Parameters.AddWithValue("@PercDesconto", DFItem.PercDesconto);
                comando.Parameters.AddWithValue("@PercAcrescimo", DFItem.PercAcrescimo);
                comando.Parameters.AddWithValue("@Outros", DFItem.Outros);
                // The flag that decides whether the item counts toward the document total is
                // stored as given. The document totals themselves are not touched by this method.
                comando.Parameters.AddWithValue("@CompoeTotalNF", DFItem.CompoeTotalNF);

                if (!string.IsNullOrEmpty(DFItem.idTabelaA))
                    comando.Parameters.AddWithValue("@idTabelaA", DFItem.idTabelaA);
                else
                    comando.Parameters.AddWithValue("@idTabelaA", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.idTabelaB))
                    comando.Parameters.AddWithValue("@idTabelaB", DFItem.idTabelaB);
                else
                    comando.Parameters.AddWithValue("@idTabelaB", DBNull.Value);

                // The ICMS block from here down to the retained-ST amounts is copied field by
                // field. No base, rate or amount is recalculated, so the item must arrive with its
                // ICMS figures already worked out. Only the state field in this block gets the
                // empty-to-NULL mapping.
                comando.Parameters.AddWithValue("@MOD_BC_ICMS", DFItem.MOD_BC_ICMS);
                comando.Parameters.AddWithValue("@P_RED_BC_ICMS", DFItem.P_RED_BC_ICMS);
                comando.Parameters.AddWithValue("@BC_ICMS", DFItem.BC_ICMS);
                comando.Parameters.AddWithValue("@ALIQT_ICMS", DFItem.ALIQT_ICMS);
                comando.Parameters.AddWithValue("@ICMS", DFItem.ICMS);
                comando.Parameters.AddWithValue("@P_BC_OPE_PRO", DFItem.P_BC_OPE_PRO);
                comando.Parameters.AddWithValue("@MOTIVO_DESON_ICMS", DFItem.MOTIVO_DESON_ICMS);
                comando.Parameters.AddWithValue("@MOD_BC_ICMS_ST", DFItem.MOD_BC_ICMS_ST);
                comando.Parameters.AddWithValue("@P_RED_BC_ICMS_ST", DFItem.P_RED_BC_ICMS_ST);
                comando.Parameters.AddWithValue("@P_MARG_VAL_ADIC_ICMS_ST", DFItem.P_MARG_VAL_ADIC_ICMS_ST);
                comando.Parameters.AddWithValue("@BC_ICMS_ST", DFItem.BC_ICMS_ST);
                comando.Parameters.AddWithValue("@ALIQT_ICMS_ST", DFItem.ALIQT_ICMS_ST);
                comando.Parameters.AddWithValue("@ICMS_ST", DFItem.ICMS_ST);
                comando.Parameters.AddWithValue("@BC_ICMS_ST_UF_DESTINO", DFItem.BC_ICMS_ST_UF_DESTINO);
                comando.Parameters.AddWithValue("@ICMS_ST_UF_DESTINO", DFItem.ICMS_ST_UF_DESTINO);
                comando.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_UF_REMETENTE", DFItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
                comando.Parameters.AddWithValue("@ICMS_ST_RETIDO_UF_REMETENTE", DFItem.ICMS_ST_RETIDO_ANTERIORMENTE);
                comando.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_ANTERIORMENTE", DFItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
                comando.Parameters.AddWithValue("@ICMS_ST_RETIDO_ANTERIORMENTE", DFItem.ICMS_ST_RETIDO_ANTERIORMENTE);

                if (!string.IsNullOrEmpty(DFItem.UF_ICMS_ST_DEVID_OPER))
                    comando.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", DFItem.UF_ICMS_ST_DEVID_OPER);
                else
                    comando.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", DBNull.Value);

                comando.Parameters.AddWithValue("@ALIQT_APLIC_CALC_CREDITO", DFItem.ALIQT_APLIC_CALC_CREDITO);
                comando.Parameters.AddWithValue("@CREDITO_ICMS_APROVEITADO", DFItem.CREDITO_ICMS_APROVEITADO);
                comando.Parameters.AddWithValue("@COM_PART_ICMS_INTER_UF", DFItem.COM_PART_ICMS_INTER_UF);
                comando.Parameters.AddWithValue("@ICMSST_DEVID_UF", DFItem.ICMSST_DEVID_UF);
                // The PIS block holds the tax situation, calculation type, base, percentage rate,
                // per-unit rate, quantity and amount. As with ICMS, each value is stored as given.
                // Only the calculation type, being optional text, becomes NULL when empty.
                comando.Parameters.AddWithValue("@SITTRIBPIS", DFItem.SITTRIBPIS);

                if (!string.IsNullOrEmpty(DFItem.TipoCalculoPIS))
                    comando.Parameters.AddWithValue("@TipoCalculoPIS", DFItem.TipoCalculoPIS);
                else
                    comando.Parameters.AddWithValue("@TipoCalculoPIS", DBNull.Value);

                comando.Parameters.AddWithValue("@BCPIS", DFItem.BCPIS);
                comando.Parameters.AddWithValue("@PISAliquota_P", DFItem.PISAliquota_P);
                comando.Parameters.AddWithValue("@PISAliquota_V", DFItem.PISAliquota_V);
                comando.Parameters.AddWithValue("@PISQtdVendida", DFItem.PISQtdVendida);
                comando.Parameters.AddWithValue("@PIS", DFItem.PIS);

                // PIS ST repeats the PIS layout field for field, with the same NULL rule for its
                // calculation type and no other mapping.
                if (!string.IsNullOrEmpty(DFItem.TipoCalculoPISST))
                    comando.Parameters.AddWithValue("@TipoCalculoPISST", DFItem.TipoCalculoPISST);
                else
                    comando.Parameters.AddWithValue("@TipoCalculoPISST", DBNull.Value);

                comando.Parameters.AddWithValue("@BCPISST", DFItem.BCPISST);
                comando.Parameters.AddWithValue("@PISSTAliquota_P", DFItem.PISSTAliquota_P);
                comando.Parameters.AddWithValue("@PISSTAliquota_V", DFItem.PISSTAliquota_V);
                comando.Parameters.AddWithValue("@PISSTQtdVendida", DFItem.PISSTQtdVendida);
                comando.Parameters.AddWithValue("@PISST", DFItem.PISST);
                // The COFINS and COFINS ST blocks follow the same layout and rules as PIS and PIS
                // ST. Any change to one group's handling has a matching place in the others.
                comando.Parameters.AddWithValue("@SITTRIBCOFINS", DFItem.SITTRIBCOFINS);

                if (!string.IsNullOrEmpty(DFItem.TipoCalculoCOFINS))
                    comando.Parameters.AddWithValue("@TipoCalculoCOFINS", DFItem.TipoCalculoCOFINS);
                else
                    comando.Parameters.AddWithValue("@TipoCalculoCOFINS", DBNull.Value);

                comando.Parameters.AddWithValue("@BCCOFINS", DFItem.BCCOFINS);
                comando.Parameters.AddWithValue("@COFINSAliquota_P", DFItem.COFINSAliquota_P);
                comando.Parameters.AddWithValue("@COFINSAliquota_V", DFItem.COFINSAliquota_V);
                comando.Parameters.AddWithValue("@COFINSQtdVendida", DFItem.COFINSQtdVendida);
                comando.Parameters.AddWithValue("@COFINS", DFItem.COFINS);

                if (!string.IsNullOrEmpty(DFItem.TipoCalculoCOFINSST))
                    comando.Parameters.AddWithValue("@TipoCalculoCOFINSST", DFItem.TipoCalculoCOFINSST);
                else
                    comando.Parameters.AddWithValue("@TipoCalculoCOFINSST", DBNull.Value);

                comando.Parameters.AddWithValue("@BCCOFINSST", DFItem.BCCOFINSST);
                comando.Parameters.AddWithValue("@COFINSSTAliquota_P", DFItem.COFINSSTAliquota_P);
                comando.Parameters.AddWithValue("@COFINSSTAliquota_V", DFItem.COFINSSTAliquota_V);
                comando.Parameters.AddWithValue("@COFINSSTQtdVendida", DFItem.COFINSSTQtdVendida);
                comando.Parameters.AddWithValue("@COFINSST", DFItem.COFINSST);

                // The ISS situation becomes NULL when empty. The IPI situation further down
                // instead falls back to a default code, so the two optional situation fields do
                // not behave alike.
                if (!string.IsNullOrEmpty(DFItem.SITTRIBISS))
                    comando.Parameters.AddWithValue("@SITTRIBISS", DFItem.SITTRIBISS);
                else
                    comando.Parameters.AddWithValue("@SITTRIBISS", DBNull.Value);

                // The ISS base, rate and amount are stored as given, with no check that the amount
                // matches the base times the rate.
                comando.Parameters.AddWithValue("@BCISS", DFItem.BCISS);
                comando.Parameters.AddWithValue("@ALIQT_ISS", DFItem.ALIQT_ISS);
                comando.Parameters.AddWithValue("@ValorISS", DFItem.ValorISS);

                // The ISS city id and city code are stored only when UFISS is present. Without a
                // state, all three become NULL even if the ids on the item are set.
                if (!string.IsNullOrEmpty(DFItem.UFISS))
                {
                    // When a state is present, the city id and the city code are sent as held,
                    // with no zero check. A state without a city therefore stores whatever
                    // placeholder values the item carries rather than NULL.
                    comando.Parameters.AddWithValue("@UFISS", DFItem.UFISS);
                    comando.Parameters.AddWithValue("@idCidadeISS", DFItem.idCidadeISS);
                    comando.Parameters.AddWithValue("@CodCidadeISS", DFItem.CodCidadeISS);
                }
                else
                {
                    comando.Parameters.AddWithValue("@UFISS", DBNull.Value);
                    comando.Parameters.AddWithValue("@idCidadeISS", DBNull.Value);
                    comando.Parameters.AddWithValue("@CodCidadeISS", DBNull.Value);
                }

                // The service list code is passed without any empty check. Its CNAE partner on the
                // next line does become NULL when empty.
                comando.Parameters.AddWithValue("@ListaServico", DFItem.ListaServico);
                // The IPI situation set just below is an exception among the optional text fields:
                // it is never stored as NULL. When the item leaves it empty, the value comes from
                // the document type. DFiscal.Tipo "F" gives "02", and any other type, including a
                // null one, gives "52".
                if (string.IsNullOrEmpty(DFItem.cnaeServico)) comando.Parameters.AddWithValue("@cnaeServico", DBNull.Value); else comando.Parameters.AddWithValue("@cnaeServico", DFItem.cnaeServico);
                /*IPI*/
                if (!string.IsNullOrEmpty(DFItem.SITTRIBIPI))
                    comando.Parameters.AddWithValue("@SITTRIBIPI", DFItem.SITTRIBIPI);
                else
                    comando.Parameters.AddWithValue("@SITTRIBIPI", (DFiscal.Tipo == "F" ? "02" : "52"));

                if (!string.IsNullOrEmpty(DFItem.ClasseEnquadIPI))
                    comando.Parameters.AddWithValue("@ClasseEnquadIPI", DFItem.ClasseEnquadIPI);
                else
                    comando.Parameters.AddWithValue("@ClasseEnquadIPI", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.CodEnquadIPI))
                    comando.Parameters.AddWithValue("@CodEnquadIPI", DFItem.CodEnquadIPI);
                else
                    comando.Parameters.AddWithValue("@CodEnquadIPI", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.CNPJProdutor))
                    comando.Parameters.AddWithValue("@CNPJProdutor", DFItem.CNPJProdutor);
                else
                    comando.Parameters.AddWithValue("@CNPJProdutor", DBNull.Value);

                if (!string.IsNullOrEmpty(DFItem.CodSeloControleIPI))
                    comando.Parameters.AddWithValue("@CodSeloControleIPI", DFItem.CodSeloControleIPI);
                else
                    comando.Parameters.AddWithValue("@CodSeloControleIPI", DBNull.Value);

                // The seal quantity is stored even when the seal code above became NULL, so the
                // two columns are written independently of each other.
                comando.Parameters.AddWithValue("@QtdSeloControleIPI", DFItem.QtdSeloControleIPI);

                if (!string.IsNullOrEmpty(DFItem.TipoCalculoIPI))
                    comando.Parameters.AddWithValue("@TipoCalculoIPI", DFItem.TipoCalculoIPI);
                else
                    comando.Parameters.AddWithValue("@TipoCalculoIPI", DBNull.Value);

                // The rate-based and per-unit IPI fields are all stored, whatever TipoCalculoIPI
                // says. This method makes no choice between the two ways of calculating.
                comando.Parameters.AddWithValue("@BCIPI", DFItem.BCIPI);
                comando.Parameters.AddWithValue("@AliquotaIPI", DFItem.AliquotaIPI);
                comando.Parameters.AddWithValue("@QuantUnidIPI", DFItem.QuantUnidIPI);
                comando.Parameters.AddWithValue("@ValUnidIPI", DFItem.ValUnidIPI);
                comando.Parameters.AddWithValue("@IPI", DFItem.IPI);
                // The import duty group (base, customs expenses, IOF and amount) and the total tax
                // figure are stored as given, with no derivation here.
                comando.Parameters.AddWithValue("@BC_II", DFItem.BC_II);
                comando.Parameters.AddWithValue("@DespAduaneiras_II", DFItem.DespAduaneiras_II);
                comando.Parameters.AddWithValue("@ValorIOF_II", DFItem.ValorIOF_II);
                comando.Parameters.AddWithValue("@Valor_II", DFItem.Valor_II);
                comando.Parameters.AddWithValue("@vTotTrib", DFItem.vTotTrib);

                if (!string.IsNullOrEmpty(DFItem.ECFCodTotalizPar))
                    comando.Parameters.AddWithValue("@ECFCodTotalizPar", DFItem.ECFCodTotalizPar);
                else
                    comando.Parameters.AddWithValue("@ECFCodTotalizPar", DBNull.Value);

                // The cancellation state is written straight from the item. This method neither
                // sets it nor checks it.
                comando.Parameters.AddWithValue("@Cancelado", DFItem.Cancelado);

                // A date is stored only when one is set; otherwise the column is NULL.
                if (DFItem.DataDisponivel.HasValue)
                    comando.Parameters.AddWithValue("@DataDisponivel", Convert.ToDateTime(DFItem.DataDisponivel));
                else
                    comando.Parameters.AddWithValue("@DataDisponivel", DBNull.Value);



                // The ISS detail fields from here on are stored as supplied. Deductions,
                // retentions and discounts are not reconciled against BCISS or ValorISS at this
                // point.
                comando.Parameters.AddWithValue("@ISSExigibilidade", DFItem.ISSExigibilidade);
                // Boolean flags are sent as 1 or 0 rather than as bool values.
                comando.Parameters.AddWithValue("@ISSIncFiscal", DFItem.ISSIncFiscal ? 1 : 0);
                comando.Parameters.AddWithValue("@ISSValDeducoes", DFItem.ISSValDeducoes);
                comando.Parameters.AddWithValue("@ISSOutrasRetencoes", DFItem.ISSOutrasRetencoes);
                comando.Parameters.AddWithValue("@ISSDescIncondic", DFItem.ISSDescIncondic);
                comando.Parameters.AddWithValue("@ISSDescCondic", DFItem.ISSDescCondic);
                comando.Parameters.AddWithValue("@ISSValRetencao", DFItem.ISSValRetencao);
                if (string.IsNullOrEmpty(DFItem.ISSCodServico)) comando.Parameters.AddWithValue("@ISSCodServico", DBNull.Value); else comando.Parameters.AddWithValue("@ISSCodServico", DFItem.ISSCodServico);

                // The same all-or-nothing rule applies to the place of incidence: no ISSUFIncid
                // means that city id and city code are dropped as well.
                if (!string.IsNullOrEmpty(DFItem.ISSUFIncid))
                {
                    comando.Parameters.AddWithValue("@ISSUFIncid", DFItem.ISSUFIncid);
                    comando.Parameters.AddWithValue("@ISSidCidadeIncid", DFItem.ISSidCidadeIncid);
                    comando.Parameters.AddWithValue("@ISSCodCidadeIncid", DFItem.ISSCodCidadeIncid);
                }
                else
                {
                    comando.Parameters.AddWithValue("@ISSUFIncid", DBNull.Value);
                    comando.Parameters.AddWithValue("@ISSidCidadeIncid", DBNull.Value);
                    comando.Parameters.AddWithValue("@ISSCodCidadeIncid", DBNull.Value);
                }

                if (string.IsNullOrEmpty(DFItem.ISSNumProcesso)) comando.Parameters.AddWithValue("@ISSNumProcesso", DBNull.Value); else comando.Parameters.AddWithValue("@ISSNumProcesso", DFItem.ISSNumProcesso);
                // The three ICMS difference values are passed through unchanged, and none of them
                // is derived from the other.
                comando.Parameters.AddWithValue("@DifICMS", DFItem.DifICMS);
                comando.Parameters.AddWithValue("@DifICMSOp", DFItem.DifICMSOp);
                comando.Parameters.AddWithValue("@DifPercentual", DFItem.DifPercentual);

                // The fuel flag and the import flag are likewise written as 1 or 0.
                comando.Parameters.AddWithValue("@xCombustivel", DFItem.xCombustivel ? 1 : 0);
                // An ANP product code of zero or less is treated as absent and stored as NULL.
                if (DFItem.cProdANP > 0) comando.Parameters.AddWithValue("@cProdANP", DFItem.cProdANP); else comando.Parameters.AddWithValue("@cProdANP", DBNull.Value);
                if (!string.IsNullOrEmpty(DFItem.CODIF)) comando.Parameters.AddWithValue("@CODIF", DFItem.CODIF); else comando.Parameters.AddWithValue("@CODIF", DBNull.Value);
                // The import indicator, like the fuel flag above it, goes to the database as the
                // integer 1 or 0.
                comando.Parameters.AddWithValue("@indImport", DFItem.indImport ? 1 : 0);
                // The origin state code is nullable, and a missing value maps to NULL.
                comando.Parameters.AddWithValue("@cUFOrig", DFItem.cUFOrig.HasValue ? (object)DFItem.cUFOrig : DBNull.Value);
                // The temperature quantity is sent as given, with no zero-to-NULL mapping, unlike
                // the ANP product code above.
                comando.Parameters.AddWithValue("@qTemp", DFItem.qTemp);
                if (!string.IsNullOrEmpty(DFItem.UFCons)) comando.Parameters.AddWithValue("@UFCons", DFItem.UFCons); else comando.Parameters.AddWithValue("@UFCons", DBNull.Value);
                // The destination-state group from vBCUFDest to vICMSUFRemet is stored as the item
                // holds it. The split between destination and origin amounts is not calculated in
                // this method.
                comando.Parameters.AddWithValue("@vBCUFDest", DFItem.vBCUFDest);
                comando.Parameters.AddWithValue("@pFCPUFDest", DFItem.pFCPUFDest);
                comando.Parameters.AddWithValue("@pICMSUFDest", DFItem.pICMSUFDest);
                comando.Parameters.AddWithValue("@pICMSInter", DFItem.pICMSInter);
                comando.Parameters.AddWithValue("@pICMSInterPart", DFItem.pICMSInterPart);
                comando.Parameters.AddWithValue("@vFCPUFDest", DFItem.vFCPUFDest);
                comando.Parameters.AddWithValue("@vICMSUFDest", DFItem.vICMSUFDest);
                comando.Parameters.AddWithValue("@vICMSUFRemet", DFItem.vICMSUFRemet);
                if (!string.IsNullOrEmpty(DFItem.DescANP)) comando.Parameters.AddWithValue("@DescANP", DFItem.DescANP); else comando.Parameters.AddWithValue("@DescANP", DBNull.Value);
                // The fuel percentages for GLP and natural gas and the starting value vPart are
                // copied as given. They are stored for every item, whether or not it is marked as
                // fuel.
                comando.Parameters.AddWithValue("@pGLP", DFItem.pGLP);
                comando.Parameters.AddWithValue("@pGNn", DFItem.pGNn);
                comando.Parameters.AddWithValue("@pGNi", DFItem.pGNi);
                comando.Parameters.AddWithValue("@vPart", DFItem.vPart);
                // The return percentage and the returned IPI amount are stored as given, with no
                // link to the IPI fields above.
                comando.Parameters.AddWithValue("@pDevol", DFItem.pDevol);
                comando.Parameters.AddWithValue("@vIPIDevol", DFItem.vIPIDevol);
                // The FCP groups (own, ST and retained ST) each carry a base, a rate and an
                // amount. All of them come straight from the item, with no recomputation.
                comando.Parameters.AddWithValue("@vBCFCP", DFItem.vBCFCP);
                comando.Parameters.AddWithValue("@pFCP", DFItem.pFCP);
                comando.Parameters.AddWithValue("@vFCP", DFItem.vFCP);
                comando.Parameters.AddWithValue("@vBCFCPST", DFItem.vBCFCPST);
                comando.Parameters.AddWithValue("@pFCPST", DFItem.pFCPST);
                comando.Parameters.AddWithValue("@vFCPST", DFItem.vFCPST);
                comando.Parameters.AddWithValue("@pST", DFItem.pST);
                comando.Parameters.AddWithValue("@vICMSSubstituto", DFItem.vICMSSubstituto);
                comando.Parameters.AddWithValue("@vBCFCPSTRet", DFItem.vBCFCPSTRet);
                comando.Parameters.AddWithValue("@pFCPSTRet", DFItem.pFCPSTRet);
                comando.Parameters.AddWithValue("@vFCPSTRet", DFItem.vFCPSTRet);
                comando.Parameters.AddWithValue("@vBCFCPUFDest", DFItem.vBCFCPUFDest);
                // The parameters are named, so the order in which they are added need not follow
                // the column list. ICMSOp and ICMSDeson, for example, are added here ahead of
                // pRedBCEfet even though they come last in the statement. A new parameter can go
                // anywhere, as long as its name matches the placeholder.
                comando.Parameters.AddWithValue("@ICMSOp", DFItem.ICMSOp);
                comando.Parameters.AddWithValue("@ICMSDeson", DFItem.ICMSDeson);
                // The effective ICMS group is stored as given. It is placed in the statement
                // directly after the xEstoque subquery.
                comando.Parameters.AddWithValue("@pRedBCEfet", DFItem.pRedBCEfet);
                comando.Parameters.AddWithValue("@vBCEfet", DFItem.vBCEfet);
                comando.Parameters.AddWithValue("@pICMSEfet", DFItem.pICMSEfet);
                // This is the last parameter the statement needs. The batch then runs with
                // ExecuteScalar, which returns the first value of the first result set. The INSERT
                // produces no result set, so that value comes from the closing SELECT: the highest
                // item number for this document. Convert.ToInt32 turns it into the new
                // idDFiscalItem. With items 1, 2 and 5 already present, the insert writes 6 and 6
                // is read back.
                comando.Parameters.AddWithValue("@vICMSEfet", DFItem.vICMSEfet);


                // The connection opens only after every parameter is set. A failure while building
                // parameters therefore never touches the database.
                if (transacao == null) conn.Open();

                // From here on, DFItem.idDFiscalItem holds the number the database assigned. Every
                // later step keys off this value, so technicians, vehicle, tax-reform and
                // referenced-item data must all come after this line.
                DFItem.idDFiscalItem = Convert.ToInt32(comando.ExecuteScalar());

                // Technician rows stored under this document and item number are cleared before
                // new ones are added. This happens for every item type, including items that are
                // not services.
                ExcluirTecnicos(DFItem.idDFiscal, DFItem.idDFiscalItem, transacao);

                // Technicians are recorded only for service items, and only when a list is
                // supplied. A null list leaves the item with no technicians.
                if (DFItem.Tipo == (int)Modelos.API.TipoItemAPI.Servico && DFItem.Tecnicos != null)
                {
                    // Each id in the list leads to one IncluirTecnicos call with the same document
                    // and item keys. Duplicate ids are not filtered out, so each one is sent as a
                    // separate insert. An empty list inserts nothing, and since the clearing call
                    // above has already run, the item ends up with no technicians.
                    foreach (long idTecnico in DFItem.Tecnicos)
                    {
                        // If any single technician insert reports failure, the item just inserted
                        // is removed again before the error is raised. Technicians added earlier
                        // in the loop are not removed here.
                        if (!IncluirTecnicos(DFItem.idDFiscal, DFItem.idDFiscalItem, idTecnico, transacao))
                        {
                            // ExcluirItem receives the same transaction as the insert, so inside a
                            // caller's transaction the removal belongs to that transaction. It
                            // uses the number read back a moment earlier to find the item.
                            ExcluirItem(DFItem.idDFiscal, DFItem.idDFiscalItem, transacao);
                            // This message is what callers see. The catch below rethrows it as a
                            // plain Exception carrying only the message text.
                            throw new Exception("Ocorreu um erro ao adicionar o ítem a NFe.\n\nErro Técnico.");
                        }
                    }
                }

                // The vehicle, tax-reform and referenced-item objects are each optional and
                // independent of one another. A null object is skipped without affecting the
                // others, and the non-null ones are saved in this order.
                if (DFItem.dfiVeiculo != null)
                {
                    // The child records receive the document and item keys only after the insert,
                    // because the item number does not exist before then.
                    DFItem.dfiVeiculo.idDFiscal = DFItem.idDFiscal;
                    // Both keys on the child object are overwritten, so any values it held before
                    // are replaced, and the caller's object shows the new item number afterwards.
                    DFItem.dfiVeiculo.idDFiscalItem = DFItem.idDFiscalItem;
                    DALDocumentosFiscaisItensVeiculo.Incluir(DFItem.dfiVeiculo);
                }

                // Tax-reform data is written with the same document and item keys as the vehicle
                // data. It runs only when the object is not null.
                if (DFItem.ReformaTributaria != null)
                {
                    DFItem.ReformaTributaria.idDFiscal = DFItem.idDFiscal;
                    DFItem.ReformaTributaria.idDFiscalItem = DFItem.idDFiscalItem;
                    // Tax-reform and referenced-item data are saved through Gravar, while vehicle
                    // data goes through Incluir. Each call receives only the child object with its
                    // keys set.
                    DALDocumentosFiscaisItensRT.Gravar(DFItem.ReformaTributaria);
                }

                // Referenced-item data follows the same pattern and is saved last.
                if (DFItem.RefNFItem != null)
                {
                    DFItem.RefNFItem.idDFiscal = DFItem.idDFiscal;
                    DFItem.RefNFItem.idDFiscalItem = DFItem.idDFiscalItem;
                    // The referenced-item data is saved after the vehicle and tax-reform calls
                    // have returned. A failure here therefore comes after those two writes, and
                    // the catch rethrows it as a plain Exception carrying only its message.
                    DALDocumentosFiscaisItensRefNFItem.Gravar(DFItem.RefNFItem);
                }
            }
            catch (Exception add)
            {
                // Every failure, including the one thrown above, leaves as a new Exception built
                // from the message alone. The original exception type and inner details are not
                // passed on.
                throw new Exception(add.Message);
            }
            finally
            {
                // The connection is closed on both success and failure, unless it is the caller's.
                if (transacao == null) conn.Close();
            }

            // The item is added to ListaItens only after everything above succeeded. Any exception
            // skips this line, so the list never holds an item whose insert threw.
            ListaItens.Add(DFItem);
        }
    }
}
