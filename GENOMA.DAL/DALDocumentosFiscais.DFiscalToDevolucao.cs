/*
 * Builds a return NF-e (model 55) from an existing fiscal document and also appends free-text
 * observations to a document. DFiscalToDevolucao loads the recipient's person and address records
 * and the source document. It fills the class's DFiscal header and saves it with Incluir. It then
 * reads the source document's live items with one SQL query and saves each one as an item of the
 * new document through IncluirItem, linking it back to the source key. Finally it stores the
 * summed vTotTrib. IncluirObs is independent: it counts a document's observations, refuses an
 * eleventh, and inserts the next one with a per-document sequential id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.ReformaTributaria;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<GENOMA.Modelos.DocumentosFiscais>
    {
        #region Variaveis


        #endregion;

        #region Gerar Devolução

        /// <summary>
        /// Returns the idDFiscal of the newly created return document. The steps must run in order:
        /// header fields, then Incluir, then items, then the vTotTrib update. The items take their
        /// idDFiscal from DFiscal after Incluir has run, so they cannot be written before the
        /// header exists.
        /// </summary>
        public long DFiscalToDevolucao(long idDFiscalOrigem, long idPessoa, int idEndereco)
        {
            DALPessoas oPessoas = new DALPessoas();
            DALEnderecos oEndereco = new DALEnderecos();
            // The person is loaded by id alone, while the address is looked up by the pair
            // (idPessoa, idEndereco). Both records feed the recipient fields of the header below.
            Pessoas dpessoa = oPessoas.Exibir(idPessoa, 0, "");
            Enderecos dEnd = oEndereco.Exibir(idPessoa, idEndereco);

            DocumentosFiscais docAux;

            Tuple<int, int> Numeracao;
            // The source document is read under the default emitter. Its Especie, Marca, weights,
            // quantity, Homolog, operation direction and NF-e key are copied or referenced later
            // on.
            docAux = Exibir(EmitentePadrao.idEmitente, idDFiscalOrigem);
            // Reserves the next number and series for model 55. Item1 becomes DFiscal.Numero and
            // Item2 becomes the series.
            Numeracao = ProximoNumeroSerieDF(true, "55", 0, Ambiente("55"));

            // Replaces the instance-level DFiscal. Incluir, the item loop and AlterarVTotTrib all
            // work on this object, so nothing from a previous call survives.
            DFiscal = new DocumentosFiscais();
            DFiscal.Bairro = dEnd.Bairro;
            DFiscal.CancAntesSubTotal = true;
            DFiscal.Cep = dEnd.CEP;
            DFiscal.Cidade = dEnd.Cidade;
            DFiscal.codCidade = dEnd.CodCidade;
            DFiscal.codPais = dEnd.CodPais;
            DFiscal.codSuframa = dpessoa.SUFRAMA;
            DFiscal.codUF = dEnd.CodUF;
            DFiscal.Complemento = dEnd.Complemento;
            DFiscal.CPFCNPJ = dpessoa.CPFCNPJ;
            DFiscal.DataSaida = System.DateTime.Today;
            DFiscal.Email = dpessoa.Emails[0];
            DFiscal.Emissao = DateTime.Now;
            DFiscal.EmitenteCNPJ = EmitentePadrao.CNPJ;
            // Copies the source's Especie only when it is not blank after trimming. For example, "
            // " falls back to "VOLUME(S)".
            if (!string.IsNullOrEmpty(docAux.Especie.Trim()))
                DFiscal.Especie = docAux.Especie;
            else
                DFiscal.Especie = "VOLUME(S)";
            // The invoice values start at zero, and Finalidade marks the document as a return.
            DFiscal.FaturaValLiquido = 0;
            DFiscal.FaturaValOriginal = 0;
            DFiscal.Finalidade = (short)FinalidadeNFe.Devolucao;
            DFiscal.TpNFDebitoCredito = (short)0;
            DFiscal.FormaPagamento = (short)0;
            DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
            DFiscal.idEmitente = EmitentePadrao.idEmitente;
            DFiscal.idEndereco = idEndereco;
            DFiscal.idPessoa = idPessoa;
            DFiscal.idResponsavel = GENOMA.Modelos.Util.UsuarioAtual.idPessoa;
            DFiscal.IM = dpessoa.IM;
            // Resolves the recipient's IE in order. An address of type "R" uses the address IE as
            // a contributor. Otherwise a legal person "J" takes the person's IE, exemption flag
            // and indicator. A natural person "F" counts as a contributor only when the address
            // has an IE. Any other Pessoa value leaves these three fields at their defaults.
            if (dEnd.Tipo == "R")
            {
                DFiscal.IE = dEnd.IE;
                DFiscal.IsentoIE = false;
                DFiscal.IndIEDest = (short)IndicadorIEDestinatario.Contribuinte;
            }
            else if (dpessoa.Pessoa == "J")
            {
                DFiscal.IE = dpessoa.IE;
                DFiscal.IsentoIE = dpessoa.IEIsento;
                DFiscal.IndIEDest = dpessoa.IndIEDest;
            }
            else if (dpessoa.Pessoa == "F")
            {
                if (string.IsNullOrEmpty(dEnd.IE))
                {
                    DFiscal.IE = string.Empty;
                    DFiscal.IsentoIE = true;
                    DFiscal.IndIEDest = (short)IndicadorIEDestinatario.NaoContribuinte;
                }
                else
                {
                    DFiscal.IE = dEnd.IE;
                    DFiscal.IsentoIE = false;
                    DFiscal.IndIEDest = (short)IndicadorIEDestinatario.Contribuinte;
                }
            }
            // The reference text names the NF-e key only when the source is Tipo "N" and model 55.
            // Any other source is cited by number, model and series.
            if (docAux.Tipo == "N" && docAux.Modelo.Trim() == "55")
                DFiscal.InfoContribuinte = string.Format("Devolucao de mercadoria(s) referente a seguinte Nota Fiscal Eletronica: Numero {0}, Serie {1}, Chave {2}", docAux.Numero, docAux.Serie, docAux.ChaveNFe);
            else
                DFiscal.InfoContribuinte = string.Format("Devolucao de mercadoria(s) referente a seguinte Nota Fiscal: Numero {0}, Modelo {1}, Serie {2}", docAux.Numero, docAux.Modelo, docAux.Serie);
            DFiscal.Logradouro = dEnd.Logradouro;
            DFiscal.Marca = docAux.Marca;
            DFiscal.Modelo = "55";
            DFiscal.ModFrete = (short)ModalidadeFrete.SemFrete;
            DFiscal.Natureza = "DEVOLUCAO DE VENDA";
            // When an address was loaded, the name printed on the document comes from its NomeCF
            // rather than from the person's Nome.
            if (dEnd != null)
                DFiscal.Nome = dEnd.NomeCF;
            else
                DFiscal.Nome = dpessoa.Nome;
            DFiscal.NumEndereco = dEnd.Numero;
            DFiscal.Numeracao = string.Empty;
            DFiscal.Numero = Numeracao.Item1;
            // The invoice number is the document number padded to nine digits, so 1234 becomes
            // "000001234".
            DFiscal.FaturaNumero = DFiscal.Numero.ToString("000000000");
            DFiscal.Pais = dEnd.Pais;
            DFiscal.PesoBruto = docAux.PesoBruto;
            DFiscal.PesoLiquido = docAux.PesoLiquido;
            // A source quantity of zero or less becomes 1, and any positive value is copied
            // unchanged.
            DFiscal.Quantidade = (docAux.Quantidade <= 0 ? 1 : docAux.Quantidade);
            // The series is padded to three digits, so 1 becomes "001".
            DFiscal.Serie = Numeracao.Item2.ToString("000");
            DFiscal.Status = "NF";
            DFiscal.Telefone = dpessoa.TelefoneRes;
            DFiscal.Tipo = "N";
            DFiscal.TipoEmissao = (short)TipoEmissaoNFe.Normal;
            // The direction is the reverse of the source. A source of type Entrada yields Saida,
            // and any other source value yields Entrada. The per-item CFOP choice below reads this
            // value.
            DFiscal.TipoOperacao = (docAux.TipoOperacao == (short)OperacaoNota.Entrada ?
                (short)OperacaoNota.Saida : (short)OperacaoNota.Entrada);
            DFiscal.UF = dEnd.idUF;
            // The destination class comes from the address UF. "EX" means foreign, a UF different
            // from the emitter's state is interstate, and an equal UF is internal.
            if (DFiscal.UF == "EX")
                DFiscal.idDest = (short)IdentificadorDestinoOp.Exterior;
            else if (DFiscal.UF != EmitentePadrao.idEstado)
                DFiscal.idDest = (short)IdentificadorDestinoOp.Interestadual;
            else
                DFiscal.idDest = (short)IdentificadorDestinoOp.Interno;
            // Homolog is copied from the source document, not derived from the Ambiente("55")
            // value used for numbering.
            DFiscal.Homolog = docAux.Homolog;

            DFiscal.xImprimeFatura = true;
            DFiscal.xMovimentaFinanceiro = true;

            // Saves the header. DFiscal.idDFiscal is read right after this call for every item
            // key. The rethrow keeps only the message text, not the original exception type or
            // stack.
            try
            {
                Incluir();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Selects the source's items together with catalog data (Itens), emitter-specific tax
            // settings (ItensEmitente) and the optional reform-tax rows. Rows with Cancelado = 1
            // and Tipo 9 are excluded. Ordering by idDFiscalItem keeps the new item numbering in
            // the source's order.
            StringBuilder sqlAux = new StringBuilder();
            sqlAux.AppendLine("SELECT");
            sqlAux.AppendLine("	dfi.idDFiscalItem,");
            sqlAux.AppendLine("	dfi.Tipo,");
            sqlAux.AppendLine("	dfi.idCodBarras,");
            sqlAux.AppendLine("	dfi.idItem,");
            sqlAux.AppendLine("	dfi.cProd,");
            sqlAux.AppendLine("    dfi.idPessoa,");
            sqlAux.AppendLine("	i.Descricao,");
            sqlAux.AppendLine("	ie.infAdic,");
            sqlAux.AppendLine("	i.NCM,");
            sqlAux.AppendLine("	i.CEST,");
            sqlAux.AppendLine("	dfi.ExTIPI,");
            sqlAux.AppendLine("	dfi.Custo,");
            sqlAux.AppendLine("	dfi.CustoMedio,");
            sqlAux.AppendLine("	dfi.EANComercial,");
            sqlAux.AppendLine("	dfi.UnidComercial,");
            sqlAux.AppendLine("	dfi.QtdeComercial,");
            sqlAux.AppendLine("	dfi.VUnitComercial,");
            sqlAux.AppendLine("	dfi.EANTributavel,");
            sqlAux.AppendLine("	dfi.UnidTributavel,");
            sqlAux.AppendLine("	dfi.QtdeTributavel,");
            sqlAux.AppendLine("	dfi.VUnitTributavel,");
            sqlAux.AppendLine("	dfi.ValorTotal,");
            sqlAux.AppendLine("	dfi.DescontoTotal,");
            sqlAux.AppendLine("	dfi.AcrescimoTotal,");
            sqlAux.AppendLine("	dfi.CompoeTotalNF,");
            sqlAux.AppendLine("	dfi.idTabelaA,");
            sqlAux.AppendLine("	dfi.idTabelaB,");
            sqlAux.AppendLine("	ie.MOD_BC_ICMS,");
            sqlAux.AppendLine("	ie.P_RED_BC_ICMS,");
            sqlAux.AppendLine("	dfi.BC_ICMS,");
            sqlAux.AppendLine("	dfi.ALIQT_ICMS,");
            sqlAux.AppendLine("	dfi.ICMS,");
            sqlAux.AppendLine("	ie.P_BC_OPE_PRO,");
            sqlAux.AppendLine("	ie.MOTIVO_DESON_ICMS,");
            sqlAux.AppendLine("	ie.MOD_BC_ICMS_ST,");
            sqlAux.AppendLine("	ie.P_RED_BC_ICMS_ST,");
            sqlAux.AppendLine("	ie.P_MARG_VAL_ADIC_ICMS_ST,");
            sqlAux.AppendLine("	dfi.BC_ICMS_ST,");
            sqlAux.AppendLine("	ie.ALIQT_ICMS_ST,");
            sqlAux.AppendLine("	dfi.ICMS_ST,");
            sqlAux.AppendLine("	dfi.BC_ICMS_ST_UF_DESTINO,");
            sqlAux.AppendLine("	dfi.ICMS_ST_UF_DESTINO,");
            sqlAux.AppendLine("	dfi.BC_ICMS_ST_RETIDO_UF_REMETENTE,");
            sqlAux.AppendLine("	dfi.ICMS_ST_RETIDO_UF_REMETENTE,");
            sqlAux.AppendLine("	dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE,");
            sqlAux.AppendLine("	dfi.ICMS_ST_RETIDO_ANTERIORMENTE,");
            sqlAux.AppendLine("	ie.UF_ICMS_ST_DEVID_OPER,");
            sqlAux.AppendLine("	dfi.ALIQT_APLIC_CALC_CREDITO,");
            sqlAux.AppendLine("	dfi.CREDITO_ICMS_APROVEITADO,");
            sqlAux.AppendLine("	ie.ICMSST_DEVID_UF,");
            sqlAux.AppendLine("	ie.SITTRIBPIS,");
            sqlAux.AppendLine("	ie.TipoCalculoPIS,");
            sqlAux.AppendLine("	dfi.BCPIS BCPIS,");
            sqlAux.AppendLine("	dfi.PISAliquota_P,");
            sqlAux.AppendLine("	dfi.PISAliquota_V,");
            sqlAux.AppendLine("	dfi.PISQtdVendida,");
            sqlAux.AppendLine("	dfi.PIS,");
            sqlAux.AppendLine("	ie.TipoCalculoPISST,");
            sqlAux.AppendLine("	dfi.BCPISST,");
            sqlAux.AppendLine("	dfi.PISSTAliquota_P,");
            sqlAux.AppendLine("	dfi.PISSTAliquota_V,");
            sqlAux.AppendLine("	dfi.PISSTQtdVendida,");
            sqlAux.AppendLine("	dfi.PISST,");
            sqlAux.AppendLine("	ie.SITTRIBCOFINS,");
            sqlAux.AppendLine("	ie.TipoCalculoCOFINS,");
            sqlAux.AppendLine("	dfi.BCCOFINS,");
            sqlAux.AppendLine("	dfi.COFINSAliquota_P,");
            sqlAux.AppendLine("	dfi.COFINSAliquota_V,");
            sqlAux.AppendLine("	dfi.COFINSQtdVendida,");
            sqlAux.AppendLine("	dfi.COFINS,");
            sqlAux.AppendLine("	ie.TipoCalculoCOFINSST,");
            sqlAux.AppendLine("	dfi.BCCOFINSST,");
            sqlAux.AppendLine("	dfi.COFINSSTAliquota_P,");
            sqlAux.AppendLine("	dfi.COFINSSTAliquota_V,");
            sqlAux.AppendLine("	dfi.COFINSSTQtdVendida,");
            sqlAux.AppendLine("	dfi.COFINSST,");
            sqlAux.AppendLine("	ie.SITTRIBISS,");
            sqlAux.AppendLine("	dfi.BCISS,");
            sqlAux.AppendLine("	dfi.ALIQT_ISS,");
            sqlAux.AppendLine("	dfi.ValorISS,");
            sqlAux.AppendLine("	dfi.UFISS,");
            sqlAux.AppendLine("	dfi.idCidadeISS,");
            sqlAux.AppendLine("	dfi.CodCidadeISS,");
            sqlAux.AppendLine("	i.ListaServico,");
            sqlAux.AppendLine("	i.cnaeServico,");
            sqlAux.AppendLine("	dfi.ClasseEnquadIPI,");
            sqlAux.AppendLine("	dfi.CodEnquadIPI,");
            sqlAux.AppendLine("	dfi.CNPJProdutor,");
            sqlAux.AppendLine("	dfi.CodSeloControleIPI,");
            sqlAux.AppendLine("	dfi.QtdSeloControleIPI,");
            sqlAux.AppendLine("	dfi.TipoCalculoIPI,");
            sqlAux.AppendLine("	dfi.BCIPI,");
            sqlAux.AppendLine("	dfi.AliquotaIPI,");
            sqlAux.AppendLine("	dfi.QuantUnidIPI,");
            sqlAux.AppendLine("	dfi.ValUnidIPI,");
            sqlAux.AppendLine("	dfi.IPI,");
            sqlAux.AppendLine("	dfi.VTotTrib,");
            sqlAux.AppendLine("	rt.cClassTrib,");
            sqlAux.AppendLine("	rt.indDoacao,");
            sqlAux.AppendLine("	rt.vBC vBCIBSCBS,");
            sqlAux.AppendLine("	rt.pCBS,");
            sqlAux.AppendLine("	rt.pDifCBS,");
            sqlAux.AppendLine("	rt.pRedAliqCBS,");
            sqlAux.AppendLine("	rt.pAliqEfetCBS,");
            sqlAux.AppendLine("	rt.vCBS,");
            sqlAux.AppendLine("	rt.pIBSUF,");
            sqlAux.AppendLine("	rt.pIBSMun,");
            sqlAux.AppendLine("	rt.pDifIBS,");
            sqlAux.AppendLine("	rt.pRedAliqIBS,");
            sqlAux.AppendLine("	rt.pAliqEfetIBS,");
            sqlAux.AppendLine("	rt.vIBSUF,");
            sqlAux.AppendLine("	rt.vIBSMun,");
            sqlAux.AppendLine("	rt.vIBS,");
            sqlAux.AppendLine("    cct.CST CST_ibscbs");
            sqlAux.AppendLine("FROM DocumentosFiscaisItens dfi");
            sqlAux.AppendLine("JOIN Itens i ON i.idItem = dfi.idItem");
            // These are inner joins, so a source item with no matching ItensCodBarras or
            // ItensEmitente row does not appear in the result and is not carried into the return.
            sqlAux.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = dfi.idItem AND icb.idCodBarras = dfi.idCodBarras");
            sqlAux.AppendLine("JOIN ItensEmitente ie ON ie.idItem = dfi.idItem");
            // The LEFT JOINs keep items that have no DocumentosFiscaisItensRT row. For such items
            // cClassTrib is NULL, which the ReformaTributaria mapping below tests.
            sqlAux.AppendLine("LEFT JOIN DocumentosFiscaisItensRT rt ON rt.idDFiscal = dfi.idDFiscal AND rt.idDFiscalItem = dfi.idDFiscalItem");
            sqlAux.AppendLine("LEFT JOIN IBSCBS_cClassTrib cct ON cct.cClassTrib = rt.cClassTrib");
            sqlAux.AppendLine("WHERE dfi.Cancelado = 0 ");
            sqlAux.AppendLine("AND dfi.Tipo != 9 ");
            sqlAux.AppendLine("AND dfi.idDFiscal = @idDFiscal");
            sqlAux.AppendLine("ORDER BY dfi.idDFiscalItem");

            // The item query runs on its own connection. The header insert above and the item
            // inserts inside the loop go through Incluir and IncluirItem instead.
            SqlConnection terceiraconexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                terceiraconexao.Open();
            }
            catch (Exception ex)
            {
                terceiraconexao.Close();
                terceiraconexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand addItens = new SqlCommand(sqlAux.ToString(), terceiraconexao);
            // The source id is passed as a parameter rather than concatenated into the SQL text.
            addItens.Parameters.AddWithValue("@idDFiscal", idDFiscalOrigem);

            SqlDataReader dr;

            try
            {
                // With CloseConnection, closing the reader also closes terceiraconexao.
                dr = addItens.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                terceiraconexao.Close();
                terceiraconexao.Dispose();
                throw new Exception(ex.Message);
            }

            // Running total of the items' vTotTrib. It is written to the header after the loop.
            decimal valorvTotTrib = 0;

            if (dr.HasRows)
            {
                // New items are numbered 1, 2, 3 and so on, regardless of the source numbers. For
                // example, source items 3, 5 and 8 become items 1, 2 and 3. The original number is
                // kept in RefNFItem.nItem.
                int i = 0;
                while (dr.Read())
                {
                    DocumentosFiscaisItens novoItem = new DocumentosFiscaisItens();
                    novoItem.cProd = dr["cProd"].ToString();
                    novoItem.idDFiscal = DFiscal.idDFiscal;
                    novoItem.idDFiscalItem = ++i;
                    novoItem.idPessoa = Convert.ToInt64(dr["idPessoa"]);
                    novoItem.Tipo = Convert.ToInt32(dr["Tipo"]);
                    novoItem.idItem = Convert.ToInt64(dr["idItem"]);
                    novoItem.idCodBarras = Convert.ToInt32(dr["idCodBarras"]);
                    novoItem.Descricao = dr["Descricao"].ToString();
                    novoItem.InfoAdicional = dr["infAdic"].ToString();
                    novoItem.NCM = Convert.ToInt32(dr["NCM"]);
                    if (dr["CEST"] != DBNull.Value)
                        novoItem.CEST = Convert.ToInt32(dr["CEST"]);
                    // The CFOP depends on the new document's direction and on the destination. A
                    // codPais other than 1058 takes the EX code, a UF different from the emitter's
                    // state takes the FE code, and anything else takes the DE code. When the new
                    // document is Entrada, the _Entrada variants of the same three settings are
                    // used instead.
                    if (DFiscal.TipoOperacao != (short)OperacaoNota.Entrada)
                        if (DFiscal.codPais != 1058)
                            novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_EX_Devol;
                        else if (EmitentePadrao.idEstado != dEnd.idUF)
                            novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_FE_Devol;
                        else
                            novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_DE_Devol;
                    else
                        if (DFiscal.codPais != 1058)
                        novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_EX_Devol_Entrada;
                    else if (EmitentePadrao.idEstado != dEnd.idUF)
                        novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_FE_Devol_Entrada;
                    else
                        novoItem.CFOP = GENOMA.Modelos.Util.Config.CFOP_DE_Devol_Entrada;
                    novoItem.Custo = Convert.ToDecimal(dr["Custo"]);
                    novoItem.CustoMedio = Convert.ToDecimal(dr["CustoMedio"]);
                    string str = dr["EANComercial"].ToString();
                    // A commercial EAN is kept only when Verificar.isEAN accepts it and it does
                    // not start with '2'. For example, "2001234567890" is stored as an empty
                    // string.
                    if (Verificar.isEAN(str, false) && str[0].ToString() != "2")
                        novoItem.EANComercial = str;
                    else
                        novoItem.EANComercial = string.Empty;
                    novoItem.UnidComercial = dr["UnidComercial"].ToString();
                    novoItem.QtdeComercial = Convert.ToDecimal(dr["QtdeComercial"]);
                    novoItem.VUnitComercial = Convert.ToDecimal(dr["VUnitComercial"]);
                    // The taxable-unit EAN goes through the same test as the commercial EAN.
                    string str2 = dr["EANTributavel"].ToString();
                    if (Verificar.isEAN(str2, false) && str2[0].ToString() != "2")
                        novoItem.EANTributavel = str2;
                    else
                        novoItem.EANTributavel = string.Empty;
                    novoItem.UnidTributavel = dr["UnidTributavel"].ToString();
                    novoItem.QtdeTributavel = Convert.ToDecimal(dr["QtdeTributavel"]);
                    novoItem.VUnitTributavel = Convert.ToDecimal(dr["VUnitTributavel"]);
                    novoItem.ValorTotal = Convert.ToDecimal(dr["ValorTotal"]);
                    novoItem.DescontoTotal = Convert.ToDecimal(dr["DescontoTotal"]);
                    // The source's AcrescimoTotal is stored in the item's Outros field.
                    // CompoeTotalNF is forced to true whatever the source held.
                    novoItem.Outros = Convert.ToDecimal(dr["AcrescimoTotal"]);
                    novoItem.CompoeTotalNF = true;
                    novoItem.idTabelaA = dr["idTabelaA"].ToString();
                    novoItem.idTabelaB = dr["idTabelaB"].ToString();

                    // Each of these nullable ICMS columns is copied only when it is not DBNull, so
                    // a NULL leaves the item's default value in place.
                    if (dr["MOD_BC_ICMS"] != DBNull.Value)
                        novoItem.MOD_BC_ICMS = Convert.ToInt16(dr["MOD_BC_ICMS"]);
                    if (dr["P_RED_BC_ICMS"] != DBNull.Value)
                        novoItem.P_RED_BC_ICMS = Convert.ToDecimal(dr["P_RED_BC_ICMS"]);
                    if (dr["ALIQT_ICMS"] != DBNull.Value)
                        novoItem.ALIQT_ICMS = Convert.ToDecimal(dr["ALIQT_ICMS"]);
                    if (dr["BC_ICMS"] != DBNull.Value)
                        novoItem.BC_ICMS = Convert.ToDecimal(dr["BC_ICMS"]);
                    if (dr["ICMS"] != DBNull.Value)
                        novoItem.ICMS = Convert.ToDecimal(dr["ICMS"]);
                    if (dr["P_BC_OPE_PRO"] != DBNull.Value)
                        novoItem.P_BC_OPE_PRO = Convert.ToDecimal(dr["P_BC_OPE_PRO"]);
                    if (dr["MOTIVO_DESON_ICMS"] != DBNull.Value)
                        novoItem.MOTIVO_DESON_ICMS = Convert.ToInt16(dr["MOTIVO_DESON_ICMS"]);
                    if (dr["MOD_BC_ICMS_ST"] != DBNull.Value)
                        novoItem.MOD_BC_ICMS_ST = Convert.ToInt16(dr["MOD_BC_ICMS_ST"]);
                    if (dr["P_RED_BC_ICMS_ST"] != DBNull.Value)
                        novoItem.P_RED_BC_ICMS_ST = Convert.ToDecimal(dr["P_RED_BC_ICMS_ST"]);
                    if (dr["P_MARG_VAL_ADIC_ICMS_ST"] != DBNull.Value)
                        novoItem.P_MARG_VAL_ADIC_ICMS_ST = Convert.ToDecimal(dr["P_MARG_VAL_ADIC_ICMS_ST"]);
                    if (dr["ALIQT_ICMS_ST"] != DBNull.Value)
                        novoItem.ALIQT_ICMS_ST = Convert.ToDecimal(dr["ALIQT_ICMS_ST"]);
                    if (dr["BC_ICMS_ST"] != DBNull.Value)
                        novoItem.BC_ICMS_ST = Convert.ToDecimal(dr["BC_ICMS_ST"]);
                    if (dr["ICMS_ST"] != DBNull.Value)
                        novoItem.ICMS_ST = Convert.ToDecimal(dr["ICMS_ST"]);
                    novoItem.UF_ICMS_ST_DEVID_OPER = dr["UF_ICMS_ST_DEVID_OPER"].ToString();
                    if (dr["ALIQT_APLIC_CALC_CREDITO"] != DBNull.Value)
                        novoItem.ALIQT_APLIC_CALC_CREDITO = Convert.ToDecimal(dr["ALIQT_APLIC_CALC_CREDITO"]);
                    if (dr["ICMSST_DEVID_UF"] != DBNull.Value)
                        novoItem.ICMSST_DEVID_UF = Convert.ToBoolean(dr["ICMSST_DEVID_UF"]);

                    // Each row triggers a separate catalog lookup. The PIS, COFINS and IPI tax
                    // situations come from the item's purchase CSTs (CSTPISCompra,
                    // CSTCOFINSCompra, CSTIPICompra), not from the source row.
                    DALItens oFi = new DALItens();
                    GENOMA.Modelos.Itens itemAux = oFi.Exibir(novoItem.idItem, novoItem.idCodBarras, 0, 0, true, true, true);

                    novoItem.SITTRIBPIS = itemAux.CSTPISCompra;
                    // The PIS and COFINS columns here are converted without a DBNull check, and
                    // Convert.ToDecimal throws InvalidCastException on DBNull. These columns must
                    // therefore hold values for every selected row.
                    novoItem.TipoCalculoPIS = dr["TipoCalculoPIS"].ToString();
                    novoItem.PISAliquota_P = Convert.ToDecimal(dr["PISAliquota_P"]);
                    novoItem.PISAliquota_V = Convert.ToDecimal(dr["PISAliquota_V"]);
                    novoItem.PIS = Convert.ToDecimal(dr["PIS"]);
                    novoItem.BCPIS = Convert.ToDecimal(dr["BCPIS"]);
                    novoItem.COFINS = Convert.ToDecimal(dr["COFINS"]);
                    novoItem.BCCOFINS = Convert.ToDecimal(dr["BCCOFINS"]);
                    novoItem.TipoCalculoPISST = dr["TipoCalculoPISST"].ToString();
                    novoItem.PISSTAliquota_P = Convert.ToDecimal(dr["PISSTAliquota_P"]);
                    novoItem.PISSTAliquota_V = Convert.ToDecimal(dr["PISSTAliquota_V"]);
                    novoItem.SITTRIBCOFINS = itemAux.CSTCOFINSCompra;
                    novoItem.TipoCalculoCOFINS = dr["TipoCalculoCOFINS"].ToString();
                    novoItem.COFINSAliquota_P = Convert.ToDecimal(dr["COFINSAliquota_P"]);
                    novoItem.COFINSAliquota_V = Convert.ToDecimal(dr["COFINSAliquota_V"]);
                    novoItem.TipoCalculoCOFINSST = dr["TipoCalculoCOFINSST"].ToString();
                    novoItem.COFINSSTAliquota_P = Convert.ToDecimal(dr["COFINSSTAliquota_P"]);
                    novoItem.COFINSSTAliquota_V = Convert.ToDecimal(dr["COFINSSTAliquota_V"]);
                    // Only the first character of a non-empty SITTRIBISS is kept, so "AB" becomes
                    // "A". A NULL or empty value leaves the field unset.
                    if (dr["SITTRIBISS"] != DBNull.Value && !string.IsNullOrEmpty(dr["SITTRIBISS"].ToString()))
                    {
                        novoItem.SITTRIBISS = dr["SITTRIBISS"].ToString().Substring(0, 1);
                    }
                    // The ISS state and city are taken from the default emitter, not from the
                    // UFISS, idCidadeISS and CodCidadeISS read from the source row.
                    novoItem.UFISS = EmitentePadrao.idEstado;
                    novoItem.idCidadeISS = EmitentePadrao.idCidade;
                    novoItem.CodCidadeISS = (int)EmitentePadrao.CodCidade;
                    if (dr["BCISS"] != DBNull.Value)
                        novoItem.BCISS = Convert.ToDecimal(dr["BCISS"]);
                    if (dr["ALIQT_ISS"] != DBNull.Value)
                        novoItem.ALIQT_ISS = Convert.ToDecimal(dr["ALIQT_ISS"]);
                    if (dr["ValorISS"] != DBNull.Value)
                        novoItem.ValorISS = Convert.ToDecimal(dr["ValorISS"]);
                    if (dr["ListaServico"] != DBNull.Value)
                        novoItem.ListaServico = Convert.ToInt32(dr["ListaServico"]);
                    if (dr["cnaeServico"] != DBNull.Value)
                        novoItem.cnaeServico = dr["cnaeServico"].ToString();

                    // A NULL vTotTrib leaves the item's default value, which is then added to the
                    // header total below.
                    if (dr["vTotTrib"] != DBNull.Value)
                        novoItem.vTotTrib = Convert.ToDecimal(dr["vTotTrib"]);

                    novoItem.PedidoCompra = String.Empty;
                    novoItem.ClasseEnquadIPI = dr["ClasseEnquadIPI"].ToString();
                    novoItem.CodEnquadIPI = dr["CodEnquadIPI"].ToString();
                    novoItem.CNPJProdutor = dr["CNPJProdutor"].ToString();
                    novoItem.CodSeloControleIPI = dr["CodSeloControleIPI"].ToString();
                    // QtdSeloControleIPI and the IPI amounts are converted without DBNull checks,
                    // so they must be non-null.
                    novoItem.QtdSeloControleIPI = Convert.ToInt32(dr["QtdSeloControleIPI"]);
                    novoItem.TipoCalculoIPI = dr["TipoCalculoIPI"].ToString();
                    novoItem.SITTRIBIPI = itemAux.CSTIPICompra;
                    novoItem.BCIPI = Convert.ToDecimal(dr["BCIPI"]);
                    novoItem.AliquotaIPI = Convert.ToDecimal(dr["AliquotaIPI"]);
                    novoItem.QuantUnidIPI = Convert.ToDecimal(dr["QuantUnidIPI"]);
                    novoItem.ValUnidIPI = Convert.ToDecimal(dr["ValUnidIPI"]);
                    novoItem.IPI = Convert.ToDecimal(dr["IPI"]);

                    // The reform-tax block is built only when the LEFT JOIN found a cClassTrib. In
                    // that case CST_ibscbs and every IBS/CBS column are converted without null
                    // checks. The block reuses the new document and item ids, not the source's.
                    novoItem.ReformaTributaria = dr["cClassTrib"] == DBNull.Value ? null : new DocumentosFiscaisItensRT()
                    {
                        idDFiscal = novoItem.idDFiscal,
                        idDFiscalItem = novoItem.idDFiscalItem,
                        cClassTrib = new IBSCBS_cClassTrib()
                        {
                            CST = new IBSCBS_CST()
                            {
                                CST = Convert.ToInt32(dr["CST_ibscbs"])
                            },
                            cClassTrib = Convert.ToInt32(dr["cClassTrib"]),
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
                        vIBS = Convert.ToDecimal(dr["vIBS"]),
                    };

                    // Each new item points back to the source NF-e key and to its original item
                    // number, which supports the item-level reference to the returned document.
                    novoItem.RefNFItem = new DocumentosFiscaisItensRefNFItem()
                    {
                        idDFiscal = novoItem.idDFiscal,
                        idDFiscalItem = novoItem.idDFiscalItem,
                        chaveAcesso = docAux.ChaveNFe,
                        nItem = dr["idDFiscalItem"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["idDFiscalItem"])
                    };

                    valorvTotTrib += novoItem.vTotTrib;

                    try
                    {
                        // A failure closes the reader's connection and rethrows with the message
                        // only. The header already saved by Incluir and any items inserted so far
                        // are not removed here.
                        this.IncluirItem(novoItem);
                    }
                    catch (Exception ex)
                    {
                        terceiraconexao.Close();
                        terceiraconexao.Dispose();
                        throw new Exception(ex.Message);
                    }

                }
            }

            // Closing the reader also closes the connection because of CloseConnection. Dispose
            // then releases it. When there were no rows, the same two calls still run.
            dr.Close();
            terceiraconexao.Dispose();

            // The total is kept both on the in-memory DFiscal and in the database through
            // AlterarVTotTrib.
            DFiscal.vTotTrib = valorvTotTrib;
            this.AlterarVTotTrib(DFiscal.idDFiscal, valorvTotTrib);

            return DFiscal.idDFiscal;
        }

        #endregion

        /// <summary>
        /// Appends one observation to a document and writes the new id back into obs.idDFiscalObs.
        /// Ids are per document and sequential, starting at 1. The insert is rejected when the
        /// document already has 10 observations.
        /// </summary>
        public void IncluirObs(DocumentosFiscaisObs obs)
        {
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The count runs through a separate SqlDataAdapter using the connection string,
                // not through sqlConn. A count query always returns exactly one row.
                string sql = @"select count(1) from DocumentosFiscaisObs where idDFiscal = @idDFiscal";

                SqlDataAdapter sqlAdapter = new SqlDataAdapter(sql, Dados.StringDeConexao);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@idDFiscal", obs.idDFiscal);
                DataTable dataTable = new DataTable();
                sqlAdapter.Fill(dataTable);
                sqlAdapter.Dispose();

                // The test is for exactly 10, so inserting the eleventh observation throws. The
                // limit message reaches the caller through the catch below.
                if (dataTable.Rows.Count > 0 && Convert.ToInt16(dataTable.Rows[0][0]) == 10)
                    throw new Exception("Quantidade máxima de observações foi atingida.\n" +
                        "Limite de 10 observações por NF-e.");

                // The INSERT is positional, so the table's columns must be in the order idDFiscal,
                // idDFiscalObs, xCampo, xTexto. The next id is the document's max plus 1, or 1
                // when none exist. For example, existing ids 1 to 3 give 4. The trailing SELECT
                // returns the id just written.
                sql = @" insert into DocumentosFiscaisObs values(
                         @idDFiscal, 
                         (select coalesce(max(idDFiscalObs), 0) + 1 from DocumentosFiscaisObs where idDFiscal = @idDFiscal), 
                         @xCampo, 
                         @xTexto);
                         select max(idDFiscalObs) from DocumentosFiscaisObs where idDFiscal = @idDFiscal; ";

                SqlCommand sqlComm = new SqlCommand(sql, sqlConn);
                sqlComm.Parameters.AddWithValue("@idDFiscal", obs.idDFiscal);
                sqlComm.Parameters.AddWithValue("@xCampo", obs.xCampo);
                sqlComm.Parameters.AddWithValue("@xTexto", obs.xTexto);

                sqlConn.Open();
                // The INSERT produces no result set, so ExecuteScalar returns the value from the
                // trailing SELECT max. That value is converted to Int16.
                obs.idDFiscalObs = Convert.ToInt16(sqlComm.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, which includes the 10-observation limit text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed whether the insert succeeded or threw.
                sqlConn.Close();
            }
        }

    }
}
