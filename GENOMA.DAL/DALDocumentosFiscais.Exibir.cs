/*
 * Loads fiscal documents from SQL Server and turns the rows into DocumentosFiscais objects. The id
 * overload of Exibir runs a two-statement batch. It first reads one CFOP row from the document's
 * items into variables, then selects the header joined with the emitter, city, state, responsible
 * person, archive, BeldeBex and FendaTro rows. After that it adds items, payment details, related
 * atendimentos, addresses and the duplicatas list on top of the built object. Two other overloads
 * pass a where clause and parameters to ExibirDocumentoFiscal, and a fourth builds a filtered list
 * query from date, model, origin and status flags.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {

        #region Exibir

        /// <summary>
        /// Retorna todas as informações do Documento Fiscal do ID informado
        /// </summary>
        /// <param name="idDFiscal">ID do Documento Fiscal</param>
        /// <param name="carregarItens">
        /// Define se também será carregado os dados dos ITENS do Documento Fiscal.
        /// Só será carregado os ITENS se este argumento for TRUE.
        /// </param>
        public DocumentosFiscais Exibir(long idDFiscal, bool carregarItens = false, bool carregarDetalhesPagtos = false)
        {
            // The first statement stores the CFOP data of one matching item in variables. Because
            // of the inner joins, it only considers items whose Itens and TabelaCFOP rows exist.
            // If no item matches, the variables stay null and the coalesces in the second select
            // return 0, '', 'S', 'DE', 1, 1 and 0. The inner joins on Emitentes, Cidades and
            // Estados mean a document without those rows returns nothing. ArquivoNFe and
            // ArquivoXMLCanc fall back to DocumentosFiscaisArquivos when the document's own column
            // is null. zpn_ProtCancelamento takes Protocolo when ProtCancelamento is null.
            string sql = new StringBuilder()
                .AppendLine("declare @cfop smallint")
                .AppendLine("declare @cfop_descricao varchar(335)")
                .AppendLine("declare @cfop_tipo char(1)")
                .AppendLine("declare @cfop_destino char(2)")
                .AppendLine("declare @cfop_xestoque bit")
                .AppendLine("declare @cfop_xfinanceiro bit")
                .AppendLine("declare @cfop_idpcc int")
                .AppendLine("select top 1")
                .AppendLine("	@cfop = c.CFOP,")
                .AppendLine("	@cfop_descricao = c.Descricao,")
                .AppendLine("	@cfop_tipo = c.Tipo,")
                .AppendLine("	@cfop_destino = c.Destino,")
                .AppendLine("	@cfop_xestoque = c.xEstoque,")
                .AppendLine("	@cfop_xfinanceiro = c.xFinanceiro,")
                .AppendLine("	@cfop_idpcc = c.idPCC")
                .AppendLine("from DocumentosFiscaisItens dfi")
                .AppendLine("join Itens i on i.idItem = dfi.idItem")
                .AppendLine("join TabelaCFOP c on c.CFOP = dfi.CFOP")
                .AppendLine("where dfi.idDFiscal = @idDFiscal")
                .AppendLine("select")
				.AppendLine("	d.idEmitente,")
                .AppendLine("	d.idAPI,")
                .AppendLine("	d.idDFiscal,")
                .AppendLine("	d.Tipo,")
                .AppendLine("	d.Emissao,")
                .AppendLine("	d.DataSaida,")
                .AppendLine("	d.HoraSaida,")
                .AppendLine("	d.DataEntrada,")
                .AppendLine("	d.HoraEntrada,")
                .AppendLine("	d.DataCancelamento,")
                .AppendLine("	d.Numero,")
                .AppendLine("	d.PesoLiquido,")
                .AppendLine("	d.PesoBruto,")
                .AppendLine("	d.idResponsavel,")
                .AppendLine("	d.idPessoa,")
                .AppendLine("	d.idEndereco,")
                .AppendLine("	d.idSuperior,")
                .AppendLine("	d.idAtendimento,")
                .AppendLine("	d.Nome,")
                .AppendLine("	d.CPFCNPJ,")
                .AppendLine("	d.IE,")
                .AppendLine("	d.IsentoIE,")
                .AppendLine("	d.codSuframa,")
                .AppendLine("	d.Email,")
                .AppendLine("	d.Telefone,")
                .AppendLine("	d.Pais,")
                .AppendLine("	d.codPais,")
                .AppendLine("	d.Logradouro,")
                .AppendLine("	d.NumEndereco,")
                .AppendLine("	d.Cep,")
                .AppendLine("	d.Bairro,")
                .AppendLine("	d.Cidade,")
                .AppendLine("	d.codCidade,")
                .AppendLine("	d.UF,")
                .AppendLine("	d.codUF,")
                .AppendLine("	d.Complemento,")
                .AppendLine("	d.UFEmbarque,")
                .AppendLine("	d.LocalEmbarque,")
                .AppendLine("	d.Modelo,")
                .AppendLine("	d.Serie,")
                .AppendLine("	d.Natureza,")
                .AppendLine("	d.TipoEmissao,")
                .AppendLine("	d.TipoOperacao,")
                .AppendLine("	d.FormaPagamento,")
                .AppendLine("	d.ModFrete,")
                .AppendLine("	d.InfoAdicionais,")
                .AppendLine("	d.InfoContribuinte,")
                .AppendLine("	d.Quantidade,")
                .AppendLine("	d.Especie,")
                .AppendLine("	d.Marca,")
                .AppendLine("	d.Numeracao,")
                .AppendLine("	d.FaturaNumero,")
                .AppendLine("	d.FaturaValOriginal,")
                .AppendLine("	d.FaturaValDesconto,")
                .AppendLine("	d.FaturaValLiquido,")
                .AppendLine("	d.ChaveNfe,")
                .AppendLine("	d.ProtAutorizacao,")
                .AppendLine("	d.ProtCancelamento,")
                .AppendLine("	d.Lote,")
                .AppendLine("	d.Recibo,")
                .AppendLine("	coalesce(d.ArquivoNFe, dfa.ArquivoNFe) ArquivoNFe,")
                .AppendLine("	d.Finalidade,")
                .AppendLine("	d.TpNFDebitoCredito,")
                .AppendLine("	d.Status,")
                .AppendLine("	d.COO,")
                .AppendLine("	d.GNF,")
                .AppendLine("	d.CancAntesSubTotal,")
                .AppendLine("	d.OrdemDescAcre,")
                .AppendLine("	d.NumSerie,")
                .AppendLine("	d.Acrescimo,")
                .AppendLine("	d.Desconto,")
                .AppendLine("	d.Cadastro,")
                .AppendLine("	d.Atualizacao,")
                .AppendLine("	d.BaseCalculoICMS,")
                .AppendLine("	d.BaseCalculoICMSST,")
                .AppendLine("	d.TotalProdutos,")
                .AppendLine("	d.TotalServicos,")
                .AppendLine("	d.TotalSeguro,")
                .AppendLine("	d.TotalII,")
                .AppendLine("	d.PIS,")
                .AppendLine("	d.OutrasDespesas,")
                .AppendLine("	d.TotalICMS,")
                .AppendLine("	d.TotalICMSST,")
                .AppendLine("	d.TotalFrete,")
                .AppendLine("	d.TotalDesconto,")
                .AppendLine("	d.TotalIPI,")
                .AppendLine("	d.COFINS,")
                .AppendLine("	d.TotalNota,")
                .AppendLine("	d.BaseCalculoISS,")
                .AppendLine("	d.PISServico,")
                .AppendLine("	d.TotalISS,")
                .AppendLine("	d.COFINSServico,")
                .AppendLine("	d.ISSNaoTributICMS,")
                .AppendLine("	d.ValorRetidoPIS,")
                .AppendLine("	d.PercentRetidoPIS,")
                .AppendLine("	d.ValorRetidoCSLL,")
                .AppendLine("	d.PercentRetidoCSLL,")
                .AppendLine("	d.ValorRetidoIRRF,")
                .AppendLine("	d.RetencaoPrevSocial,")
                .AppendLine("	d.ValorRetidoCOFINS,")
                .AppendLine("	d.PercentRetidoCOFINS,")
                .AppendLine("	d.BaseCalculoIRRF,")
                .AppendLine("	d.BCRetencaoPrevSocial,")
                .AppendLine("	d.idTransportador,")
                .AppendLine("	d.idEnderecoTrans,")
                .AppendLine("	d.TranspNome,")
                .AppendLine("	d.TranspCPFCNPJ,")
                .AppendLine("	d.TranspUF,")
                .AppendLine("	d.TranspIE,")
                .AppendLine("	d.TranspIsentoIE,")
                .AppendLine("	d.TranspLogradouro,")
                .AppendLine("	d.TranspCidade,")
                .AppendLine("	d.TranspCodUF,")
                .AppendLine("	d.TranspCodCidade,")
                .AppendLine("	d.TranspBaseCalculo,")
                .AppendLine("	d.TranspValorServico,")
                .AppendLine("	d.TranspAliquota,")
                .AppendLine("	d.TranspICMSRetido,")
                .AppendLine("	d.TranspRetencaoUF,")
                .AppendLine("	d.TranspRetencaoCidade,")
                .AppendLine("	d.TranspCFOP,")
                .AppendLine("	d.TranspVeiculoPlaca,")
                .AppendLine("	d.TranspVeiculoUF,")
                .AppendLine("	d.TranspVeiculoRNTC,")
                .AppendLine("	d.UFIESubstituto,")
                .AppendLine("	d.IESubstituto,")
                .AppendLine("	d.Dinheiro,")
                .AppendLine("	d.Cartao,")
                .AppendLine("	d.Carteira,")
                .AppendLine("	d.Cheque,")
                .AppendLine("	d.MD5,")
                .AppendLine("	d.NaoMovEstoque,")
                .AppendLine("	d.Situacao,")
                .AppendLine("	d.VTotTrib,")
                .AppendLine("	d.DeduzirISS,")
                .AppendLine("	d.DestacarISS,")
                .AppendLine("	d.Linha1,")
                .AppendLine("	d.Linha2,")
                .AppendLine("	d.Linha3,")
                .AppendLine("	d.Linha4,")
                .AppendLine("	d.ISSRegimeEspecial,")
                .AppendLine("	d.ISSTotDeducoes,")
                .AppendLine("	d.ISSTotOutros,")
                .AppendLine("	d.ISSTotDescIncond,")
                .AppendLine("	d.ISSTotDescCond,")
                .AppendLine("	d.ISSTotRetencoes,")
                .AppendLine("	d.ISSDataPrestacao,")
                .AppendLine("	d.IndicPresenca,")
                .AppendLine("	d.JustCancelamento,")
                .AppendLine("	d.IM,")
                .AppendLine("	d.LocalDespacho,")
                .AppendLine("	d.vFCPUFDest,")
                .AppendLine("	d.vICMSUFDest,")
                .AppendLine("	d.vICMSUFRemet,")
                .AppendLine("	d.IndIEDest,")
                .AppendLine("	d.idDest,")
                .AppendLine("	d.Homolog,")
                .AppendLine("	d.QRCode,")
                .AppendLine("	d.DataAutorizacao,")
                .AppendLine("	d.dhCont,")
                .AppendLine("	d.JustContingencia,")
                .AppendLine("	d.xImprimeFatura,")
                .AppendLine("	d.xMovimentaFinanceiro,")
                .AppendLine("	d.vICMSDesonTot,")
                .AppendLine("	d.vFCPTot,")
                .AppendLine("	d.vFCPSTTot,")
                .AppendLine("	d.vFCPSTRetTot,")
                .AppendLine("	d.vIPIDevolTot,")
                .AppendLine("	d.DescFinanc,")
                .AppendLine("	coalesce(d.ArquivoXMLCanc, dfa.ArquivoXMLCanc) ArquivoXMLCanc,")
                .AppendLine("	d.ProtAutorizacaoNFSe,")
                .AppendLine("	d.ProtCancelamentoNFSe,")
                .AppendLine("	d.idNFSe,")
                .AppendLine("	d.CodVerificacao,")
                .AppendLine("	d.ErroNFSe,")
                .AppendLine("	d.cMsg,")
                .AppendLine("	d.xMsg,")
                .AppendLine("	d.cNF,")
                .AppendLine("	d.IND_NAT_RET,")
                .AppendLine("	d.IND_NAT_REC,")
                .AppendLine("	d.IND_DEC,")
                .AppendLine("	d.COD_REC,")
                .AppendLine("	d.ArqLog,")
                .AppendLine("	d.PIX,")
                .AppendLine("	d.DigestValue,")
                .AppendLine("	d.verAplic,")
                .AppendLine("	d.TipoRecolhimento,")
                .AppendLine("	d.TipoRetenPisCofinsCsll,")
                .AppendLine("    e.CNPJ EmitenteCNPJ,")
                .AppendLine("    uf.codEstado EmitenteUF,")
                .AppendLine("    c.SIAFI,")
                .AppendLine("    p.Nome Responsavel,")
                .AppendLine("	coalesce(@cfop, 0) cfop,")
                .AppendLine("	coalesce(@cfop_descricao, '') cfop_descricao,")
                .AppendLine("	coalesce(@cfop_tipo, 'S') cfop_tipo,")
                .AppendLine("	coalesce(@cfop_destino, 'DE') cfop_destino,")
                .AppendLine("	coalesce(@cfop_xestoque, 1) cfop_xestoque,")
                .AppendLine("	coalesce(@cfop_xfinanceiro, 1) cfop_xfinanceiro,")
                .AppendLine("	coalesce(@cfop_idpcc, 0) cfop_idpcc,")
                .AppendLine("	zpn.IdDFiscal zpn_IdDFiscal,")
                .AppendLine("	zpn.Id zpn_Id,")
                .AppendLine("	zpn.ProtLote zpn_ProtLote,")
                .AppendLine("	COALESCE(zpn.ProtCancelamento, zpn.Protocolo) zpn_ProtCancelamento,")
                .AppendLine("	zpn.Cadastro zpn_Cadastro,")
                .AppendLine("	zpn.Atualizacao zpn_Atualizacao,")
                .AppendLine("	zacbr.IdDFiscal zacbr_IdDFiscal,")
                .AppendLine("	zacbr.Id zacbr_Id,")
                .AppendLine("	zacbr.ProtLote zacbr_ProtLote,")
                .AppendLine("	zacbr.ProtCancelamento zacbr_ProtCancelamento,")
                .AppendLine("	zacbr.Cadastro zacbr_Cadastro,")
                .AppendLine("	zacbr.Atualizacao zacbr_Atualizacao")
                .AppendLine("from DocumentosFiscais d")
                .AppendLine("join Emitentes e on e.idEmitente = d.idEmitente")
                .AppendLine("join Cidades c on c.idCidade = e.idCidade")
                .AppendLine("join Estados uf on uf.idEstado = c.idEstado")
                .AppendLine("left join Pessoas p on p.idPessoa = d.idResponsavel")
                .AppendLine("left join DocumentosFiscaisArquivos dfa on dfa.idDFiscal = d.idDFiscal")
                .AppendLine("left join BeldeBex zpn on zpn.IdDFiscal = d.idDFiscal")
                .AppendLine("left join FendaTro zacbr on zacbr.IdDFiscal = d.idDFiscal")
                .AppendLine("where d.idDFiscal = @idDFiscal")
                .ToString();

            // SqlDataAdapter.Fill opens and closes the connection built from Dados.StringDeConexao
            // by itself, so no explicit connection handling is needed.
            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
            // The id goes in as a parameter, and both statements of the batch use it.
            da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            DataTable tabela = new DataTable();

            try
            {
                // Fill runs the whole batch. The table receives the result of the final select,
                // which is the header row or rows.
                da.Fill(tabela);
                // Zero rows means the method returns null. In that case no items, payments or
                // addresses are loaded, so callers must check for null.
                if (tabela.Rows.Count.Equals(0)) return null;

                // MontarObjeto keeps only the first object built from the table. If the left joins
                // produce several rows, only the first one is used.
                var objeto = MontarObjeto(tabela);
                if (carregarItens) objeto.Itens = ExibirItens(idDFiscal);
                if (carregarDetalhesPagtos)
                {
                    // Payment details are read from the document first. If that list is null or
                    // empty and the document has atendimento ids, the details are taken from the
                    // first of those atendimentos instead.
                    objeto.DetalhesPagto = ListarDPagtoDANFCe(idDFiscal);
                    if (!(objeto.DetalhesPagto?.Any() ?? false) && (objeto.IdAtendDocFiscal?.Any() ?? false))
                    {
                        var daoAtend = new DALAtendimentos();
                        objeto.DetalhesPagto = daoAtend.ListarDPagtoDANFCe(objeto.IdAtendDocFiscal[0]);
                    }
                }
                // This check runs whatever the flags are. When it is true, every id in
                // IdAtendDocFiscal is passed to DALAtendimentos to fill the related list.
                if (objeto.TemAtendimentoRelacionado)
                {
                    var daoAtend = new DALAtendimentos();
                    objeto.ListaAtendimentosRelacionados = daoAtend.Exibir(objeto.IdAtendDocFiscal);
                }

                // Addresses are always loaded. Retirada and Entrega each take the first address of
                // their type, or null when the list is null or has no address of that type.
                List<DocumentosFiscaisEnderecos> enderecos = DALDocumentosFiscaisEnderecos.Listar(objeto.idDFiscal);
                objeto.Retirada = enderecos?.Where(x => x.Tipo.Equals(TipoDFeEndereco.Retirada))?.FirstOrDefault();
                objeto.Entrega = enderecos?.Where(x => x.Tipo.Equals(TipoDFeEndereco.Entrega))?.FirstOrDefault();

                // The duplicatas come from one of three sources. Payment details are used when the
                // document is neither an imported coupon nor tied to an invoiced atendimento.
                // Otherwise the standalone invoice list is used if it has entries. Failing both,
                // DALTitulos supplies the titles.
                var listaDuplicatas = new List<DFeDuplicatas>();
                if (!objeto.CupomFiscalImportado && !objeto.TemAtendimentoFaturado)
                {
                    // The payment details returned for codes 1, 2, 3, 4 and 17 are merged into a
                    // single "OUTROS" entry due today. For example, vPagFinal values of 100 and 50
                    // give one entry of 150.
                    var detalhesPagto = RelatDetalhesPagtos(objeto.idDFiscal, new List<short> { 1, 2, 3, 4, 17 });
                    decimal valor = detalhesPagto?.Sum(x => x.vPagFinal) ?? 0;
                    // A zero or negative sum adds no entry, so only code 5 rows may remain.
                    if (valor > 0)
                    {
                        listaDuplicatas.Add(new DFeDuplicatas
                        {
                            Documento = "OUTROS",
                            Vencimento = DateTime.Today,
                            Valor = valor
                        });
                    }

                    // Each code 5 payment detail becomes its own entry, keeping its document, due
                    // date and vPag. Note that vPag is used here, not vPagFinal.
                    detalhesPagto = RelatDetalhesPagtos(objeto.idDFiscal, new List<short> { 5 });
                    if (detalhesPagto?.Any() ?? false)
                    {
                        foreach (var det in detalhesPagto)
                        {
                            listaDuplicatas.Add(new DFeDuplicatas
                            {
                                Documento = det.Documento,
                                Vencimento = det.Vencimento,
                                Valor = det.vPag
                            });
                        }
                    }
                }
                else if (objeto.DFiscaisFaturaAvulsa?.Any() ?? false)
                {
                    // Each standalone invoice line is copied as it stands, with its document, due
                    // date and value.
                    foreach (var t in objeto.DFiscaisFaturaAvulsa)
                    {
                        listaDuplicatas.Add(new DFeDuplicatas
                        {
                            Documento = t.Documento,
                            Vencimento = t.Vencimento,
                            Valor = t.Valor
                        });
                    }
                }
                else
                {
                    // This branch replaces the local list outright with the list returned by
                    // DALTitulos.
                    var daoTit = new DALTitulos();
                    listaDuplicatas = daoTit.ListaDFeDuplicatas(objeto.idDFiscal);
                }

                // When there is exactly one entry and it falls due on the emission day (the time
                // of emission is dropped by .Date), Duplicatas is set to null. For example, a
                // document emitted today whose only entry is the OUTROS one dated today ends up
                // with null. In every other case the entries are sorted by due date.
                if ((listaDuplicatas?.Count ?? 0) == 1 && listaDuplicatas.First().Vencimento.Equals(objeto.Emissao.Date))
                    objeto.Duplicatas = null;
                else objeto.Duplicatas = listaDuplicatas.OrderBy(x => x.Vencimento).ToList();

                return objeto;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the message. The original
                // exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The adapter is disposed on every path out of the try, including the early null
                // return and a rethrow.
                da.Dispose();
            }
        }

        /// <summary>
        /// Exibe Documento Fiscal com base no Numero, Serie e Modelo.
        /// </summary>
        public DocumentosFiscais Exibir(int numero, String serie, string modelo)
        {
            // The three values travel as SqlParameters bound to the names used in the where text,
            // not inside the SQL string.
            return ExibirDocumentoFiscal("where d.Numero = @Numero and d.Serie = @Serie and d.Modelo = @Modelo",
                new List<SqlParameter>
                {
                    new SqlParameter("@numero", numero),
                    new SqlParameter("@serie", serie),
                    new SqlParameter("@modelo", modelo)
                }
            );
        }

        /// <summary>
        /// Exibe os dados de um Documento Fiscal com base no Numero e Serie informados
        /// O Modelo será 65 (NFC-e) para montar o objeto
        /// </summary>
        public DocumentosFiscais ExibirNFCe(int NumNF, int Serie)
        {
            // The model is fixed in the SQL text, so only the number and series are passed as
            // parameters.
            return ExibirDocumentoFiscal("where d.Numero = @NumNF and d.Serie = @Serie and d.Modelo = '65 '",
                new List<SqlParameter>
                {
                    new SqlParameter("@NumNF", NumNF),
                    new SqlParameter("@Serie", Serie)
                }
            );
        }

        #endregion Exibir

        /// <summary>
        /// FirstOrDefault returns null when MontarObjetos yields nothing. Any rows after the first
        /// are ignored.
        /// </summary>
        private DocumentosFiscais MontarObjeto(DataTable tabela) => MontarObjetos(tabela).FirstOrDefault();

        /// <summary>
        /// Lists documents by period, model and origin. Each flag adds a type and model pair. With
        /// fornecedor only, the query uses Tipo 'F' and model '55'. With nfe and nfce, it uses Tipo
        /// 'N' and models '55' and '65'. Supplier documents are always model 55.
        /// </summary>
        public IEnumerable<DocumentosFiscais> Exibir(DateTime? dataIni, DateTime? dataFim, bool nfe, bool nfce, bool fornecedor, bool autorizadas, bool canceladas)
        {
            // The date filter is added only when both ends are given. If either is missing, the
            // query has no date limit at all.
            string dtFiltro = string.Empty;
            // Dates are written as yyyyMMdd literals and compared with Emissao cast to date. Both
            // ends are therefore whole days, inclusive. A range from the 1st to the 31st includes
            // documents emitted at any hour on the 31st.
            if (dataIni.HasValue && dataFim.HasValue) dtFiltro = $"and cast(Emissao as date) between '{dataIni.Value:yyyyMMdd}' and '{dataFim.Value:yyyyMMdd}'";

            // Each status flag adds one quoted code. The codes are joined by commas into the in
            // clause further down.
            var status = new List<string>();
            if (autorizadas) status.Add("'AU'");
            if (canceladas) status.Add("'CA'");

            var modelo = new List<string>();
            // Supplier documents and NF-e share model '55', so either flag adds it once.
            if (nfe || fornecedor) modelo.Add("'55'");
            if (nfce) modelo.Add("'65'");

            // Each flag adds one type-and-model pair, and the pairs are joined with "or". For
            // example, fornecedor with nfce gives "((d.Tipo = 'F' and d.Modelo = '55') or (d.Tipo
            // = 'N' and d.Modelo = '65'))" with Modelo in ('55','65').
            var tipo = new List<string>();
            if (fornecedor) tipo.Add("(d.Tipo = 'F' and d.Modelo = '55')");
            if (nfe) tipo.Add("(d.Tipo = 'N' and d.Modelo = '55')");
            if (nfce) tipo.Add("(d.Tipo = 'N' and d.Modelo = '65')");

            // The shared select comes back as a StringBuilder, and the filters are appended to it
            // as new lines.
            var sql = SelectExibirDocumentoFiscal();
            sql.AppendLine($"where ({string.Join(" or ", tipo)})");
            sql.AppendLine($"and d.Status in ({string.Join(",", status)})");
            sql.AppendLine($"and d.Modelo in ({string.Join(",", modelo)})");
            // When no range was given, dtFiltro is empty, so this appends a blank line.
            sql.AppendLine(dtFiltro ?? "");
            // Only documents that have an access key or a verification code, and also an
            // authorization protocol, are listed. The results are ordered by emission, then
            // series, then number.
            sql.AppendLine("and (ChaveNfe is not null or CodVerificacao is not null)");
            sql.AppendLine("and (ProtAutorizacao is not null)");
            sql.AppendLine("order by d.Emissao, d.Serie, d.Numero");

            // This query has no parameters. Every filter value was written into the SQL text
            // above.
            var da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            DataTable tabela = new DataTable();
            da.Fill(tabela);
            da.Dispose();
            // The objects are returned as built from the rows. Unlike the id overload, no items,
            // payments, addresses or duplicatas are added here.
            return MontarObjetos(tabela);
        }
    }
}
