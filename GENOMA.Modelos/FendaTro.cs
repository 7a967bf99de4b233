/*
 * Builds a service-invoice request object from one stored fiscal document, combined with global
 * settings and default issuer data read from Util. The document is passed only through the
 * constructor and kept in DF. Each read of ACBrApiNFSe walks DF, its recipient and its items, and
 * builds a new nested request tree. The two private description properties feed the service
 * description text. ProtCancelamento is the only other stored value the class reads, and it drives
 * SolicitouCancelamento.
 */
using System;
using System.Linq;
using FendaTro.NFSe.Classes;

namespace GENOMA.Modelos
{
   /// <summary>
   /// Maps one stored fiscal document to a service invoice request for the invoicing API.
   /// </summary>
   public class FendaTro
    {
        /// <summary>
        /// The argument is optional, so an instance built without one has a null DF, and
        /// ACBrApiNFSe then returns null instead of a request.
        /// </summary>
        public FendaTro(DocumentosFiscais docFiscal = null)
        {
            this.DF = docFiscal;
        }
        /// <summary>
        /// Only the constructor assigns DF. Every mapping expression in ACBrApiNFSe dereferences it
        /// after the null check.
        /// </summary>
        private DocumentosFiscais DF { get; set; }
        /// <summary>
        /// This value is stored separately; the request takes its idDFiscal from DF.idDFiscal, not
        /// from this property.
        /// </summary>
        public long IdDFiscal { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Any non-blank text here makes SolicitouCancelamento true, while null, empty or
        /// whitespace-only text counts as no cancellation.
        /// </summary>
        public string ProtCancelamento { get; set; }
        public string ProtLote { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

        #region [PROPRIEDADES]
        /// <summary>
        /// Propriedade que indica se é cancelamento ou não.
        /// </summary>
        public bool SolicitouCancelamento => !string.IsNullOrWhiteSpace(this.ProtCancelamento);

        /// <summary>
        /// Item descriptions keep the order of Itens, and no separator follows the last one, so a
        /// single item yields its DescFull unchanged and an empty list yields an empty string.
        /// </summary>
        private string DescServicos => string.Join("; ", this.DF.Itens.Select(x => x.DescFull).ToList());
        /// <summary>
        /// An explicit service description replaces everything; otherwise item descriptions are
        /// joined with "; " and taxpayer info is appended after "||", e.g. "A; B||note".
        /// </summary>
        private string DiscriminacaoServicos_ComInfoContrib => this.DF.TemDiscServico ? this.DF.DiscriminacaoServico : this.DescServicos + (this.DF.TemInfoCont ? "||" + this.DF.InfoContribuinte : string.Empty);
        #endregion

        /// <summary>
        /// Nothing is cached, so each access rebuilds the whole request from the current DF,
        /// Util.Config and Util.EmitentePadrao. Changing any of them between reads changes the next
        /// result.
        /// </summary>
        public global::FendaTro.NFSe.Classes.NFSe ACBrApiNFSe
        {
            get
            {
                // Without a stored fiscal document there is nothing to map, so the request is
                // null.
                if (this.DF is null)
                {
                    return null;
                }

                var nfse = new global::FendaTro.NFSe.Classes.NFSe
                {
                    // Referencia is the text form of idAPI. The Ambiente value that follows tests
                    // Homologacao == true, so a null nfseConfig or a false flag both give
                    // "producao".
                    idDFiscal = this.DF.idDFiscal,
                    Referencia = this.DF.idAPI.ToString(),
                    Provedor = Util.Config.NFSeNacional ? global::FendaTro.Geral.Enumeradores.Enums.Provedor.sefinnacional.ToString() : global::FendaTro.Geral.Enumeradores.Enums.Provedor.ginfes.ToString(),
                    Ambiente = Util.Config.nfseConfig?.Homologacao == true ? "homologacao" : "producao",
                    InfDPS = new global::FendaTro.NFSe.Classes.InfDPS
                    {
                        // TpAmb uses the same test as Ambiente, so the two always agree. DCompet
                        // is the emission date written as eight digits, year then month then day.
                        // The provider's RegTrib is left null when the issuer's special tax regime
                        // holds its default value.
                        TpAmb = (int)(Util.Config.nfseConfig?.Homologacao == true ? global::FendaTro.Geral.Enumeradores.Enums.TipoAmbiente.taHomologacao : global::FendaTro.Geral.Enumeradores.Enums.TipoAmbiente.taProducao),
                        DhEmi = this.DF.Emissao, DCompet = this.DF.Emissao.ToString("yyyyMMdd"),
                        Prest = new global::FendaTro.NFSe.Classes.Prest { CNPJ = Util.EmitentePadrao.CNPJ_SemFormatacao, RegTrib = Util.EmitentePadrao.RegimeTributarioEspecial == default ? null : new global::FendaTro.NFSe.Classes.RegTrib { RegEspTrib = (int)Util.EmitentePadrao.RegimeTributarioEspecial } },
                        Toma = new global::FendaTro.NFSe.Classes.Toma
                        {
                            // CNPJ or CPF is filled according to the recipient's flags, and both
                            // stay null if neither flag is set. A blank IM or IE is sent as null
                            // rather than empty text. Nome is trimmed, so a null name throws here.
                            OrgaoPublico = this.DF.destinatario.OrgaoPublico,
                            CNPJ = this.DF.destinatario.PessoaJuridica ? this.DF.CPFCNPJ_SemFormatacao : null,
                            CPF = this.DF.destinatario.PessoaFisica ? this.DF.CPFCNPJ_SemFormatacao : null,
                            IM = !string.IsNullOrWhiteSpace(this.DF.destinatario.IM) ? this.DF.destinatario.IM : null,
                            IE = !string.IsNullOrWhiteSpace(this.DF.IE_SemFormatacao) ? this.DF.IE_SemFormatacao : null,
                            XNome = this.DF.destinatario.Nome.Trim(),
                            End = new global::FendaTro.NFSe.Classes.Endereco
                            {
                                // The city code is the number from codIBGE converted to text.
                                // TpLgr is always "RUA", whatever the street in Logradouro is.
                                EndNac = new global::FendaTro.NFSe.Classes.EnderecoNacional { CMun = this.DF.codIBGE.ToString(), CEP = this.DF.Cep },
                                XLgr = this.DF.Logradouro,
                                TpLgr = "RUA",
                                Nro = this.DF.NumEndereco,
                                XCpl = this.DF.Complemento,
                                XBairro = this.DF.Bairro,
                            },
                            Fone = this.DF.Telefone_SomenteNumeros,
                            Email = this.DF.Email
                        },
                        Serv = new global::FendaTro.NFSe.Classes.Serv
                        {
                            // The place of service is the issuer's city, not the recipient's, and
                            // the same code is used for CLocIncid later. CTribMun is null when the
                            // first item has no ISS code. CNBS left-pads a nonzero NCM to nine
                            // digits, for example 1234 becomes "000001234", and a zero NCM is sent
                            // as null.
                            LocPrest = new global::FendaTro.NFSe.Classes.LocPrest { CLocPrestacao = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString() },
                            CServ = new global::FendaTro.NFSe.Classes.CServ 
                            { 
                            // Only the first item's service-list code is used for the whole
                            // request; if the list has no item matching it, the inner First()
                            // throws, and an empty Itens list throws before that.
                            CTribNac = Util.TabelaLC116.Where(x => x.Codigo == this.DF.Itens.First().ListaServico).First().CodListaServico_SemFormatacao,
                                CTribMun = !string.IsNullOrEmpty(this.DF.Itens.First().ISSCodServico) ? this.DF.Itens.First().ISSCodServico : null,
                                CNAE = this.DF.Itens.First().cnaeServico,
                                XDescServ = this.DiscriminacaoServicos_ComInfoContrib,
                                CNBS = this.DF.Itens.First().NCM != 0 ? this.DF.Itens.First().NCM.ToString("D9") : null,
                                CSitTrib = this.DF.Itens.First().SITTRIBISS
                            },
                            InfoCompl = new global::FendaTro.NFSe.Classes.InfoCompl
                            {
                                // When there is no explicit service description, the taxpayer note
                                // is both appended to XDescServ and repeated here, so the same
                                // text can appear twice in the request.
                                XInfComp = this.DF.TemInfoCont ? this.DF.InfoContribuinte : null
                            }
                        },
                        Valores = new global::FendaTro.NFSe.Classes.Valores
                        {
                            // The service value and the ISS calculation base both come from
                            // TotalServicos, so no deduction lowers the base.
                            VServPrest = new global::FendaTro.NFSe.Classes.VServPrest { VServ = this.DF.TotalServicos },
                            Trib = new global::FendaTro.NFSe.Classes.Trib
                            {
                                TribMun = new global::FendaTro.NFSe.Classes.TribMun
                                {
                                    // The ISS taxation mode is fixed for every request, and
                                    // DeduzirISS alone decides whether ISS is marked as withheld.
                                    // VISSQN is rounded to two places with the default
                                    // midpoint-to-even rule, so 10.125 becomes 10.12.
                                    TribISSQN = (int)global::FendaTro.Geral.Enumeradores.Enums.TributacaoISSQN.tribISSQNNoMunFG,
                                    TpRetISSQN = this.DF.DeduzirISS ? (int)global::FendaTro.Geral.Enumeradores.Enums.TipoRetencaoISS.retISSQNRetido : (int)global::FendaTro.Geral.Enumeradores.Enums.TipoRetencaoISS.retISSQNNaoRetido,
                                    PAliq = this.DF.AliquotaISS,
                                    CLocIncid = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString(),
                                    VBC = this.DF.TotalServicos,
                                    VISSQN = Math.Round(this.DF.TotalISS, 2)
                                },
                                TribFed = this.DF.TemRetencao ? new global::FendaTro.NFSe.Classes.TribFed
                                {
                                    // The PIS/COFINS group is built only when the two withheld
                                    // amounts add up to more than zero, and it is always marked as
                                    // withheld.
                                    Piscofins = (this.DF.ValorRetidoPIS + this.DF.ValorRetidoCOFINS) > 0 ? new global::FendaTro.NFSe.Classes.Piscofins
                                    {
                                        // The CST code is fixed, and the base is the full
                                        // TotalServicos. Rates pass through as stored, while the
                                        // amounts are rounded to two places. The later CP, IRRF
                                        // and CSLL fields are each null unless their stored value
                                        // is above zero. The whole federal group is null when
                                        // TemRetencao is false.
                                        CST = "01",
                                        VBCPisCofins = this.DF.TotalServicos,
                                        PAliqPis = this.DF.PercentRetidoPIS,
                                        PAliqCofins = this.DF.PercentRetidoCOFINS,
                                        VPis = Math.Round(this.DF.ValorRetidoPIS, 2),
                                        VCofins = Math.Round(this.DF.ValorRetidoCOFINS, 2),
                                        TpRetPisCofins = (int)global::FendaTro.Geral.Enumeradores.Enums.TipoRetencaoPisCofins.tpRetPisCofinsRetido,
                                    } : null,
                                    VRetCP = this.DF.RetencaoPrevSocial > 0 ? this.DF.RetencaoPrevSocial : (decimal?)null,
                                    VRetIRRF = this.DF.ValorRetidoIRRF > 0 ? this.DF.ValorRetidoIRRF : (decimal?)null,
                                    VRetCSLL = this.DF.ValorRetidoCSLL > 0 ? this.DF.ValorRetidoCSLL : (decimal?)null
                                } : null,
                                TotTrib = new global::FendaTro.NFSe.Classes.TotTrib
                                {
                                    // The state estimate is always zero, and the municipal
                                    // estimate repeats the rounded TotalISS, so it matches VISSQN.
                                    VTotTrib = new global::FendaTro.NFSe.Classes.VTotTrib
                                    {
                                        // The federal tax estimate sums the items' values before
                                        // rounding once, so per-item rounding differences do not
                                        // add up.
                                        VTotTribFed = Math.Round(this.DF.Itens.Sum(x => x.vTotTrib), 2),
                                        VTotTribEst = 0,
                                        VTotTribMun = Math.Round(this.DF.TotalISS, 2)
                                    } 
                                }
                            }
                        },
                        IBSCBS = this.DF.Itens.First().ReformaTributaria != null ? new global::FendaTro.NFSe.Classes.IBSCBS
                        {
                            // This IBS/CBS block exists only when the first item carries
                            // ReformaTributaria data, and no other item is consulted. The purpose,
                            // final-consumer and destination indicators are always zero, and the
                            // operation code is the same fixed text on every request.
                            FinNFSe = 0,
                            IndFinal = 0,
                            CIndOp = "050101",
                            IndDest = 0,
                            Valores = new global::FendaTro.NFSe.Classes.ValoresIBSCBS
                            {
                                Trib = new global::FendaTro.NFSe.Classes.TribIBSCBS
                                {
                                    GIBSCBS = new global::FendaTro.NFSe.Classes.GIBSCBS
                                    {
                                        // The numeric CST and classification codes are left-padded
                                        // to fixed widths, e.g. CST 0 becomes "000" and
                                        // classification 1 becomes "000001".
                                        CST = this.DF.Itens.First().ReformaTributaria.cClassTrib.CST.CST.ToString("D3"),
                                        CClassTrib = this.DF.Itens.First().ReformaTributaria.cClassTrib.cClassTrib.ToString("D6"),
                                        GTribRegular = this.DF.Itens.First().ReformaTributaria.cClassTrib.ind_gTribRegular ? new global::FendaTro.NFSe.Classes.GTribRegular
                                        {
                                            // When ind_gTribRegular is set, the regular-taxation
                                            // group repeats exactly the CST and classification of
                                            // the main group; otherwise GTribRegular is null.
                                            CSTReg = this.DF.Itens.First().ReformaTributaria.cClassTrib.CST.CST.ToString("D3"),
                                            CClassTribReg = this.DF.Itens.First().ReformaTributaria.cClassTrib.cClassTrib.ToString("D6")
                                        } : null
                                    }
                                }
                            }
                        } : null
                    }
                };

                // The caller receives a newly built object on every read, so changes it makes to
                // the result never affect this instance or DF.
                return nfse;
            }
        }
    }
}
