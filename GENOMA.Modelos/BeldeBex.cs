/*
 * Converts a stored fiscal document plus the global issuer settings in Util into a DFeServico
 * service-invoice request. The constructor keeps the document, and PlugNFSe builds the request
 * from it. The issuer block comes from Util.EmitentePadrao and Util.Config, the customer block
 * from the document, the single service entry from ObterServico and the tax regime from
 * ObterRegime. Two private text properties decide whether the description uses an explicit
 * discrimination or the joined item descriptions. The remaining public properties are plain
 * identifier, protocol and timestamp fields, and SolicitouCancelamento is derived from the
 * cancellation protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;
using BeldeBex.NFSe.Classes;

namespace GENOMA.Modelos {
    /// <summary>
    /// Maps a stored fiscal document into the service-invoice request; every mapping member reads
    /// the document given to the constructor.
    /// </summary>
    public class BeldeBex {

        /// <summary>
        /// May be null; PlugNFSe checks it, but ObterServico and the description properties
        /// dereference it directly.
        /// </summary>
        private DocumentosFiscais DF { get; set; }

        /// <summary>
        /// Omitting the document is allowed and makes PlugNFSe return null; no other check is made
        /// here, so a document without items only fails later inside ObterServico.
        /// </summary>
        public BeldeBex(DocumentosFiscais docFiscal = null) {
            this.DF = docFiscal;
        }

        #region CAMPOS

        /// <summary>
        /// Plain field that the constructor does not fill; the request's idIntegracao is taken from
        /// DF.idDFiscal, not from this property.
        /// </summary>
        public long IdDFiscal { get; set; }

        /// <summary>
        /// ID do documento fiscal no WebService do Plug Notas
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// ProtCancelamento is the only input of SolicitouCancelamento; neither protocol is read by
        /// the mapping code below.
        /// </summary>
        public string ProtCancelamento { get; set; }
        public string ProtLote { get; set; }

        /// <summary>
        /// Timestamps that the mapping never reads or writes; until assigned they hold
        /// default(DateTime).
        /// </summary>
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// A non-blank cancellation protocol alone marks the note as having a cancellation
        /// requested.
        /// </summary>
        public bool SolicitouCancelamento => !String.IsNullOrWhiteSpace(ProtCancelamento);

        /// <summary>
        /// Joins each item's full description with "; ", so items "A" and "B" give "A; B".
        /// </summary>
        string DescServicos => String.Join("; ", DF.Itens.Select(x => x.DescFull).ToList());

        /// <summary>
        /// Same choice as the ComInfoContrib variant but never appends contributor info;
        /// ObterServico uses it only when the customer's IBGE city code is 5002704.
        /// </summary>
        string DiscriminacaoServicos_SemInfoContrib => DF.TemDiscServico ? DF.DiscriminacaoServico : DescServicos;
        /// <summary>
        /// An explicit service discrimination wins; otherwise the item list gets "|" plus the
        /// contributor info appended, but only when TemInfoCont is false.
        /// </summary>
        string DiscriminacaoServicos_ComInfoContrib => DF.TemDiscServico ? DF.DiscriminacaoServico : DescServicos + (!DF.TemInfoCont ? "|" + DF.InfoContribuinte : String.Empty);
        #endregion

        /// <summary>
        /// Builds a single service entry from the first item only; other items count only in the
        /// Max and Sum aggregates.
        /// </summary>
        private List<Servico> ObterServico() {
            // The returned list always holds exactly one Servico, and its codigo comes from the
            // TabelaLC116 row whose Codigo matches the first item's ListaServico.
            var listaServico = new List<Servico>();

            // First() throws when the document has no items or the first item's code is absent
            // from TabelaLC116.
            var listaNfse115 = Util.TabelaLC116.Where(x => x.Codigo == DF.Itens.First().ListaServico).Select(x => x).First();

            // Quantity 1 with unitario equal to the document total makes the entry's unit price
            // the whole invoice value. An NCM of 1234 is sent as "000001234" and an NCM of 0 as
            // null. The ISS rate is the highest item rate. DeduzirISS both flags ISS as withheld
            // and adds the deduction block. Each retention rate is value over base times 100,
            // rounded to two places: PIS 6.50 on base 1000 gives 0.65. A zero base skips the
            // division and sends 0, and INSS uses its own base. Own PIS/COFINS calculation appears
            // only when the document's PIS plus COFINS is positive, using fixed CST "01", the
            // highest item rates and the summed item values.
            listaServico.Add(new Servico {
                codigo = listaNfse115.CodListaServico_SemFormatacao,
                discriminacao = DF.codCidade.CodigoIBGE == 5002704 /* Dourados-MS */ ? DiscriminacaoServicos_SemInfoContrib : DiscriminacaoServicos_ComInfoContrib,
                codigoTributacao = !String.IsNullOrEmpty(DF.Itens.First().ISSCodServico) ? DF.Itens.First().ISSCodServico : null,
                cnae = DF.Itens.First().cnaeServico,
                codigoNbs = DF.Itens.First().NCM == 0 ? null : DF.Itens.First().NCM.ToString("D9"),
                codigoCidadeIncidencia = DF.Itens.First().ISSCodCidadeIncid.ToString(),
                unidade = DF.Itens.First().UnidComercial,
                quantidade = 1,
                iss = new Iss {
                    tipoTributacao = (global::BeldeBex.Geral.Enumeradores.Enums.TipoTributacaoServico)DF.Itens.First().TipoTributacaoISS,
                    exigibilidade = (global::BeldeBex.Geral.Enumeradores.Enums.ExigibilidadeISS)(int)DF.Itens.First().ISSExigibilidade,
                    retido = DF.DeduzirISS,
                    aliquota = DF.Itens.Max(x => x.ALIQT_ISS)
                },
                valor = new Valor {
                    servico = DF.TotalServicos,
                    unitario = DF.TotalServicos
                },
                deducao = !DF.DeduzirISS ? null : new Deducao {
                    forma = global::BeldeBex.Geral.Enumeradores.Enums.FormaDeducao.Percentual,
                    tipo = global::BeldeBex.Geral.Enumeradores.Enums.TipoDeducao.OutrasDeducoes,
                    valorTotalReferencia = DF.BaseCalculoISS,
                    percentualDeduzir = DF.AliquotaISS,
                    valorDeduzir = DF.TotalISS,
                    razaoSocialReferencia = DF.destinatario.Nome,
                    cpfCnpjReferencia = DF.CPFCNPJ_SemFormatacao
                },
                retencao = !DF.TemRetencao ? null : new Retencao {
                    pis = new AliquotaValor {
                        aliquota = DF.BaseCalculoISS > 0 ? Math.Round(DF.ValorRetidoPIS / DF.BaseCalculoISS * 100, 2) : 0,
                        valor = DF.ValorRetidoPIS
                    },
                    cofins = new AliquotaValor {
                        aliquota = DF.BaseCalculoISS > 0 ? Math.Round(DF.ValorRetidoCOFINS / DF.BaseCalculoISS * 100, 2) : 0,
                        valor = DF.ValorRetidoCOFINS
                    },
                    csll = new AliquotaValor {
                        aliquota = DF.BaseCalculoISS > 0 ? Math.Round(DF.ValorRetidoCSLL / DF.BaseCalculoISS * 100, 2) : 0,
                        valor = DF.ValorRetidoCSLL
                    },
                    inss = new AliquotaValor {
                        aliquota = DF.BCRetencaoPrevSocial > 0 ? Math.Round(DF.RetencaoPrevSocial / DF.BCRetencaoPrevSocial * 100, 2) : 0,
                        valor = DF.RetencaoPrevSocial
                    },
                    irrf = new AliquotaValor {
                        aliquota = DF.BaseCalculoISS > 0 ? Math.Round(DF.ValorRetidoIRRF / DF.BaseCalculoISS * 100, 2) : 0,
                        valor = DF.ValorRetidoIRRF
                    }
                },
                apuracaoPropria = DF.PIS + DF.COFINS <= 0 ? null : new ApuracaoPropria {
                    cstPisCofins = "01",
                    baseCalculoPisCofins = DF.BaseCalculoISS,
                    pis = new AliquotaValor {
                        aliquota = DF.Itens.Max(x => x.PISAliquota_P),
                        valor = DF.Itens.Sum(x => x.PIS)
                    },
                    cofins = new AliquotaValor {
                        aliquota = DF.Itens.Max(x => x.COFINSAliquota_P),
                        valor = DF.Itens.Sum(x => x.COFINS)
                    }
                },
                tributavel = true
            });

            // PlugNFSe assigns this list directly to the request's servico field.
            return listaServico;
        }


        /// <summary>
        /// Returns null when no document was supplied; each read builds a fresh request object.
        /// </summary>
        public global::BeldeBex.NFSe.Classes.DFeServico PlugNFSe {
            get {
                // Only the document is guarded; Util.EmitentePadrao and Util.Config are read
                // without any null check.
                if(this.DF == null)
                    return null;

                // versaoEsquema becomes "RTC007" only when retained PIS, COFINS and CSLL add up to
                // more than zero. regimeApuracaoTributaria is sent only for values above zero.
                // informacoesComplementares is null when the contributor info is blank. The
                // top-level descricao always uses the ComInfoContrib text, even when the service
                // entry uses the other variant.
                var nf = new global::BeldeBex.NFSe.Classes.DFeServico() {
                    // idIntegracao is the document's own idDFiscal as a decimal string, not the
                    // IdDFiscal property of this class.
                    DataEmissao = DF.Emissao,
                    idIntegracao = DF.idDFiscal.ToString(),
                    descricao = DiscriminacaoServicos_ComInfoContrib,
                    prestador = new Prestador {
                        cpfCnpj = Util.EmitentePadrao.CNPJ_SemFormatacao,
                        endereco = new global::BeldeBex.Geral.Classes.Endereco {
                            // Every issuer address field is read from the default issuer, with the
                            // city sent as its IBGE code in text form alongside the city name.
                            bairro = Util.EmitentePadrao.Bairro,
                            cep = Util.EmitentePadrao.CEP,
                            codigoCidade = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString(),
                            estado = Util.EmitentePadrao.idEstado,
                            logradouro = Util.EmitentePadrao.Logradouro,
                            numero = Util.EmitentePadrao.Numero,
                            complemento = Util.EmitentePadrao.Complemento,
                            descricaoCidade = Util.EmitentePadrao.Cidade
                        },
                        email = Util.EmitentePadrao.Email,
                        incentivadorCultural = Util.Config.nfseConfig.IncentivoCultural,
                        incentivoFiscal = Util.Config.nfseConfig.IncentivoFiscal,
                        inscricaoEstadual = Util.EmitentePadrao.IE_SemFormatacao,
                        inscricaoMunicipal = Util.EmitentePadrao.InscMunicipal,
                        nomeFantasia = Util.EmitentePadrao.NomeFantasia,
                        razaoSocial = Util.EmitentePadrao.RazaoSocial,
                        regimeTributario = this.ObterRegime,
                        regimeTributarioEspecial = (global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributarioEspecial)Util.EmitentePadrao.RegimeTributarioEspecial,
                        simplesNacional = Util.EmitentePadrao.Simples,
                        telefone = Util.EmitentePadrao.Fone_SomenteNumeros.Length < 3 ? null : new global::BeldeBex.Geral.Classes.Telefone {
                            // The first two digits are the area code and the rest the number, e.g.
                            // "6733334444" gives ddd "67" and numero "33334444"; under three
                            // digits no phone is sent.
                            ddd = Util.EmitentePadrao.Fone_SomenteNumeros.Substring(0, 2),
                            numero = Util.EmitentePadrao.Fone_SomenteNumeros.Substring(2, Util.EmitentePadrao.Fone_SomenteNumeros.Length - 2)
                        }
                    },
                    tomador = new Tomador {
                        cpfCnpj = DF.CPFCNPJ_SemFormatacao,
                        razaoSocial = DF.Nome,
                        endereco = new global::BeldeBex.Geral.Classes.Endereco {
                            // Customer address comes from the document, but the street and
                            // district types are fixed to Rua and Bairro whatever the stored
                            // address says. The IBGE code read here is the same one that selects
                            // the discrimination text in ObterServico.
                            descricaoCidade = DF.Cidade,
                            cep = DF.Cep,
                            tipoLogradouro = global::BeldeBex.Geral.Enumeradores.Enums.TipoLogradouro.Rua,
                            logradouro = DF.Logradouro,
                            tipoBairro = global::BeldeBex.Geral.Enumeradores.Enums.TipoBairro.Bairro,
                            codigoCidade = DF.codCidade.CodigoIBGE.ToString(),
                            complemento = DF.Complemento,
                            estado = DF.UF,
                            numero = DF.NumEndereco,
                            bairro = DF.Bairro
                        },
                        email = DF.Email,
                        inscricaoEstadual = DF.IE_SemFormatacao,
                        inscricaoMunicipal = DF.IM,
                        orgaoPublico = DF.destinatario.OrgaoPublico,
                        telefone = DF.Telefone_SomenteNumeros.Length < 3 ? null : new global::BeldeBex.Geral.Classes.Telefone {
                            // Same split as the issuer phone: two-digit area code, remainder as
                            // number, omitted when shorter than three digits.
                            ddd = DF.Telefone_SomenteNumeros.Substring(0, 2),
                            numero = DF.Telefone_SomenteNumeros.Substring(2, DF.Telefone_SomenteNumeros.Length - 2)
                        }
                    },
                    versaoEsquema = DF.ValorRetidoPIS + DF.ValorRetidoCOFINS + DF.ValorRetidoCSLL > 0 ? "RTC007" : null,
                    servico = this.ObterServico(),
                    regimeApuracaoTributaria = Util.EmitentePadrao.RegimeTributarioApuracao <= 0 ? null : (global::BeldeBex.Geral.Enumeradores.Enums.RegimeApuracaoTributaria?)Util.EmitentePadrao.RegimeTributarioApuracao,
                    informacoesComplementares = !String.IsNullOrWhiteSpace(DF.InfoContribuinte) ? DF.InfoContribuinte : null
                };

                // A new DFeServico is returned on every read, so changes to the document between
                // reads show up in the next request.
                return nf;
            }
        }

        /// <summary>
        /// MEI maps to RegimeNormal, not a Simples value; any regime not listed becomes
        /// NaoInformado.
        /// </summary>
        private global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario ObterRegime {
            get {
                // SimplesNacional maps to SimplesNacional and the gross-revenue sublimit excess
                // maps to SimplesNacionalExcesso. Both RegimeNormal and MEI map to LucroPresumido,
                // and every other value maps to Nenhum.
                return Util.EmitentePadrao.RegimeTributario == Enums.RegimeTributarioPessoaJuridica.SimplesNacional ? global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario.SimplesNacional :
                       Util.EmitentePadrao.RegimeTributario == Enums.RegimeTributarioPessoaJuridica.SimplesNacionalExcessoSublimiteReceitaBruta ? global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario.SimplesNacionalExcesso :
                       Util.EmitentePadrao.RegimeTributario == Enums.RegimeTributarioPessoaJuridica.RegimeNormal ? global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario.LucroPresumido :
                       Util.EmitentePadrao.RegimeTributario == Enums.RegimeTributarioPessoaJuridica.SimplesNacionalMicroempreendedorIndividualMEI ? global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario.LucroPresumido :
                       global::BeldeBex.Geral.Enumeradores.Enums.RegimeTributario.Nenhum;
            }
        }
    }
}
