/*
 * Builds the SQL Server batch that creates one DocumentosFiscais row from an attendance, and maps
 * a document model code to production or homologation. MontarSQLInserirDocumentoFiscal only
 * returns text. Whoever runs it must bind @modelo, @serie, @tpAmb, @idEmitente, @idAtendimento,
 * @idResponsavel, @Emissao, @DataSaida, @HoraSaida, @CPFCNPJ and @InfoContribuinte. Inside the
 * batch the steps run in a fixed order: pick the next number, skip ranges listed in
 * NFeInutilizacao, raise it to the configured start, reserve the key, derive cNF, then copy the
 * row from the attendance's person, address, city, state and country. The batch ends by selecting
 * the new idDFiscal.
 */
using System.Data.SqlClient;
using System.Runtime.ExceptionServices;
using System.IO.Compression;
using System.Text;

using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.DAL.Base.Classes;


namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Any tpAmb other than 2, including 0 or 1, counts as production; only 2 gives
        /// homologation. Model "55" reads EmitentePadrao.nfeConfig and "65" reads
        /// Config.nfceConfig. Any other code, null included, returns homologation without reading
        /// either object.
        /// </summary>
        private AmbienteNFe Ambiente(string modeloNF)
        {
            if (modeloNF == "55")
                return EmitentePadrao.nfeConfig.tpAmb != 2 ? AmbienteNFe.Producao : AmbienteNFe.Homologacao;
            else if (modeloNF == "65")
                return Config.nfceConfig.tpAmb != 2 ? AmbienteNFe.Producao : AmbienteNFe.Homologacao;
            else
                return AmbienteNFe.Homologacao;
        }

        /// <summary>
        /// Only builds text and runs nothing. Each SQL comment starts with -- and ends at the
        /// newline that AppendLine adds, so every commented-out column below stays inert. Values on
        /// the same line before the -- still count.
        /// </summary>
        private string MontarSQLInserirDocumentoFiscal()
        {
            StringBuilder sqlInsert = new StringBuilder();

            // The three selects below fill @Numero, @tpEmis and @justContingencia in order. Each
            // later step reads what the earlier one left, so reordering them changes the number
            // that is chosen.
            sqlInsert.AppendLine("DECLARE @idDFiscal bigint");
            sqlInsert.AppendLine("DECLARE @Numero int");
            sqlInsert.AppendLine("DECLARE @tpEmis int");
            sqlInsert.AppendLine("DECLARE @justContingencia varchar(256)");
            sqlInsert.AppendLine("DECLARE @cNF int");

            // Next number within the same Tipo, Modelo, series and environment, starting at 1 when
            // no row matches. Serie is cast to int, so stored '001' and '1' both count as series
            // 1. Example: a highest Numero of 41 gives 42.
            sqlInsert.AppendLine("select @Numero = coalesce(max(df.Numero), 0) + 1");
            sqlInsert.AppendLine("from DocumentosFiscais df");
            sqlInsert.AppendLine("where df.tipo = 'N'");
            sqlInsert.AppendLine("and df.Modelo = @modelo");
            sqlInsert.AppendLine("and cast(df.Serie as int) = @serie");
            // Homolog is compared with @tpAmb - 1, so @tpAmb 2 looks at rows with Homolog 1 and
            // @tpAmb 1 at rows with Homolog 0, the same values the insert stores.
            sqlInsert.AppendLine("and df.Homolog = (@tpAmb - 1)");

            // If the candidate falls inside a range for this model and series, it moves to one
            // past that range's NumFinal. Example: candidate 42 inside 40 to 50 becomes 51. With
            // no matching row nothing is assigned and @Numero keeps its value. Unlike the step
            // above, this table is not filtered by environment, and Serie is compared without a
            // cast.
            sqlInsert.AppendLine("select @Numero = (case when NumFinal is not null then NumFinal + 1 else @Numero end)");
            sqlInsert.AppendLine("from NFeInutilizacao");
            sqlInsert.AppendLine("where Modelo = @modelo");
            sqlInsert.AppendLine("and Serie = @serie");
            sqlInsert.AppendLine("and @Numero between NumInicial and NumFinal");
            sqlInsert.AppendLine("order by NumInicial");

            // Raises the number to the configured start for the current environment when that
            // start is higher. Example: @tpAmb 2, candidate 51 and Homologacao_NumInicial 100 give
            // 100, while a start of 30 leaves 51. A @tpAmb other than 1 or 2 leaves the number
            // unchanged.
            sqlInsert.AppendLine("select @Numero =");
            sqlInsert.AppendLine("\tcase");
            sqlInsert.AppendLine("\t\twhen @tpAmb = 2 and Homologacao_NumInicial > @Numero then Homologacao_NumInicial");
            sqlInsert.AppendLine("\t\twhen @tpAmb = 1 and Producao_NumInicial > @Numero then Producao_NumInicial");
            sqlInsert.AppendLine("\telse @Numero end,");
            // Emission type and justification are read in the same statement. The select has no
            // WHERE clause, and with no NFCeConfig row nothing is assigned, so @tpEmis and
            // @justContingencia stay null.
            sqlInsert.AppendLine("\t@tpEmis = tpEmis,");
            sqlInsert.AppendLine("\t@justContingencia = JustCont");
            sqlInsert.AppendLine("from NFCeConfig");

            // The key is the highest idDFiscal rounded down to a multiple of 10000, plus 10000, plus
            // @idEmitente, so every key carries its emitter part. The locks keep concurrent inserts
            // from reading the same maximum until the caller's transaction commits.
            sqlInsert.AppendLine("select @idDFiscal = coalesce(max(idDFiscal) / 10000, 0) * 10000 + 10000 + @idEmitente");
            // Example: with a highest idDFiscal of 1230007 and @idEmitente 7, integer division
            // gives 123, then 1230000 + 10000 + 7 = 1240007. On an empty table the result is 10000
            // + @idEmitente.
            sqlInsert.AppendLine("from DocumentosFiscais with (updlock, holdlock)");

            // Computed only after @Numero is final, because it takes @Numero as input. The same
            // @cNF goes into the cNF column and into the key built further down, so both hold one
            // value.
            sqlInsert.AppendLine("select @cNF = dbo.CriarCNF(@Numero)");

            // The column list and the SELECT list match by position, not by the trailing --
            // labels. Columns commented out here are left to their table defaults. To fill one,
            // uncomment it here and its counterpart at the same place in the SELECT, keeping the
            // commas in step.
            sqlInsert.AppendLine("INSERT INTO DocumentosFiscais(");
            sqlInsert.AppendLine(" idEmitente,");
            sqlInsert.AppendLine(" idDFiscal,");
            sqlInsert.AppendLine(" Tipo,");
            sqlInsert.AppendLine(" Emissao,");
            sqlInsert.AppendLine(" DataSaida,");
            sqlInsert.AppendLine(" HoraSaida,");
            sqlInsert.AppendLine(" --DataEntrada,");
            sqlInsert.AppendLine(" --HoraEntrada,");
            sqlInsert.AppendLine(" --DataCancelamento,");
            sqlInsert.AppendLine(" Numero,");
            sqlInsert.AppendLine(" PesoLiquido,");
            sqlInsert.AppendLine(" PesoBruto,");
            sqlInsert.AppendLine(" idResponsavel,");
            sqlInsert.AppendLine(" idPessoa,");
            sqlInsert.AppendLine(" idEndereco,");
            sqlInsert.AppendLine(" idAtendimento,");
            sqlInsert.AppendLine(" Nome,");
            sqlInsert.AppendLine(" CPFCNPJ,");
            sqlInsert.AppendLine(" IE,");
            sqlInsert.AppendLine(" IsentoIE,");
            sqlInsert.AppendLine(" codSuframa,");
            sqlInsert.AppendLine(" Email,");
            sqlInsert.AppendLine(" Telefone,");
            sqlInsert.AppendLine(" Pais,");
            sqlInsert.AppendLine(" codPais,");
            sqlInsert.AppendLine(" Logradouro,");
            sqlInsert.AppendLine(" NumEndereco,");
            sqlInsert.AppendLine(" Cep,");
            sqlInsert.AppendLine(" Bairro,");
            sqlInsert.AppendLine(" Cidade,");
            sqlInsert.AppendLine(" codCidade,");
            sqlInsert.AppendLine(" UF,");
            sqlInsert.AppendLine(" codUF,");
            sqlInsert.AppendLine(" Complemento,");
            sqlInsert.AppendLine(" --UFEmbarque,");
            sqlInsert.AppendLine(" --LocalEmbarque,");
            sqlInsert.AppendLine(" Modelo,");
            sqlInsert.AppendLine(" Serie,");
            sqlInsert.AppendLine(" Natureza,");
            sqlInsert.AppendLine(" TipoEmissao,");
            sqlInsert.AppendLine(" TipoOperacao,");
            sqlInsert.AppendLine(" FormaPagamento,");
            sqlInsert.AppendLine(" ModFrete,");
            sqlInsert.AppendLine(" InfoAdicionais,");
            sqlInsert.AppendLine(" InfoContribuinte,");
            sqlInsert.AppendLine(" Quantidade,");
            sqlInsert.AppendLine(" Especie,");
            sqlInsert.AppendLine(" Marca,");
            sqlInsert.AppendLine(" Numeracao,");
            sqlInsert.AppendLine(" FaturaNumero,");
            sqlInsert.AppendLine(" FaturaValOriginal,");
            sqlInsert.AppendLine(" FaturaValDesconto,");
            sqlInsert.AppendLine(" FaturaValLiquido,");
            sqlInsert.AppendLine(" ChaveNfe,");
            sqlInsert.AppendLine(" --ProtAutorizacao,");
            sqlInsert.AppendLine(" --ProtCancelamento,");
            sqlInsert.AppendLine(" --Lote,");
            sqlInsert.AppendLine(" --Recibo,");
            sqlInsert.AppendLine(" --ArquivoNFe,");
            sqlInsert.AppendLine(" Finalidade,");
            sqlInsert.AppendLine(" TpNFDebitoCredito,");
            sqlInsert.AppendLine(" Status,");
            sqlInsert.AppendLine(" --COO,");
            sqlInsert.AppendLine(" --GNF,");
            sqlInsert.AppendLine(" --CancAntesSubTotal,");
            sqlInsert.AppendLine(" --OrdemDescAcre,");
            sqlInsert.AppendLine(" --NumSerie,");
            sqlInsert.AppendLine(" --Acrescimo,");
            sqlInsert.AppendLine(" --Desconto,");
            sqlInsert.AppendLine(" --Cadastro,");
            sqlInsert.AppendLine(" --Atualizacao,");
            sqlInsert.AppendLine(" --BaseCalculoICMS,");
            sqlInsert.AppendLine(" --BaseCalculoICMSST,");
            sqlInsert.AppendLine(" --TotalProdutos,");
            sqlInsert.AppendLine(" --TotalServicos,");
            sqlInsert.AppendLine(" --TotalSeguro,");
            sqlInsert.AppendLine(" --TotalII,");
            sqlInsert.AppendLine(" --PIS,");
            sqlInsert.AppendLine(" --OutrasDespesas,");
            sqlInsert.AppendLine(" --TotalICMS,");
            sqlInsert.AppendLine(" --TotalICMSST,");
            sqlInsert.AppendLine(" --TotalFrete,");
            sqlInsert.AppendLine(" --TotalDesconto,");
            sqlInsert.AppendLine(" --TotalIPI,");
            sqlInsert.AppendLine(" --COFINS,");
            sqlInsert.AppendLine(" --TotalNota,");
            sqlInsert.AppendLine(" --BaseCalculoISS,");
            sqlInsert.AppendLine(" --PISServico,");
            sqlInsert.AppendLine(" --TotalISS,");
            sqlInsert.AppendLine(" --COFINSServico,");
            sqlInsert.AppendLine(" --ISSNaoTributICMS,");
            sqlInsert.AppendLine(" --ValorRetidoPIS,");
            sqlInsert.AppendLine(" --PercentRetidoPIS,");
            sqlInsert.AppendLine(" --ValorRetidoCSLL,");
            sqlInsert.AppendLine(" --PercentRetidoCSLL,");
            sqlInsert.AppendLine(" --ValorRetidoIRRF,");
            sqlInsert.AppendLine(" --RetencaoPrevSocial,");
            sqlInsert.AppendLine(" --ValorRetidoCOFINS,");
            sqlInsert.AppendLine(" --PercentRetidoCOFINS,");
            sqlInsert.AppendLine(" --BaseCalculoIRRF,");
            sqlInsert.AppendLine(" --BCRetencaoPrevSocial,");
            sqlInsert.AppendLine(" --idTransportador,");
            sqlInsert.AppendLine(" --idEnderecoTrans,");
            sqlInsert.AppendLine(" --TranspNome,");
            sqlInsert.AppendLine(" --TranspCPFCNPJ,");
            sqlInsert.AppendLine(" --TranspUF,");
            sqlInsert.AppendLine(" --TranspIE,");
            sqlInsert.AppendLine(" --TranspIsentoIE,");
            sqlInsert.AppendLine(" --TranspLogradouro,");
            sqlInsert.AppendLine(" --TranspCidade,");
            sqlInsert.AppendLine(" --TranspCodUF,");
            sqlInsert.AppendLine(" --TranspCodCidade,");
            sqlInsert.AppendLine(" --TranspBaseCalculo,");
            sqlInsert.AppendLine(" --TranspValorServico,");
            sqlInsert.AppendLine(" --TranspAliquota,");
            sqlInsert.AppendLine(" --TranspICMSRetido,");
            sqlInsert.AppendLine(" --TranspRetencaoUF,");
            sqlInsert.AppendLine(" --TranspRetencaoCidade,");
            sqlInsert.AppendLine(" --TranspCFOP,");
            sqlInsert.AppendLine(" --TranspVeiculoPlaca,");
            sqlInsert.AppendLine(" --TranspVeiculoUF,");
            sqlInsert.AppendLine(" --TranspVeiculoRNTC,");
            sqlInsert.AppendLine(" --UFIESubstituto,");
            sqlInsert.AppendLine(" --IESubstituto,");
            sqlInsert.AppendLine(" --Dinheiro,");
            sqlInsert.AppendLine(" --Cartao,");
            sqlInsert.AppendLine(" --Carteira,");
            sqlInsert.AppendLine(" --Cheque,");
            sqlInsert.AppendLine(" --MD5,");
            sqlInsert.AppendLine(" --NaoMovEstoque,");
            sqlInsert.AppendLine(" --Situacao,");
            sqlInsert.AppendLine(" --VTotTrib,");
            sqlInsert.AppendLine(" --DeduzirISS,");
            sqlInsert.AppendLine(" --DestacarISS,");
            sqlInsert.AppendLine(" --Linha1,");
            sqlInsert.AppendLine(" --Linha2,");
            sqlInsert.AppendLine(" --Linha3,");
            sqlInsert.AppendLine(" --Linha4,");
            sqlInsert.AppendLine(" --ISSRegimeEspecial,");
            sqlInsert.AppendLine(" --ISSTotDeducoes,");
            sqlInsert.AppendLine(" --ISSTotOutros,");
            sqlInsert.AppendLine(" --ISSTotDescIncond,");
            sqlInsert.AppendLine(" --ISSTotDescCond,");
            sqlInsert.AppendLine(" --ISSTotRetencoes,");
            sqlInsert.AppendLine(" --ISSDataPrestacao,");
            sqlInsert.AppendLine(" IndicPresenca,");
            sqlInsert.AppendLine(" --JustCancelamento,");
            sqlInsert.AppendLine(" IM,");
            sqlInsert.AppendLine(" --LocalDespacho,");
            sqlInsert.AppendLine(" --vFCPUFDest,");
            sqlInsert.AppendLine(" --vICMSUFDest,");
            sqlInsert.AppendLine(" --vICMSUFRemet,");
            sqlInsert.AppendLine(" IndIEDest,");
            sqlInsert.AppendLine(" idDest,");
            sqlInsert.AppendLine(" Homolog,");
            sqlInsert.AppendLine(" --QRCode,");
            sqlInsert.AppendLine(" --DataAutorizacao,");
            sqlInsert.AppendLine(" dhCont,");
            sqlInsert.AppendLine(" JustContingencia,");
            sqlInsert.AppendLine(" --xImprimeFatura,");
            sqlInsert.AppendLine(" --xMovimentaFinanceiro,");
            sqlInsert.AppendLine(" --vICMSDesonTot,");
            sqlInsert.AppendLine(" --vFCPTot,");
            sqlInsert.AppendLine(" --vFCPSTTot,");
            sqlInsert.AppendLine(" --vFCPSTRetTot,");
            sqlInsert.AppendLine(" --vIPIDevolTot,");
            sqlInsert.AppendLine(" --DescFinanc,");
            sqlInsert.AppendLine(" --ArquivoXMLCanc,");
            sqlInsert.AppendLine(" --ProtAutorizacaoNFSe,");
            sqlInsert.AppendLine(" --ProtCancelamentoNFSe,");
            sqlInsert.AppendLine(" --idNFSe,");
            sqlInsert.AppendLine(" --CodVerificacao,");
            sqlInsert.AppendLine(" --ErroNFSe,");
            sqlInsert.AppendLine(" --cMsg,");
            sqlInsert.AppendLine(" --xMsg,");
            // The list closes on cNF. The commented names after it sit outside the parentheses, so
            // enabling one also means moving the parenthesis and adding a comma after cNF.
            sqlInsert.AppendLine(" cNF)");
            sqlInsert.AppendLine(" --IND_NAT_RET,");
            sqlInsert.AppendLine(" --IND_NAT_REC,");
            sqlInsert.AppendLine(" --IND_DEC,");
            sqlInsert.AppendLine(" --COD_REC,");
            sqlInsert.AppendLine(" --ArqLog,");
            sqlInsert.AppendLine(" --PIX,");
            sqlInsert.AppendLine(" --DigestValue)");
            // INSERT ... SELECT adds one row per attendance row matched by the joins at the end.
            // Values come from parameters, batch variables, literals and the joined tables.
            sqlInsert.AppendLine("Select");
            sqlInsert.AppendLine(" @idEmitente, --idEmitente");
            sqlInsert.AppendLine(" @idDFiscal, --idDFiscal");
            // Must stay 'N', because the numbering query only counts rows with Tipo 'N'. Any other
            // value would leave this row out of future numbering.
            sqlInsert.AppendLine(" 'N', --Tipo");
            sqlInsert.AppendLine(" @Emissao, --Emissao");
            sqlInsert.AppendLine(" @DataSaida, --DataSaida");
            sqlInsert.AppendLine(" @HoraSaida, --HoraSaida");
            sqlInsert.AppendLine(" --,<DataEntrada, date,>");
            sqlInsert.AppendLine(" --,<HoraEntrada, time(7),>");
            sqlInsert.AppendLine(" --,<DataCancelamento, datetime,>");
            // The final @Numero after all three adjustments. It is reused below as FaturaNumero
            // and passed into the key.
            sqlInsert.AppendLine(" @Numero, --Numero");
            sqlInsert.AppendLine(" 0, --PesoLiquido");
            sqlInsert.AppendLine(" 0, --PesoBruto");
            sqlInsert.AppendLine(" @idResponsavel, --idResponsavel");
            sqlInsert.AppendLine(" a.idPessoa, --idPessoa");
            sqlInsert.AppendLine(" a.idEndereco, --idEndereco");
            sqlInsert.AppendLine(" a.idAtendimento, --idAtendimento");
            // The name comes from the address's NomeCF, not from Pessoas. The tax id comes from
            // the @CPFCNPJ parameter rather than the person row.
            sqlInsert.AppendLine(" e.NomeCF, --Nome");
            sqlInsert.AppendLine(" @CPFCNPJ, --CPFCNPJ");
            // Recipient IE is always blank with IsentoIE 1 in this batch, whatever the person's
            // record holds.
            sqlInsert.AppendLine(" '', --IE");
            sqlInsert.AppendLine(" 1, --IsentoIE");
            // A null Suframa becomes an empty string. Email and telephone are copied as they are,
            // nulls included.
            sqlInsert.AppendLine(" coalesce(p.Suframa, ''), --codSuframa");
            sqlInsert.AppendLine(" p.Email, --Email");
            sqlInsert.AppendLine(" p.TelefoneRes, --Telefone");
            sqlInsert.AppendLine(" pa.Descricao, --Pais");
            sqlInsert.AppendLine(" pa.codPais, --codPais");
            sqlInsert.AppendLine(" e.Logradouro, --Logradouro");
            sqlInsert.AppendLine(" e.Numero, --NumEndereco");
            sqlInsert.AppendLine(" e.CEP, --Cep");
            sqlInsert.AppendLine(" e.Bairro, --Bairro");
            sqlInsert.AppendLine(" c.Descricao, --Cidade");
            sqlInsert.AppendLine(" c.codCidade, --codCidade");
            sqlInsert.AppendLine(" c.idEstado, --UF");
            sqlInsert.AppendLine(" es.codEstado, --codUF");
            sqlInsert.AppendLine(" e.Complemento, --Complemento");
            sqlInsert.AppendLine(" --,<UFEmbarque, char(2),>");
            sqlInsert.AppendLine(" --,<LocalEmbarque, varchar(60),>");
            sqlInsert.AppendLine(" @modelo, --Modelo");
            sqlInsert.AppendLine(" @serie, --Serie");
            sqlInsert.AppendLine(" 'VENDA', --Natureza");
            // @tpEmis comes from NFCeConfig for every model, so the stored emission type, the key
            // and the contingency fields all follow that one value.
            sqlInsert.AppendLine(" @tpEmis, --TipoEmissao");
            sqlInsert.AppendLine(" 1, --TipoOperacao");
            sqlInsert.AppendLine(" 0, --FormaPagamento");
            sqlInsert.AppendLine(" 9, --ModFrete");
            sqlInsert.AppendLine(" '', --InfoAdicionais");
            sqlInsert.AppendLine(" @InfoContribuinte, --InfoContribuinte");
            sqlInsert.AppendLine(" 1, --Quantidade");
            sqlInsert.AppendLine(" 'VOLUME(S)', --Especie");
            sqlInsert.AppendLine(" 'VARIADA(S)', --Marca");
            sqlInsert.AppendLine(" '', --Numeracao");
            // The invoice number repeats the document number. The original and net values are both
            // the attendance's TotalP, with a zero discount.
            sqlInsert.AppendLine(" @Numero, --FaturaNumero");
            sqlInsert.AppendLine(" a.TotalP, --FaturaValOriginal");
            sqlInsert.AppendLine(" 0, --FaturaValDesconto");
            sqlInsert.AppendLine(" a.TotalP, --FaturaValLiquido");
            // The key function receives the final @Numero, @cNF and @tpEmis, so it reflects every
            // adjustment made earlier in the batch.
            sqlInsert.AppendLine(" dbo.CriarChaveDFe(@modelo, @serie, @Numero, @cNF, @tpEmis), --ChaveNfe");
            sqlInsert.AppendLine(" --,<ProtAutorizacao, varchar(15),>");
            sqlInsert.AppendLine(" --,<ProtCancelamento, varchar(15),>");
            sqlInsert.AppendLine(" --,<Lote, varchar(9),>");
            sqlInsert.AppendLine(" --,<Recibo, varchar(15),>");
            sqlInsert.AppendLine(" --,<ArquivoNFe, varbinary(max),>");
            sqlInsert.AppendLine(" 1, --Finalidade");
            sqlInsert.AppendLine(" 0, --TpNFDebitoCredito");
            sqlInsert.AppendLine(" 'NF', --Status");
            sqlInsert.AppendLine(" --,<COO, int,>");
            sqlInsert.AppendLine(" --,<GNF, int,>");
            sqlInsert.AppendLine(" --,<CancAntesSubTotal, bit,>");
            sqlInsert.AppendLine(" --,<OrdemDescAcre, char(1),>");
            sqlInsert.AppendLine(" --,<NumSerie, varchar(20),>");
            sqlInsert.AppendLine(" --,<Acrescimo, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<Desconto, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<Cadastro, datetime,>");
            sqlInsert.AppendLine(" --,<Atualizacao, datetime,>");
            sqlInsert.AppendLine(" --,<BaseCalculoICMS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<BaseCalculoICMSST, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalProdutos, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalServicos, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalSeguro, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalII, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<PIS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<OutrasDespesas, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalICMS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalICMSST, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalFrete, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalDesconto, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalIPI, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<COFINS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalNota, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<BaseCalculoISS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<PISServico, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TotalISS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<COFINSServico, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSNaoTributICMS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ValorRetidoPIS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<PercentRetidoPIS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ValorRetidoCSLL, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<PercentRetidoCSLL, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ValorRetidoIRRF, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<RetencaoPrevSocial, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ValorRetidoCOFINS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<PercentRetidoCOFINS, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<BaseCalculoIRRF, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<BCRetencaoPrevSocial, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<idTransportador, bigint,>");
            sqlInsert.AppendLine(" --,<idEnderecoTrans, int,>");
            sqlInsert.AppendLine(" --,<TranspNome, varchar(100),>");
            sqlInsert.AppendLine(" --,<TranspCPFCNPJ, varchar(18),>");
            sqlInsert.AppendLine(" --,<TranspUF, char(2),>");
            sqlInsert.AppendLine(" --,<TranspIE, varchar(18),>");
            sqlInsert.AppendLine(" --,<TranspIsentoIE, bit,>");
            sqlInsert.AppendLine(" --,<TranspLogradouro, varchar(100),>");
            sqlInsert.AppendLine(" --,<TranspCidade, varchar(60),>");
            sqlInsert.AppendLine(" --,<TranspCodUF, int,>");
            sqlInsert.AppendLine(" --,<TranspCodCidade, int,>");
            sqlInsert.AppendLine(" --,<TranspBaseCalculo, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TranspValorServico, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TranspAliquota, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TranspICMSRetido, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<TranspRetencaoUF, char(2),>");
            sqlInsert.AppendLine(" --,<TranspRetencaoCidade, varchar(60),>");
            sqlInsert.AppendLine(" --,<TranspCFOP, smallint,>");
            sqlInsert.AppendLine(" --,<TranspVeiculoPlaca, char(8),>");
            sqlInsert.AppendLine(" --,<TranspVeiculoUF, char(2),>");
            sqlInsert.AppendLine(" --,<TranspVeiculoRNTC, varchar(20),>");
            sqlInsert.AppendLine(" --,<UFIESubstituto, char(2),>");
            sqlInsert.AppendLine(" --,<IESubstituto, varchar(18),>");
            sqlInsert.AppendLine(" --,<Dinheiro, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<Cartao, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<Carteira, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<Cheque, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<MD5, varchar(32),>");
            sqlInsert.AppendLine(" --,<NaoMovEstoque, bit,>");
            sqlInsert.AppendLine(" --,<Situacao, smallint,>");
            sqlInsert.AppendLine(" --,<VTotTrib, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<DeduzirISS, bit,>");
            sqlInsert.AppendLine(" --,<DestacarISS, bit,>");
            sqlInsert.AppendLine(" --,<Linha1, varchar(60),>");
            sqlInsert.AppendLine(" --,<Linha2, varchar(60),>");
            sqlInsert.AppendLine(" --,<Linha3, varchar(60),>");
            sqlInsert.AppendLine(" --,<Linha4, varchar(60),>");
            sqlInsert.AppendLine(" --,<ISSRegimeEspecial, smallint,>");
            sqlInsert.AppendLine(" --,<ISSTotDeducoes, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSTotOutros, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSTotDescIncond, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSTotDescCond, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSTotRetencoes, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ISSDataPrestacao, date,>");
            sqlInsert.AppendLine(" 1, --IndicPresenca");
            sqlInsert.AppendLine(" --,<JustCancelamento, varchar(255),>");
            sqlInsert.AppendLine(" p.IM, --IM");
            sqlInsert.AppendLine(" --,<LocalDespacho, varchar(60),>");
            sqlInsert.AppendLine(" --,<vFCPUFDest, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vICMSUFDest, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vICMSUFRemet, decimal(18,2),>");
            sqlInsert.AppendLine(" 9, --IndIEDest");
            sqlInsert.AppendLine(" 1, --idDest");
            // Same mapping as the numbering filter: @tpAmb 1 stores 0 and @tpAmb 2 stores 1, so
            // the next insert in the same environment counts this row.
            sqlInsert.AppendLine(" @tpAmb - 1, --Homolog");
            sqlInsert.AppendLine(" --,<QRCode, varchar(600),>");
            sqlInsert.AppendLine(" --,<DataAutorizacao, datetime,>");
            // When @tpEmis is 9, the row records the server's current time and the justification
            // read from NFCeConfig. For any other value, or null, both columns stay null.
            sqlInsert.AppendLine(" case when @tpEmis = 9 then GETDATE() else null end, --dhCont");
            sqlInsert.AppendLine(" case when @tpEmis = 9 then @justContingencia else null end, --JustContingencia");
            sqlInsert.AppendLine(" --,<xImprimeFatura, bit,>");
            sqlInsert.AppendLine(" --,<xMovimentaFinanceiro, bit,>");
            sqlInsert.AppendLine(" --,<vICMSDesonTot, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vFCPTot, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vFCPSTTot, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vFCPSTRetTot, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<vIPIDevolTot, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<DescFinanc, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<ArquivoXMLCanc, varbinary(max),>");
            sqlInsert.AppendLine(" --,<ProtAutorizacaoNFSe, varchar(100),>");
            sqlInsert.AppendLine(" --,<ProtCancelamentoNFSe, varchar(100),>");
            sqlInsert.AppendLine(" --,<idNFSe, varchar(100),>");
            sqlInsert.AppendLine(" --,<CodVerificacao, varchar(20),>");
            sqlInsert.AppendLine(" --,<ErroNFSe, varchar(500),>");
            sqlInsert.AppendLine(" --,<cMsg, smallint,>");
            sqlInsert.AppendLine(" --,<xMsg, varchar(200),>");
            // Last value, with no trailing comma, matching cNF as the last column in the list.
            sqlInsert.AppendLine(" @cNF --cNF");
            sqlInsert.AppendLine(" --,<IND_NAT_RET, char(2),>");
            sqlInsert.AppendLine(" --,<IND_NAT_REC, char(1),>");
            sqlInsert.AppendLine(" --,<IND_DEC, char(1),>");
            sqlInsert.AppendLine(" --,<COD_REC, varchar(4),>");
            sqlInsert.AppendLine(" --,<ArqLog, varbinary(max),>");
            sqlInsert.AppendLine(" --,<PIX, decimal(18,2),>");
            sqlInsert.AppendLine(" --,<DigestValue, varchar(200),>");

            // These are inner joins, so a row is inserted only when the attendance exists and its
            // person, address (matched on both person and address id), city, state and country all
            // have rows.
            sqlInsert.AppendLine("FROM Atendimentos a");
            sqlInsert.AppendLine("JOIN Pessoas p on p.idPessoa = a.idPessoa");
            sqlInsert.AppendLine("JOIN Enderecos e on e.idPessoa = a.idPessoa and e.idEndereco = a.idEndereco");
            sqlInsert.AppendLine("JOIN Cidades c on c.idCidade = e.idCidade");
            sqlInsert.AppendLine("JOIN Estados es on es.idEstado = c.idEstado");
            sqlInsert.AppendLine("JOIN Paises pa on pa.idPais = e.idPais");
            sqlInsert.AppendLine("WHERE a.idAtendimento = @idAtendimento");
            // The assignments and the insert produce no result sets, so this is the batch's only
            // result set, carrying the computed key. It runs whether or not the insert added a
            // row.
            sqlInsert.AppendLine("SELECT @idDFiscal");

            // Returns the batch as one string, built fresh on each call.
            return sqlInsert.ToString();
        }
    }
}
