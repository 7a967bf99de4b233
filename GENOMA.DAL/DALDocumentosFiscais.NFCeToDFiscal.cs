/*
 * Builds one new fiscal note from one or more NFC-e receipts already issued, for a chosen customer
 * and address, and returns the new note's id. NFCeToDFiscal loads the person and address, fills
 * the header in the class's DFiscal field with a fresh number and series, and saves it with
 * Incluir. It then writes one reference row per receipt into DocumentosFiscaisRefNF. Next it reads
 * the receipts' non-cancelled items, copied as they are for one receipt or merged for several, and
 * saves each as a new item through IncluirItem. Last, it stores the items' summed vTotTrib on the
 * header through AlterarVTotTrib; the header id from Incluir must exist before the reference
 * insert and before any item.
 */
using System;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : GENOMA.DAL.Base.Classes.DataAccessBaseDB<GENOMA.Modelos.DocumentosFiscais>
    {
        /// <summary>
        /// idsNFCes holds the ids of the receipt documents to merge; idPessoa and idEndereco pick
        /// the customer and the address. NFe picks the model code, "55" or "01", that is used only
        /// to ask for the next number and series. The method returns the idDFiscal of the new
        /// header. Any failure in the body comes back to the caller as a plain Exception that
        /// carries only the original message.
        /// </summary>
        public long NFCeToDFiscal(long[] idsNFCes, long idPessoa, int idEndereco, bool NFe )
        {
            // An empty selection stops here, before any lookup or write is made. A null array is
            // not handled and fails on the Length access.
            if (idsNFCes.Length == 0)
                throw new Exception("Nenhuma NFCe selecionada.");

            // This connection serves only the reference INSERT below. The item query uses its own
            // adapter connection, and the finally block closes this one whatever path is taken.
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(Dados.StringDeConexao);

            try
            {
                // Lookup helpers for the customer and the address; their results feed most of the
                // header fields.
                var daopess = new DALPessoas();
                var daoend = new DALEnderecos();

                // Incluir() takes no argument, and idDFiscal is read from this field after that
                // call, so the header has to be built on the DFiscal field and not on a local.
                DFiscal = new GENOMA.Modelos.DocumentosFiscais();

                // The address is fetched by the pair (idPessoa, idEndereco). The header lines
                // below read members of both p and e with no null check, so both lookups must
                // return an object.
                GENOMA.Modelos.Pessoas p = daopess.Exibir(idPessoa, 0, "");
                GENOMA.Modelos.Enderecos e = daoend.Exibir(idPessoa, idEndereco);

                DFiscal = new GENOMA.Modelos.DocumentosFiscais();

                // Item1 of the tuple becomes the header Numero and Item2 becomes the Serie. The
                // same model code, "55" when NFe is true and "01" otherwise, is passed both here
                // and to Ambiente.
                Tuple<int, int> t = ProximoNumeroSerieDF(NFe, NFe ? "55" : "01", 0L, Ambiente(NFe ? "55" : "01"));

                // Address fields come from e; identity and contact fields such as CPFCNPJ, Email,
                // IM and SUFRAMA come from p.
                DFiscal.Bairro = e.Bairro;
                DFiscal.CancAntesSubTotal = true;
                DFiscal.Cep = e.CEP;
                DFiscal.Cidade = e.Cidade;
                DFiscal.codCidade = e.CodCidade;
                DFiscal.codPais = e.CodPais;
                DFiscal.codSuframa = p.SUFRAMA;
                DFiscal.codUF = e.CodUF;
                DFiscal.Complemento = e.Complemento;
                DFiscal.CPFCNPJ = p.CPFCNPJ;
                // DataSaida takes today's date at midnight, while Emissao and HoraSaida read the
                // clock in two separate calls, so they can differ by a few ticks.
                DFiscal.DataSaida = DateTime.Today;
                DFiscal.Email = p.Email;
                DFiscal.Emissao = DateTime.Now;
                // Emitter identity and the responsible user come from the shared defaults in
                // Modelos.Util, not from any parameter.
                DFiscal.EmitenteCNPJ = GENOMA.Modelos.Util.EmitentePadrao.CNPJ;
                DFiscal.Especie = "VOLUME(S)";
                // The invoice totals start at zero, and the note's value is carried only by the
                // items added later.
                DFiscal.FaturaValLiquido = 0;
                DFiscal.FaturaValOriginal = 0;
                DFiscal.Finalidade = 1;
                DFiscal.TpNFDebitoCredito = 0;
                DFiscal.FormaPagamento = 0;
                DFiscal.HoraSaida = DateTime.Now.TimeOfDay;
                DFiscal.idEmitente = GENOMA.Modelos.Util.EmitentePadrao.idEmitente;
                DFiscal.idEndereco = idEndereco;
                DFiscal.idPessoa = idPessoa;
                DFiscal.idResponsavel = GENOMA.Modelos.Util.UsuarioAtual.idPessoa;
                DFiscal.IM = p.IM;
                DFiscal.IndicPresenca = 1;

                // IE selection, first match wins. A non-empty address IE is used as it is, with
                // IsentoIE false and IndIEDest 1. Otherwise a "J" person copies IE, IsentoIE and
                // IndIEDest from the person record. An "F" person gets an empty IE, IsentoIE true
                // and IndIEDest 9. Any other Pessoa value leaves these three fields as the new
                // object had them.
                if (!String.IsNullOrEmpty(e.IE))    // se Endereco preenchido, priorizar em qualquer caso
                {
                    DFiscal.IE = e.IE;
                    DFiscal.IsentoIE = false;
                    DFiscal.IndIEDest = 1;
                }
                else if (p.Pessoa == "J")
                {
                    DFiscal.IE = p.IE;
                    DFiscal.IsentoIE = p.IEIsento;
                    DFiscal.IndIEDest = p.IndIEDest;
                }
                else if (p.Pessoa == "F")
                {
                    // At this point the address IE is always empty, because a filled one was
                    // caught by the first branch, so an "F" customer ends up here.
                    if (String.IsNullOrEmpty(e.IE))
                    {
                        DFiscal.IE = string.Empty;
                        DFiscal.IsentoIE = true;
                        DFiscal.IndIEDest = 9;
                    }
                    else
                    {
                        DFiscal.IE = e.IE;
                        DFiscal.IsentoIE = false;
                        DFiscal.IndIEDest = 1;
                    }
                }

                DFiscal.Logradouro = e.Logradouro;
                DFiscal.Marca = "VARIADA(S)";
                DFiscal.Modelo = "55";
                // The freight mode follows the emitter's NF-e configuration and is not chosen per
                // call.
                DFiscal.ModFrete = GENOMA.Modelos.Util.EmitentePadrao.nfeConfig.AutoModFrete;
                DFiscal.Natureza = "VENDA COM NFCE";
                // e has already been dereferenced above, so in practice the name printed on the
                // note is the address's NomeCF.
                DFiscal.Nome = e != null ? e.NomeCF : p.Nome;
                DFiscal.NumEndereco = e.Numero;
                DFiscal.Numeracao = string.Empty;
                // Numero comes from the tuple's first item. FaturaNumero is that number padded to
                // nine digits, so 1234 gives "000001234".
                DFiscal.Numero = t.Item1;
                DFiscal.FaturaNumero = DFiscal.Numero.ToString("000000000");
                DFiscal.Pais = e.Pais;
                DFiscal.PesoBruto = 0;
                DFiscal.PesoLiquido = 0;
                DFiscal.Quantidade = 1;
                // The series is padded to three digits: 1 becomes "001" and 12 becomes "012".
                DFiscal.Serie = t.Item2.ToString("000");
                DFiscal.Status = "NF";
                DFiscal.Telefone = p.TelefoneRes;
                DFiscal.Tipo = "N";
                DFiscal.TipoEmissao = 1;
                DFiscal.TipoOperacao = 1;
                // UF must be set before idDest and before the per-item CFOP, because both compare
                // it with the emitter's state.
                DFiscal.UF = e.idUF;

                // Destination kind, traced: UF "EX" gives 3. With the emitter in "SP", UF "RJ"
                // gives 2 and UF "SP" gives 1. Because "EX" is tested first, it never reaches the
                // state comparison.
                if (DFiscal.UF == "EX")
                    DFiscal.idDest = (short)3;
                else if (DFiscal.UF != GENOMA.Modelos.Util.EmitentePadrao.idEstado)
                    DFiscal.idDest = (short)2;
                else
                    DFiscal.idDest = (short)1;

                DFiscal.xImprimeFatura = true;
                DFiscal.xMovimentaFinanceiro = true;

                // Saves the header built above. Every later step reads DFiscal.idDFiscal, so this
                // call has to come first.
                Incluir();  // inclui DFiscal;

                // Joins the ids into a comma list for the SQL IN clauses, so {12, 15, 20} becomes
                // "12, 15, 20". The first id starts the list, and each later one adds ", " before
                // itself.
                string idsIN = string.Empty;
                foreach (long id in idsNFCes)
                {
                    if (string.IsNullOrEmpty(idsIN))
                        idsIN = id.ToString();
                    else
                        idsIN += ", " + id.ToString();
                }

                // inserir NFCes Ref na NFe 

                string SQLRef = string.Format(
                 @" INSERT INTO DocumentosFiscaisRefNF(idDFiscal, idDFiscalSeq, TipoDoc, ChaveNFe, Modelo) " +
                " SELECT " +
                "   @idDFiscal, " +
                "   ROW_NUMBER() OVER(ORDER BY df.idDFiscal ASC), " +
                "   'NFE', " +
                "   df.ChaveNfe, " +
                "   '65' " +
                " FROM DocumentosFiscais df " +
                " WHERE df.idDFiscal IN ({0}); ",

                    idsIN);

                // The INSERT above copies one reference row for each selected document found in
                // DocumentosFiscais, keyed by the new @idDFiscal. Each row takes TipoDoc 'NFE',
                // model '65' and the receipt's ChaveNfe. idDFiscalSeq numbers the rows 1..n in
                // ascending idDFiscal order, so ids 20, 12, 15 get 12→1, 15→2 and 20→3. An id that
                // has no row in the table adds nothing.
                var QryIns = new System.Data.SqlClient.SqlCommand(SQLRef, Conn);
                QryIns.Parameters.AddWithValue("@idDFiscal", DFiscal.idDFiscal);
                // The connection is opened only for this one statement and closed right after. The
                // finally block closes it again, and a second Close on a closed SqlConnection does
                // nothing.
                Conn.Open();
                QryIns.ExecuteNonQuery();
                QryIns.Dispose();
                Conn.Close();

                string SQL;
                // With a single receipt the items are read as they are, one row per non-cancelled
                // item, in the original idDFiscalItem order. With several receipts the merged
                // query below is used instead. In both queries, items of Tipo 9 are kept only when
                // the emitter's NFRefServicos setting equals 1, and all other items are always
                // kept.
                if (idsNFCes.Length == 1)
                {
                    SQL = string.Format(
                   // SELECT ITENS PARA TODOS ITENS DE QUALQUER NF 
                   // ( PORÉM, SOMENTE PARA UMA NF! )

                   " SELECT " +
                   "  	dfi.Tipo, " +
                   "  	dfi.idCodBarras, " +
                   "     dfi.idCarcaca, " +
                   "  	dfi.idItem, " +
                   "     dfi.cProd, " +
                   "     dfi.idPessoa, " +
                   "  	i.Descricao, " +
                   "  	ie.infAdic, " +
                   "  	i.NCM, " +
                   "     i.CEST, " +
                   "  	dfi.ExTIPI, " +
                   "  	dfi.Custo, " +
                   "  	dfi.CustoMedio, " +
                   "  	dfi.EANComercial, " +
                   "  	dfi.UnidComercial, " +
                   "  	dfi.QtdeComercial, " +
                   "  	dfi.VUnitComercial, " +
                   "  	dfi.EANTributavel, " +
                   "  	dfi.UnidTributavel, " +
                   "  	dfi.QtdeTributavel, " +
                   "  	dfi.VUnitTributavel, " +
                   "  	dfi.ValorTotal, " +
                   "  	dfi.DescontoTotal, " +
                   "  	dfi.AcrescimoTotal, " +
                   "  	dfi.CompoeTotalNF, " +
                   "  	dfi.idTabelaA, " +
                   "  	dfi.idTabelaB, " +
                   "  	ie.MOD_BC_ICMS, " +
                   "  	ie.P_RED_BC_ICMS, " +
                   "  	dfi.BC_ICMS, " +
                   "  	dfi.ALIQT_ICMS, " +
                   "  	dfi.ICMS, " +
                   "  	ie.P_BC_OPE_PRO, " +
                   "  	ie.MOTIVO_DESON_ICMS, " +
                   "  	ie.MOD_BC_ICMS_ST, " +
                   "  	ie.P_RED_BC_ICMS_ST, " +
                   "  	ie.P_MARG_VAL_ADIC_ICMS_ST, " +
                   "  	dfi.BC_ICMS_ST, " +
                   "  	ie.ALIQT_ICMS_ST, " +
                   "  	dfi.ICMS_ST, " +
                   "  	dfi.BC_ICMS_ST_UF_DESTINO, " +
                   "  	dfi.ICMS_ST_UF_DESTINO, " +
                   "  	dfi.BC_ICMS_ST_RETIDO_UF_REMETENTE, " +
                   "  	dfi.ICMS_ST_RETIDO_UF_REMETENTE, " +
                   "  	dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE, " +
                   "  	dfi.ICMS_ST_RETIDO_ANTERIORMENTE, " +
                   "  	ie.UF_ICMS_ST_DEVID_OPER, " +
                   "  	dfi.ALIQT_APLIC_CALC_CREDITO, " +
                   "  	dfi.CREDITO_ICMS_APROVEITADO, " +
                   "  	ie.ICMSST_DEVID_UF, " +
                   "  	ie.SITTRIBPIS, " +
                   "  	Coalesce(NullIf(ie.TipoCalculoPIS, ''), 'Percentual') TipoCalculoPIS, " +
                   "  	dfi.BCPIS BCPIS, " +
                   "  	dfi.PISAliquota_P, " +
                   "  	dfi.PISAliquota_V, " +
                   "  	dfi.PISQtdVendida, " +
                   "  	dfi.PIS, " +
                   "  	ie.TipoCalculoPISST, " +
                   "  	dfi.BCPISST, " +
                   "  	dfi.PISSTAliquota_P, " +
                   "  	dfi.PISSTAliquota_V, " +
                   "  	dfi.PISSTQtdVendida, " +
                   "  	dfi.PISST, " +
                   "  	ie.SITTRIBCOFINS, " +
                   "  	Coalesce(NullIf(ie.TipoCalculoCOFINS, ''), 'Percentual') TipoCalculoCOFINS, " +
                   "  	dfi.BCCOFINS, " +
                   "  	dfi.COFINSAliquota_P, " +
                   "  	dfi.COFINSAliquota_V, " +
                   "  	dfi.COFINSQtdVendida, " +
                   "  	dfi.COFINS, " +
                   "  	ie.TipoCalculoCOFINSST, " +
                   "  	dfi.BCCOFINSST, " +
                   "  	dfi.COFINSSTAliquota_P, " +
                   "  	dfi.COFINSSTAliquota_V, " +
                   "  	dfi.COFINSSTQtdVendida, " +
                   "  	dfi.COFINSST, " +
                   "  	ie.SITTRIBISS, " +
                   "  	dfi.BCISS, " +
                   "  	dfi.ALIQT_ISS, " +
                   "  	dfi.ValorISS, " +
                   "  	dfi.UFISS, " +
                   "  	dfi.idCidadeISS, " +
                   "  	dfi.CodCidadeISS, " +
                   "  	i.ListaServico, " +
                   "     i.cnaeServico, " +
                   "  	dfi.vTotTrib, " +
                    "  	dfi.ISSExigibilidade, " +
                    "  	dfi.ISSIncFiscal, " +
                    "  	dfi.ISSValDeducoes, " +
                    "  	dfi.ISSOutrasRetencoes, " +
                    "  	dfi.ISSDescIncondic, " +
                    "  	dfi.ISSDescCondic, " +
                    "  	dfi.ISSValRetencao, " +
                    "  	dfi.ISSCodServico, " +
                    "  	dfi.ISSUFIncid, " +
                    "  	dfi.ISSidCidadeIncid, " +
                    "  	dfi.ISSCodCidadeIncid, " +
                    "  	dfi.ISSNumProcesso, " +
                   "  	dfi.DifICMS, " +
                   "  	dfi.DifICMSOp, " +
                   "  	dfi.DifPercentual " +
                   " FROM DocumentosFiscaisItens dfi " +
                   " join Itens i on i.idItem = dfi.idItem " +
                   " join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras " +
                   " join ItensEmitente ie on ie.idItem = dfi.idItem and ie.idEmitente = (select idEmitente from EmitentePadrao) " +
                   " where dfi.Cancelado = 0 and dfi.idDFiscal = {0} " +
                   "  	and (((select NFRefServicos from Configuracoes where idEmitente = (select idEmitente from EmitentePadrao)) = 1 and i.Tipo = 9) OR i.Tipo != 9) " +
                   " order by dfi.idDFiscalItem ", idsIN);
                }
                else
                {
                    // Item rows from all the receipts are grouped by product, barcode, unit, rate
                    // and tax-setting columns. Quantities and money columns are summed, costs
                    // are averaged and unit prices are weighted by quantity. For example, 2 units
                    // at 5.00 on one receipt and 3 at 7.00 on another, with the other columns
                    // equal, give one row with quantity 5, total 31.00 and unit price 6.20. When
                    // the summed quantity is zero, the plain average is used. Rows that differ
                    // in any grouped column stay separate. This query has no ORDER BY, so the item
                    // order is not defined.
                    SQL = string.Format(

                    "SELECT " +
                    "    dfi.Tipo, " +
                    "    dfi.idCodBarras, " +
                    "    dfi.idCarcaca, " +
                    "    dfi.idItem, " +
                    "    dfi.cProd, " +
                    "    max(dfi.idPessoa) idPessoa, " +
                    "    i.Descricao, " +
                    "    ie.infAdic, " +
                    "    i.NCM, " +
                    "    i.CEST, " +
                    "    dfi.ExTIPI, " +
                    "    avg(dfi.Custo) Custo, " +
                    "    avg(dfi.CustoMedio) CustoMedio, " +
                    "    dfi.EANComercial, " +
                    "    dfi.UnidComercial, " +
                    "    sum(dfi.QtdeComercial) QtdeComercial, " +
                    "    Coalesce(sum(dfi.QtdeComercial * dfi.VUnitComercial) / NullIf(sum(dfi.QtdeComercial), 0), avg(dfi.VUnitComercial)) VUnitComercial, " +
                    "    dfi.EANTributavel, " +
                    "    dfi.UnidTributavel, " +
                    "    sum(dfi.QtdeTributavel) QtdeTributavel, " +
                    "    Coalesce(sum(dfi.QtdeTributavel * dfi.VUnitTributavel) / NullIf(sum(dfi.QtdeTributavel), 0), avg(dfi.VUnitTributavel)) VUnitTributavel, " +
                    "    sum(dfi.ValorTotal) ValorTotal, " +
                    "    sum(dfi.DescontoTotal) DescontoTotal, " +
                    "    sum(dfi.AcrescimoTotal) AcrescimoTotal, " +
                    "    dfi.CompoeTotalNF, " +
                    "    dfi.idTabelaA, " +
                    "    dfi.idTabelaB, " +
                    "    ie.MOD_BC_ICMS, " +
                    "    ie.P_RED_BC_ICMS, " +
                    "    sum(dfi.BC_ICMS) BC_ICMS, " +
                    "    dfi.ALIQT_ICMS, " +
                    "    sum(dfi.ICMS) ICMS, " +
                    "    ie.P_BC_OPE_PRO, " +
                    "    ie.MOTIVO_DESON_ICMS, " +
                    "    ie.MOD_BC_ICMS_ST, " +
                    "    ie.P_RED_BC_ICMS_ST, " +
                    "    ie.P_MARG_VAL_ADIC_ICMS_ST, " +
                    "    sum(dfi.BC_ICMS_ST) BC_ICMS_ST, " +
                    "    ie.ALIQT_ICMS_ST, " +
                    "    sum(dfi.ICMS_ST) ICMS_ST, " +
                    "    sum(dfi.BC_ICMS_ST_UF_DESTINO) BC_ICMS_ST_UF_DESTINO, " +
                    "    sum(dfi.ICMS_ST_UF_DESTINO) ICMS_ST_UF_DESTINO, " +
                    "    sum(dfi.BC_ICMS_ST_RETIDO_UF_REMETENTE) BC_ICMS_ST_RETIDO_UF_REMETENTE, " +
                    "    sum(dfi.ICMS_ST_RETIDO_UF_REMETENTE) ICMS_ST_RETIDO_UF_REMETENTE, " +
                    "    sum(dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE) BC_ICMS_ST_RETIDO_ANTERIORMENTE, " +
                    "    sum(dfi.ICMS_ST_RETIDO_ANTERIORMENTE) ICMS_ST_RETIDO_ANTERIORMENTE, " +
                    "    ie.UF_ICMS_ST_DEVID_OPER, " +
                    "    dfi.ALIQT_APLIC_CALC_CREDITO, " +
                    "    sum(dfi.CREDITO_ICMS_APROVEITADO) CREDITO_ICMS_APROVEITADO, " +
                    "    ie.ICMSST_DEVID_UF, " +
                    "    ie.SITTRIBPIS, " +
                    "    Coalesce(NullIf(ie.TipoCalculoPIS, ''), 'Percentual') TipoCalculoPIS, " +
                    "    sum(dfi.BCPIS) BCPIS, " +
                    "    dfi.PISAliquota_P, " +
                    "    dfi.PISAliquota_V, " +
                    "    sum(dfi.PISQtdVendida) PISQtdVendida, " +
                    "    sum(dfi.PIS) PIS, " +
                    "    ie.TipoCalculoPISST, " +
                    "    sum(dfi.BCPISST) BCPISST, " +
                    "    dfi.PISSTAliquota_P, " +
                    "    dfi.PISSTAliquota_V, " +
                    "    sum(dfi.PISSTQtdVendida) PISSTQtdVendida, " +
                    "    sum(dfi.PISST) PISST, " +
                    "    ie.SITTRIBCOFINS, " +
                    "    Coalesce(NullIf(ie.TipoCalculoCOFINS, ''), 'Percentual') TipoCalculoCOFINS, " +
                    "    sum(dfi.BCCOFINS) BCCOFINS, " +
                    "    dfi.COFINSAliquota_P, " +
                    "    dfi.COFINSAliquota_V, " +
                    "    sum(dfi.COFINSQtdVendida) COFINSQtdVendida, " +
                    "    sum(dfi.COFINS) COFINS, " +
                    "    ie.TipoCalculoCOFINSST, " +
                    "    sum(dfi.BCCOFINSST) BCCOFINSST, " +
                    "    dfi.COFINSSTAliquota_P, " +
                    "    dfi.COFINSSTAliquota_V, " +
                    "    sum(dfi.COFINSSTQtdVendida) COFINSSTQtdVendida, " +
                    "    sum(dfi.COFINSST) COFINSST, " +
                    "    ie.SITTRIBISS, " +
                    "    sum(dfi.BCISS) BCISS, " +
                    "    dfi.ALIQT_ISS, " +
                    "    sum(dfi.ValorISS) ValorISS, " +
                    "    dfi.UFISS, " +
                    "    dfi.idCidadeISS, " +
                    "    dfi.CodCidadeISS, " +
                    "    i.ListaServico, " +
                    "    i.cnaeServico, " +
                    "    sum(dfi.vTotTrib) vTotTrib, " +
                    "	min(dfi.ISSExigibilidade) ISSExigibilidade, " +
                    "	sum(dfi.ISSValDeducoes) ISSValDeducoes, " +
                    "	sum(dfi.ISSOutrasRetencoes) ISSOutrasRetencoes, " +
                    "	sum(dfi.ISSDescIncondic) ISSDescIncondic, " +
                    "	sum(dfi.ISSDescCondic) ISSDescCondic, " +
                    "	sum(dfi.ISSValRetencao) ISSValRetencao, " +
                    "	dfi.ISSCodServico, " +
                    "	dfi.ISSUFIncid, " +
                    "	dfi.ISSidCidadeIncid, " +
                    "	dfi.ISSCodCidadeIncid, " +
                    "	dfi.ISSNumProcesso, " +
                    "    sum(dfi.DifICMS) DifICMS, " +
                    "    sum(dfi.DifICMSOp) DifICMSOp, " +
                    "    sum(dfi.DifPercentual) DifPercentual " +
                    "FROM DocumentosFiscaisItens dfi " +
                    "join Itens i on i.idItem = dfi.idItem " +
                    "join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras " +
                    "join ItensEmitente ie on ie.idItem = dfi.idItem and ie.idEmitente = (select idEmitente from EmitentePadrao) " +
                    "where dfi.Cancelado = 0 and dfi.idDFiscal in ({0}) " +
                    "and (((select NFRefServicos from Configuracoes where idEmitente = (select idEmitente from EmitentePadrao)) = 1 and i.Tipo = 9) OR i.Tipo != 9) " +
                    "group by " +
                    "    dfi.Tipo, " +
                    "    dfi.idCodBarras, " +
                    "    dfi.idCarcaca, " +
                    "    dfi.idItem, " +
                    "    dfi.cProd, " +
                    "    i.Descricao, " +
                    "    ie.infAdic, " +
                    "    i.NCM, " +
                    "    i.CEST, " +
                    "    dfi.ExTIPI, " +
                    "    dfi.EANComercial, " +
                    "    dfi.UnidComercial, " +
                    "    dfi.EANTributavel, " +
                    "    dfi.UnidTributavel, " +
                    "    dfi.CompoeTotalNF, " +
                    "    dfi.idTabelaA, " +
                    "    dfi.idTabelaB, " +
                    "    ie.MOD_BC_ICMS, " +
                    "    ie.P_RED_BC_ICMS, " +
                    "    dfi.ALIQT_ICMS, " +
                    "    ie.P_BC_OPE_PRO, " +
                    "    ie.MOTIVO_DESON_ICMS, " +
                    "    ie.MOD_BC_ICMS_ST, " +
                    "    ie.P_RED_BC_ICMS_ST, " +
                    "    ie.P_MARG_VAL_ADIC_ICMS_ST, " +
                    "    ie.ALIQT_ICMS_ST, " +
                    "    ie.UF_ICMS_ST_DEVID_OPER, " +
                    "    dfi.ALIQT_APLIC_CALC_CREDITO, " +
                    "    ie.ICMSST_DEVID_UF, " +
                    "    ie.SITTRIBPIS, " +
                    "    Coalesce(NullIf(ie.TipoCalculoPIS, ''), 'Percentual'), " +
                    "    dfi.PISAliquota_P, " +
                    "    dfi.PISAliquota_V, " +
                    "    ie.TipoCalculoPISST, " +
                    "    dfi.PISSTAliquota_P, " +
                    "    dfi.PISSTAliquota_V, " +
                    "    ie.SITTRIBCOFINS, " +
                    "    Coalesce(NullIf(ie.TipoCalculoCOFINS, ''), 'Percentual'), " +
                    "    dfi.COFINSAliquota_P, " +
                    "    dfi.COFINSAliquota_V, " +
                    "    ie.TipoCalculoCOFINSST, " +
                    "    dfi.COFINSSTAliquota_P, " +
                    "    dfi.COFINSSTAliquota_V, " +
                    "    ie.SITTRIBISS, " +
                    "    dfi.ALIQT_ISS, " +
                    "    dfi.UFISS, " +
                    "    dfi.idCidadeISS, " +
                    "    dfi.CodCidadeISS, " +
                    "    i.ListaServico, " +
                    "    i.cnaeServico, " +
                    "	dfi.ISSCodServico, " +
                    "	dfi.ISSUFIncid, " +
                    "	dfi.ISSidCidadeIncid, " +
                    "	dfi.ISSCodCidadeIncid, " +
                    "	dfi.ISSNumProcesso ", idsIN);
                }


                // SqlDataAdapter.Fill opens and closes its own connection from the connection
                // string, so this read is independent of Conn.
                var da = new System.Data.SqlClient.SqlDataAdapter(SQL, Dados.StringDeConexao);

                var tb = new System.Data.DataTable();
                da.Fill(tb);
                da.Dispose();

                // cont numbers the new items 1, 2, 3… in the row order of tb, which is the
                // numbering the new note's items receive.
                int cont = 0;

                // Running total of the items' vTotTrib, written to the header after the loop.
                decimal totTrib = 0;
                foreach (System.Data.DataRow r in tb.Rows)
                {
                    GENOMA.Modelos.DocumentosFiscaisItens df = new GENOMA.Modelos.DocumentosFiscaisItens();

                    df.idDFiscal = this.DFiscal.idDFiscal;
                    // Pre-increment, so the first row gets item 1 and not 0.
                    df.idDFiscalItem = (++cont);
                    df.Tipo = Convert.ToInt32(r["Tipo"]);

                    df.idItem = Convert.ToInt64(r["idItem"]);
                    df.cProd = r["cProd"].ToString();
                    df.idCodBarras = Convert.ToInt32(r["idCodBarras"]);

                    // Nullable columns such as idCarcaca and CEST are copied only when present;
                    // otherwise the item keeps its default.
                    if (r["idCarcaca"] != DBNull.Value)
                        df.idCarcaca = Convert.ToInt64(r["idCarcaca"]);

                    // idPessoa, NCM, Tipo, idItem and idCodBarras are converted with no DBNull
                    // check. A NULL in any of them makes Convert throw, which ends in the catch
                    // below.
                    df.idPessoa = Convert.ToInt64(r["idPessoa"]);
                    df.Descricao = r["Descricao"].ToString();
                    df.InfoAdicional = r["infAdic"].ToString();
                    df.NCM = Convert.ToInt32(r["NCM"]);

                    if (r["CEST"] != DBNull.Value)
                        df.CEST = Convert.ToInt32(r["CEST"]);

                    // CFOP is chosen by item type and destination. If the emitter is in "SP", a
                    // Tipo 1 item on a note to "SP" gets 5929 and one to "RJ" gets 6929. A Tipo 9
                    // item gets 5933 or 6933 in the same way. A UF of "EX" differs from any
                    // emitter state, so it takes the 6xxx codes.
                    if (df.Tipo != 9)
                        df.CFOP = GENOMA.Modelos.Util.EmitentePadrao.idEstado != DFiscal.UF ? (short)6929 : (short)5929;
                    else
                        df.CFOP = GENOMA.Modelos.Util.EmitentePadrao.idEstado != DFiscal.UF ? (short)6933 : (short)5933;

                    // In the merged query Custo and CustoMedio are averages across the grouped
                    // rows; in the single-receipt query they are the row values.
                    df.Custo = Convert.ToDecimal(r["Custo"]);
                    df.CustoMedio = Convert.ToDecimal(r["CustoMedio"]);

                    string tempean = r["EANComercial"].ToString();

                    // An EAN is kept only when Verificar.isEAN accepts it and it does not start
                    // with '2'; any other value is stored as empty. The && short-circuits, so
                    // tempean[0] is read only after isEAN has passed.
                    if (Auxiliar.Verificar.isEAN(tempean, false) && tempean[0].ToString() != "2")
                        df.EANComercial = tempean;
                    else
                        df.EANComercial = string.Empty;

                    df.UnidComercial = r["UnidComercial"].ToString();
                    df.QtdeComercial = Convert.ToDecimal(r["QtdeComercial"]);
                    // In the merged case VUnitComercial and VUnitTributavel are the
                    // quantity-weighted prices computed in SQL, and QtdeComercial and
                    // QtdeTributavel are the summed quantities.
                    df.VUnitComercial = Convert.ToDecimal(r["VUnitComercial"]);

                    tempean = r["EANTributavel"].ToString();

                    if (Auxiliar.Verificar.isEAN(tempean, false) && tempean[0].ToString() != "2")
                        df.EANTributavel = tempean;
                    else
                        df.EANTributavel = string.Empty;

                    df.UnidTributavel = r["UnidTributavel"].ToString();
                    df.QtdeTributavel = Convert.ToDecimal(r["QtdeTributavel"]);
                    df.VUnitTributavel = Convert.ToDecimal(r["VUnitTributavel"]);
                    df.ValorTotal = Convert.ToDecimal(r["ValorTotal"]);
                    df.DescontoTotal = Convert.ToDecimal(r["DescontoTotal"]);
                    // The receipt's AcrescimoTotal becomes the item's Outros value.
                    df.Outros = Convert.ToDecimal(r["AcrescimoTotal"]);
                    // Set to true on every item, whatever CompoeTotalNF the query returned.
                    df.CompoeTotalNF = true;
                    df.idTabelaA = r["idTabelaA"].ToString();
                    df.idTabelaB = r["idTabelaB"].ToString();

                    // ICMS mode and reason codes are copied only when the row has them. The ICMS
                    // amounts, rates and bases are then set to zero below, so these codes are the
                    // only ICMS data carried from the receipt.
                    if (r["MOD_BC_ICMS"] != DBNull.Value)
                        df.MOD_BC_ICMS = Convert.ToInt16(r["MOD_BC_ICMS"]);

                    if (r["MOTIVO_DESON_ICMS"] != DBNull.Value)
                        df.MOTIVO_DESON_ICMS = Convert.ToInt16(r["MOTIVO_DESON_ICMS"]);

                    if (r["MOD_BC_ICMS_ST"] != DBNull.Value)
                        df.MOD_BC_ICMS_ST = Convert.ToInt16(r["MOD_BC_ICMS_ST"]);

                    df.UF_ICMS_ST_DEVID_OPER = r["UF_ICMS_ST_DEVID_OPER"].ToString();

                    if (r["ICMSST_DEVID_UF"] != DBNull.Value)
                        df.ICMSST_DEVID_UF = Convert.ToBoolean(r["ICMSST_DEVID_UF"]);

                    // Chained assignment: all eleven ICMS and ICMS-ST numeric fields become 0,
                    // whatever the query returned.
                    df.P_RED_BC_ICMS = df.ALIQT_ICMS = df.BC_ICMS = df.ICMS = df.P_BC_OPE_PRO =
                    df.P_RED_BC_ICMS_ST = df.P_MARG_VAL_ADIC_ICMS_ST = df.ALIQT_ICMS_ST = df.BC_ICMS_ST = df.ICMS_ST = df.ALIQT_APLIC_CALC_CREDITO = 0;

                    // PIS and COFINS are not taken from the receipt: both get situation 49, an
                    // empty calculation type, and zero rates, bases and amounts.
                    df.SITTRIBPIS = 49;
                    df.TipoCalculoPIS = string.Empty;

                    df.PISAliquota_P = 0;
                    df.PISAliquota_V = 0;
                    df.PIS = 0;
                    df.BCPIS = 0;

                    df.COFINS = 0;
                    df.BCCOFINS = 0;

                    df.TipoCalculoPISST = string.Empty;
                    df.PISSTAliquota_P = 0;
                    df.PISSTAliquota_V = 0;

                    df.SITTRIBCOFINS = 49;
                    df.TipoCalculoCOFINS = string.Empty;
                    df.COFINSAliquota_P = 0;
                    df.COFINSAliquota_V = 0;

                    df.TipoCalculoCOFINSST = string.Empty;
                    df.COFINSSTAliquota_P = 0;
                    df.COFINSSTAliquota_V = 0;

                    // SITTRIBISS is set only when the value is longer than one character, and then
                    // only its first character is kept, so a three-character value becomes one
                    // character. A NULL or one-character value leaves the item's default.
                    if (r["SITTRIBISS"] != DBNull.Value && r["SITTRIBISS"].ToString().Length > 1)
                        df.SITTRIBISS = r["SITTRIBISS"].ToString().Substring(0, 1);

                    // UFISS and the ISS city always come from the emitter, not from the row's
                    // UFISS, idCidadeISS or CodCidadeISS.
                    df.UFISS = GENOMA.Modelos.Util.EmitentePadrao.idEstado;
                    df.idCidadeISS = GENOMA.Modelos.Util.EmitentePadrao.idCidade;
                    df.CodCidadeISS = (int)GENOMA.Modelos.Util.EmitentePadrao.CodCidade;

                    // Dados de imposto serviço

                    if (r["BCISS"] != DBNull.Value)
                        df.BCISS = Convert.ToDecimal(r["BCISS"]);

                    // The ISS base, rate and amount, ListaServico, cnaeServico and vTotTrib are
                    // copied only when non-NULL; otherwise the item keeps its default.
                    if (r["ALIQT_ISS"] != DBNull.Value)
                        df.ALIQT_ISS = Convert.ToDecimal(r["ALIQT_ISS"]);

                    if (r["ValorISS"] != DBNull.Value)
                        df.ValorISS = Convert.ToDecimal(r["ValorISS"]);

                    if (r["ListaServico"] != DBNull.Value)
                        df.ListaServico = Convert.ToInt32(r["ListaServico"]);

                    if (r["cnaeServico"] != DBNull.Value)
                        df.cnaeServico = r["cnaeServico"].ToString();

                    if (r["vTotTrib"] != DBNull.Value)
                        df.vTotTrib = Convert.ToDecimal(r["vTotTrib"]);

                    // The IPI text fields are set empty, situation "52" is used, and every IPI
                    // number is zeroed, whatever is on the receipt.
                    df.PedidoCompra = string.Empty;
                    df.ClasseEnquadIPI = string.Empty;
                    df.CodEnquadIPI = string.Empty;
                    df.CNPJProdutor = string.Empty;
                    df.CodSeloControleIPI = string.Empty;
                    df.QtdSeloControleIPI = 0;
                    df.TipoCalculoIPI = string.Empty;
                    df.SITTRIBIPI = "52";

                    df.BCIPI = df.AliquotaIPI = df.QuantUnidIPI = df.ValUnidIPI = df.IPI = 0;

                    // The ISS exigibility and deduction columns are converted with no DBNull
                    // check, so the query must return a value for each of them. In the merged case
                    // these are the min of ISSExigibilidade and the sums of the money columns.
                    df.ISSExigibilidade = Convert.ToInt16(r["ISSExigibilidade"]);
                    df.ISSValDeducoes = Convert.ToDecimal(r["ISSValDeducoes"]);
                    df.ISSOutrasRetencoes = Convert.ToDecimal(r["ISSOutrasRetencoes"]);
                    df.ISSDescIncondic = Convert.ToDecimal(r["ISSDescIncondic"]);
                    df.ISSDescCondic = Convert.ToDecimal(r["ISSDescCondic"]);
                    df.ISSValRetencao = Convert.ToDecimal(r["ISSValRetencao"]);

                    if (r["ISSCodServico"] != DBNull.Value)
                        df.ISSCodServico = r["ISSCodServico"].ToString();

                    df.ISSUFIncid = r["ISSUFIncid"].ToString();

                    // When the row has no incidence city, the item falls back to the emitter city
                    // set into idCidadeISS just above. That line must stay before this one, or the
                    // fallback would read an unset value.
                    if (r["ISSidCidadeIncid"] != DBNull.Value)
                        df.ISSidCidadeIncid = Convert.ToInt32(r["ISSidCidadeIncid"]);
                    else
                        df.ISSidCidadeIncid = df.idCidadeISS;


                    // The same fallback for the incidence city code, which uses CodCidadeISS
                    // assigned from the emitter a few lines above.
                    if (r["ISSCodCidadeIncid"] != DBNull.Value)
                        df.ISSCodCidadeIncid = Convert.ToInt32(r["ISSCodCidadeIncid"]);
                    else
                        df.ISSCodCidadeIncid = df.CodCidadeISS;

                    df.ISSNumProcesso = r["ISSNumProcesso"].ToString();

                    // The ICMS difference fields are zeroed on the new item, even though the query
                    // returned sums for them.
                    df.DifICMS = df.DifICMSOp = df.DifPercentual = 0;

                    // Accumulates each item's vTotTrib after any copy from the row. Items of 1.20,
                    // 0.80 and 2.00 give a total of 4.00.
                    totTrib = totTrib + df.vTotTrib;

                    // Saves the item under the new header's id; any error here goes to the catch
                    // with the items saved so far already written.
                    IncluirItem(df);
                }

                // The total is stored both on the in-memory DFiscal and in the database through
                // AlterarVTotTrib, which receives the id and the total explicitly.
                DFiscal.vTotTrib = totTrib;
                this.AlterarVTotTrib(DFiscal.idDFiscal, totTrib);   // separa dataset

                // The caller receives the id produced by Incluir, the same one used for the
                // references and the items.
                return DFiscal.idDFiscal;
            }
            catch (Exception e)
            {
                // Only the message survives; the original exception type and inner details are not
                // passed on to the caller.
                throw new System.Exception(e.Message);
            }
            finally
            {
                // Runs on both success and failure, so Conn never stays open past this method.
                Conn.Close();
            }

        }

    }
}
