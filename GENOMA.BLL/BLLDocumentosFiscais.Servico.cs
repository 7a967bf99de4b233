/*
 * Passes fiscal-document queries and edits to the authorized CPF/CNPJ list straight to ObjDFiscal.
 * It also turns a fiscal document and its items into the Servico model used for a service invoice.
 * Servico walks the items once: it sums the money fields and keeps the per-item codes and rates of
 * the last item. It then builds the nested ISS, value, deduction and withholding objects from
 * those totals and from the withheld amounts stored on the document itself. The issuer CNPJ, city
 * code and city name are read from Modelos.Util.EmitentePadrao when Servico runs.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Nfse;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BLL.Base.Classes.BusinessBase<Modelos.DocumentosFiscais, DAL.DALDocumentosFiscais>
    {
        #region Métodos

        /// <summary>
        /// Returns per-attendance rows, while DocFiscaisMesmoAtendimento below returns full
        /// document models; pendentes is passed through unchanged in both.
        /// </summary>
        public List<DFiscaisPorAtendimento> DocFiscaisAtend(long idAtendimento, bool pendentes)
        {
            return ObjDFiscal.DocFiscaisAtend(idAtendimento, pendentes);
        }
        public List<DocumentosFiscais> DocFiscaisMesmoAtendimento(long idAtendimento, bool pendentes)
        {
            return ObjDFiscal.DocFiscaisMesmoAtendimento(idAtendimento, pendentes);
        }
        /// <summary>
        /// The CPF/CNPJ goes to the DAL exactly as given, with no formatting or validation at this
        /// level.
        /// </summary>
        public void IncluirNFeCNPJAutorizado(long idDFiscal, string CPFCNPJ)
        {
            ObjDFiscal.IncluirNFeCNPJAutorizado(idDFiscal, CPFCNPJ);
        }
        public void ExcluirNFeCNPJAutorizado(long idDFiscal, string CPFCNPJ)
        {
            ObjDFiscal.ExcluirNFeCNPJAutorizado(idDFiscal, CPFCNPJ);
        }
        /// <summary>
        /// This overload passes only the document id, without a CPF/CNPJ.
        /// </summary>
        public void ExcluirNFeCNPJAutorizado(long idDFiscal)
        {
            ObjDFiscal.ExcluirNFeCNPJAutorizado(idDFiscal);
        }
        public List<string> ExibirNFeCNPJAutorizado(long idDFiscal)
        {
            return ObjDFiscal.ExibirNFeCNPJAutorizado(idDFiscal);
        }
        public long ClonarDocFiscal(Int64 idDFiscal, AmbienteNFe ambiente, string modelo) => ObjDFiscal.ClonarDocFiscal(idDFiscal, ambiente, modelo);
        public DataTable RelatDFiscalImportAtend(DateTime dataIni, DateTime dataFim)
        {
            return ObjDFiscal.RelatDFiscalImportAtend(dataIni, dataFim);
        }
        public List<BuscaNota> BuscarNotas(int Numero, string Chave)
        {
            // Returns null without querying only when both filters are absent: a number of zero or
            // below, and a null or empty key. If either filter is present, both are passed on
            // unchanged.
            if (Numero <= 0 && string.IsNullOrEmpty(Chave)) return null;
            else return ObjDFiscal.BuscarNotas(Numero, Chave);
        }

        /// <summary>
        /// Static, so it needs no instance and reads only df and EmitentePadrao. A null df.Itens
        /// counts as no items and leaves the defaults in place: code "0000", CNAE "000000", tax
        /// type 0, exigibility 1 and all totals zero.
        /// </summary>
        public static Servico Servico(Modelos.DocumentosFiscais df)
        {
            try
            {
                // The amounts in this group are summed over all items. The rates are overwritten
                // by each item, so the last item's rate is the one that counts.
                decimal deducoes = 0, //Total geral das deducoes
            PisVal = 0,//Total geral de PIS
            PisAliq = 0,
            CofinsVal = 0,//Total geral de COFINS
            CofinsAliq = 0,
            descCondicionado = 0,
            descIncondicionado = 0,
            iss_aliq = 0,
            totalServico = 0,
            totalBaseCalculo = 0,
            totalRetido = 0;

                string listaServico = "0000",
                    cnae = "000000";

                decimal totalOutrasRetencoes = 0;
                string informacoes = string.Empty;

                int idTribISS = 0;

                Int64 idDoc = 0;
                string numProcessoSuspensao = string.Empty;
                short exigibSuspencao = 1;



                string codTribISS = string.Empty;
                // Codes, rates, process number and document id are overwritten on each pass, so
                // with several items the last one decides them. Only the amounts and the
                // description text build up across items.
                foreach (DocumentosFiscaisItens item in df.Itens ?? Enumerable.Empty<DocumentosFiscaisItens>())
                {
                    // Maps the item's ISS situation text to the number sent in iss.tipoTributacao:
                    // "RETIDA" gives 5, "ISENTA" gives 1, and any other text, null included, gives
                    // 6.
                    switch (item.SITTRIBISS)
                    {
                        case "RETIDA":
                            idTribISS = 5;
                            break;
                        case "ISENTA":
                            idTribISS = 1;
                            break;
                        default:
                            idTribISS = 6;
                            break;
                    }
                    idDoc = item.idDFiscal;
                    iss_aliq = item.ALIQT_ISS;
                    deducoes += item.ISSValDeducoes;
                    PisVal += item.PIS;
                    PisAliq = item.PISAliquota_P;
                    CofinsVal += item.COFINS;
                    CofinsAliq = item.COFINSAliquota_P;
                    // Pads the service-list number to four digits and puts a dot after the second
                    // digit: 705 becomes "0705" and then "07.05", and 1401 becomes "14.01".
                    listaServico = item.ListaServico.ToString("D4").Substring(0, 2) + "." + item.ListaServico.ToString("D4").Substring(2, 2);
                    codTribISS = item.ISSCodServico;
                    cnae = item.cnaeServico;
                    descCondicionado += item.ISSDescCondic;
                    descIncondicionado += item.ISSDescIncondic;
                    totalServico += item.ValorTotal;
                    numProcessoSuspensao = item.ISSNumProcesso;
                    // An exigibility of zero or below falls back to 1, the same value used when
                    // there are no items.
                    exigibSuspencao = item.ISSExigibilidade <= 0 ? short.Parse("1") : item.ISSExigibilidade;
                    totalRetido += item.ISSValRetencao;
                    totalBaseCalculo += item.BCISS;
                    totalOutrasRetencoes += item.ISSOutrasRetencoes;
                    // Items with an empty description add nothing to the discrimination text.
                    // Every other item adds one line with accents removed, holding its
                    // description, its additional info and its total with two decimals in the
                    // current culture, e.g. "Consulta Retorno => (150,00)" followed by a newline
                    // under pt-BR.
                    if (item.Descricao.Length > 0)
                    {
                        informacoes += Auxiliar.Converter.toSemAcento(string.Format("{0} {1} => ({2:N2})\n", item.Descricao, item.InfoAdicional, item.ValorTotal));

                    }

                }
                Servico serv = new Servico()
                {
                    codigo = listaServico,
                    idIntegracao = Auxiliar.Converter.toNumeros(Modelos.Util.EmitentePadrao.CNPJ) + "I" + idDoc,
                    discriminacao = informacoes,
                    codigoTributacao = codTribISS,
                    cnae = cnae,
                    codigoCidadeIncidencia = Modelos.Util.EmitentePadrao.CodCidade.ToString(),
                    descricaoCidadeIncidencia = Modelos.Util.EmitentePadrao.Cidade,
                    iss = new Iss()
                    {
                        tipoTributacao = idTribISS,
                        exigibilidade = exigibSuspencao,
                        retido = df.DeduzirISS,
                        aliquota = iss_aliq,
                        valor = Math.Round(totalBaseCalculo * iss_aliq / 100, 2, MidpointRounding.AwayFromZero),
                        valorRetido = totalRetido,
                        processoSuspensao = numProcessoSuspensao
                    },
                    obra = new Obra()
                    {
                        art = "",
                        codigo = "",
                    },
                    evento = new Evento()
                    {
                        codigo = "",
                        descricao = ""
                    },
                    valor = new Modelos.Nfse.Valor()
                    {
                        Servico = totalServico,
                        BaseCalculo = totalBaseCalculo,
                        Deducoes = deducoes,
                        DescontoCondicionado = descCondicionado,
                        DescontoIncondicionado = descIncondicionado,
                        Liquido = totalServico - descCondicionado - descIncondicionado - totalRetido - totalOutrasRetencoes
                            - df.ValorRetidoPIS - df.ValorRetidoCOFINS - df.ValorRetidoCSLL - df.RetencaoPrevSocial - df.ValorRetidoIRRF
                    },
                    deducao = new Deducao()
                    {
                        tipo = (deducoes > 0 ? 99 : 0),
                        descricao = (deducoes > 0 ? "Outras Deduções" : "Sem Deduções"),
                    },
                    retencao = new Retencao()
                    {
                        pis = new Pis()
                        {
                            aliquota = 0,
                            valor = df.ValorRetidoPIS
                        },
                        cofins = new Cofins()
                        {
                            aliquota = 0,
                            valor = df.ValorRetidoCOFINS,
                        },
                        csll = new Csll()
                        {
                            aliquota = 0,
                            valor = df.ValorRetidoCSLL,
                        },
                        inss = new Inss()
                        {
                            aliquota = 0,
                            valor = df.RetencaoPrevSocial,
                        },
                        irrf = new Irrf()
                        {
                            aliquota = 0,
                            valor = df.ValorRetidoIRRF,
                        },
                        outrasRetencoes = totalOutrasRetencoes
                    },
                    informacoesLegais = string.Empty
                };
                return serv;
            }
            catch (Exception ex)
            {
                // Throws a plain Exception that carries only the original message, so callers
                // cannot catch by the original exception type and the inner stack trace is not
                // attached.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses a fresh DALDocumentosFiscais rather than ObjDFiscal and returns the Guid that the
        /// DAL call gives back for the document.
        /// </summary>
        public Guid AlterarIdAPIGuid(Int64 idDFiscal)
        {
            DALDocumentosFiscais dal = new DALDocumentosFiscais();
            return dal.AlterarIdAPIGuid(idDFiscal);
        }
        #endregion

        /// <summary>Numerações inutilizadas que atendem ao filtro.</summary>
        public DataTable RelatInutilizadas(string filtro) => ObjDFiscal.RelatInutilizadas(filtro);
    }
}
