/*
 * Defines the fixed code sets used by the fiscal-document code as enums nested in one container
 * class, so callers write names such as Enums.Status.novo. Every member pairs an explicit integer
 * value with a Display attribute whose Description holds readable Portuguese text, so the number
 * and the label can be read separately. Many sets skip numbers or start above zero, and the few
 * members that also carry JsonIgnore are each the zero, or default, value of their enum. Nothing
 * here runs logic, so changing a number changes what any code that stores, compares or serializes
 * these values sees.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace TelriNia.Geral.Classes
{
    /// <summary>
    /// Only a holder for the nested enums; it has no fields or behaviour, and each enum is reached
    /// through its name, e.g. Enums.TipoArquivo.PDF.
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// An instance gives nothing extra, since the nested enums are types and need no object.
        /// </summary>
        public Enums() { }

        /// <summary>
        /// Codes run 0, 1, 15, 33 up to 88 with gaps, so the integer cannot serve as an index or a
        /// count; Enum.GetValues lists the real members. Casting an unlisted number such as 2 still
        /// compiles and yields a value with no name and no Description.
        /// </summary>
        public enum CodigoDistrito
        {
            /// <summary>
            /// Zero is what an unassigned field of this type holds, and it is the only member here
            /// that also carries JsonIgnore.
            /// </summary>
            [Display(Description = "NÃO INFORMADO")]
            [JsonIgnore]
            NaoInformado = 0,
            [Display(Description = "MUNICIPIO PORTO VELHO - SEDE")]
            MunicipioPortoVelhoSede = 1,
            [Display(Description = "CALAMA")]
            Calama = 15,
            [Display(Description = "DEMARCAÇÃO")]
            Demarcacao = 33,
            [Display(Description = "UNIÃO BANDEIRANTE")]
            UniaoBandeirante = 40,
            [Display(Description = "EXTREMA")]
            Extrema = 43,
            [Display(Description = "VISTA ALEGRE DO ABUNÃ")]
            VistaAlegreDoAbuna = 44,
            [Display(Description = "NAZARE")]
            Nazare = 48,
            [Display(Description = "NOVA CALIFORNIA")]
            NovaCalifornia = 50,
            [Display(Description = "FORTALEZA DO ABUNÃ")]
            FortalezaDoAbuna = 51,
            [Display(Description = "SÃO PAULO")]
            SaoPaulo = 55,
            [Display(Description = "ABUNA")]
            Abuna = 56,
            [Display(Description = "MUTUM PARANA")]
            MutumParana = 59,
            [Display(Description = "SAO CARLOS")]
            SaoCarlos = 61,
            [Display(Description = "JACI PARANA")]
            JaciParana = 62,
            [Display(Description = "NOVA MUTUM")]
            NovaMutum = 66,
            [Display(Description = "RIO PARDO")]
            RioPardo = 84,
            [Display(Description = "NOVA MUTUM PARANA")]
            NovaMutumParana = 88
        }
        /// <summary>
        /// Members run 0 to 10 in step and then jump to 15, so 11 to 14 have no member. Zero is
        /// TributadaIntegralmente, so a field never set reads as fully taxed.
        /// </summary>
        public enum CodigoSituacaoTributariaIPM20
        {
            /// <summary>
            /// Each description ends with a short tag in parentheses; the tag is text only and has
            /// no part in the numeric value.
            /// </summary>
            [Display(Description = "Tributada Integralmente (TI)")]
            TributadaIntegralmente = 0,
            [Display(Description = "Tributada Integralmente com ISSRF (TIRF)")]
            TributadaIntegralmenteIssrf = 1,
            [Display(Description = "Tributada Integralmente e sujeita à Substituição Tributária (TIST)")]
            TributadaIntegralmenteSt = 2,
            [Display(Description = "Tributada com redução da base de cálculo (TRBC)")]
            ReducaoBaseCalculo = 3,
            [Display(Description = "Tributada com redução da base de cálculo com ISSRF (TRBCRF)")]
            ReducaoBaseCalculoIssrf = 4,
            [Display(Description = "Tributada com redução da base de cálculo e sujeita à Substituição Tributária (TRBCST)")]
            ReducaoBaseCalculoSt = 5,
            [Display(Description = "Isenta (ISE)")]
            Isenta = 6,
            [Display(Description = "Imune (IMU)")]
            Imune = 7,
            [Display(Description = "Não Tributada - ISS regime Fixo (NTIFix)")]
            NaoTributadaIssFixo = 8,
            [Display(Description = "Não Tributada - ISS regime Estimativa (NTIEs)")]
            NaoTributadaEstimativa = 9,
            [Display(Description = "Não Tributada - ISS Construção Civil recolhido antecipadamente (NTICc)")]
            NaoTributadaConstrucaoCivil = 10,
            /// <summary>
            /// The 15 is explicit: a member added after NaoTributadaConstrucaoCivil without its own
            /// value would get 11, one past 10, not 16.
            /// </summary>
            [Display(Description = "Não Tributada - Ato Cooperado (NTAC)")]
            NaoTributadaAtoCooperado = 15
        }
        /// <summary>
        /// No member is zero, so default(CodigoSubstituicao) is 0, which Enum.IsDefined rejects and
        /// ToString prints as "0"; an unset field reads as an unnamed value, not as Outros.
        /// </summary>
        public enum CodigoSubstituicao
        {
            [Display(Description = "Desenquadramento de NFS-e do Simples Nacional")]
            DesenquadramentoNFSeDoSimplesNacional = 1,
            [Display(Description = "Enquadramento de NFS-e no Simples Nacional")]
            EnquadramentoNFSeNoSimplesNacional = 2,
            [Display(Description = "Inclusão Retroativa de Imunidade/Isenção para NFS-e")]
            InclusaoRetroativaImunidadeIsencaoParaNFSe = 3,
            [Display(Description = "Exclusão Retroativa de Imunidade/Isenção para NFS-e")]
            ExclusaoRetroativaImunidadeIsencaoParaNFSe = 4,
            [Display(Description = "Rejeição de NFS-e pelo tomador ou pelo intermediário se responsável pelo recolhimento do tributo")]
            RejeicaoNFSePeloTomador = 5,
            /// <summary>
            /// Outros sits at 9, leaving 6 to 8 unnamed.
            /// </summary>
            [Display(Description = "Outros")]
            Outros = 9
        }
        /// <summary>
        /// Starts at 1 like the enum above, so an unset field again holds 0 with no member behind
        /// it.
        /// </summary>
        public enum ExigibilidadeISS
        {
            [Display(Description = "Exigível")]
            Exigivel = 1,
            [Display(Description = "Não Incidência")]
            NaoIncidencia = 2,
            [Display(Description = "Isenção")]
            Isencao = 3,
            [Display(Description = "Exportação")]
            Exportacao = 4,
            [Display(Description = "Imunidade")]
            Imunidade = 5,
            [Display(Description = "Suspenso por Ação Judicial")]
            SuspensoAcaoJudicial = 6,
            [Display(Description = "Suspenso por Ação Administrativa")]
            SuspensoAcaoAdministrativa = 7
        }
        /// <summary>
        /// Only one member, at 0, so every unset field of this type already equals Normal and any
        /// other number is unnamed.
        /// </summary>
        public enum FinalidadeEmissaoNFSe
        {
            [Display(Description = "Normal")]
            Normal = 0
        }
        /// <summary>
        /// Two members, 1 and 2, with no zero; the choice only tags whether a deduction is meant as
        /// a percentage or an amount, and nothing here applies it.
        /// </summary>
        public enum FormaDeducao
        {
            [Display(Description = "Percentual")]
            Percentual = 1,
            [Display(Description = "Valor")]
            Valor = 2
        }
        /// <summary>
        /// Zero states that the recipient is the taker named on the NFS-e, so an unset field makes
        /// that statement.
        /// </summary>
        public enum IndicadorDestinatario
        {
            [Display(Description = "O destinatário é o próprio tomador/adquirente identificado na NFS-e")]
            DestinatarioEhTomador = 0,
            [Display(Description = "O destinatário não é o próprio adquirente (pode ser outra pessoa ou estabelecimento)")]
            DestinatarioNaoEhTomador = 1
        }
        /// <summary>
        /// Descriptions use the progressive form, e.g. "Emitindo" for EmitirNota, so they read as
        /// labels of an operation in progress rather than as copies of the member names. Nenhum at
        /// 0 is the default.
        /// </summary>
        public enum Metodo
        {
            [Display(Description = "Nenhum")]
            Nenhum = 0,
            [Display(Description = "Emitindo")]
            EmitirNota = 1,
            [Display(Description = "Enviando Lote")]
            EnviarLote = 2,
            [Display(Description = "Consultando Nota")]
            ConsultarNota = 3,
            [Display(Description = "Consultando Lote")]
            ConsultarLote = 4,
            [Display(Description = "Solicitando Cancelamento de Nota")]
            SolicitarCancelamento = 5,
            [Display(Description = "Consultando a Solicitação de Cancelamento de Nota")]
            ConsultarCancelamento = 6,
            [Display(Description = "Obtendo Arquivo XML ou PDF")]
            ObterArquivo = 7,
            [Display(Description = "Sincronizando NFS-e com ACBr API")]
            Sincronizar = 8
        }
        /// <summary>
        /// Values 1, 2 and 9; as in CodigoSubstituicao, Outros sits at 9 and nothing is named 0.
        /// </summary>
        public enum MotivoCancelamentoNFse
        {
            [Display(Description = "Erro na Emissão")]
            ErroNaEmissao = 1,
            [Display(Description = "Serviço não Prestado")]
            ServicoNaoPrestado = 2,
            [Display(Description = "Outros")]
            Outros = 9
        }
        /// <summary>
        /// Zero is a real choice here, "not given on the source note", so an unset field cannot be
        /// told apart from that choice.
        /// </summary>
        public enum NaoNIF
        {
            [Display(Description = "Não informado na nota de origem")]
            NaoInformadoNaNotaDeOrigem = 0,
            [Display(Description = "Dispensado do NIF")]
            DispensadoDoNif = 1,
            [Display(Description = "Não exigência do NIF")]
            NaoExigenciaDoNif = 2
        }
        /// <summary>
        /// Runs 1 to 6 with no zero member, so the default value is unnamed.
        /// </summary>
        public enum NaturezaTributacao
        {
            [Display(Description = "Simples Nacional")]
            SimplesNacional = 1,
            [Display(Description = "Fixo")]
            Fixo = 2,
            [Display(Description = "Depósito em Juízo")]
            DepositoEmJuizo = 3,
            [Display(Description = "Exigibilidade suspensa por decisão judicial")]
            ExigibilidadeSuspensaDecisaoJudicial = 4,
            [Display(Description = "Exigibilidade suspensa por procedimento administrativo")]
            ExigibilidadeSuspensaProcedimentoAdministrativo = 5,
            [Display(Description = "Isenção parcial")]
            IsencaoParcial = 6
        }
        /// <summary>
        /// Member names are lower case: ToString gives "padrao" or "nacional", while the
        /// Description holds "Padrão" with accent and capital, so the two strings differ.
        /// </summary>
        public enum Provedor
        {
            [Display(Description = "Padrão")]
            padrao = 0,
            [Display(Description = "Nacional")]
            nacional = 1
        }
        /// <summary>
        /// Zero is an explicit "do not report the regime" choice, so leaving the field unset
        /// selects it.
        /// </summary>
        public enum RegimeApuracaoTributaria
        {
            [Display(Description = "(Não informar regime de apuração dos tributos)")]
            NaoInformar = 0,
            [Display(Description = "Regime de apuração dos tributos federais e municipal pelo SN")]
            RegimeApuracaoTributosFederaisMunicipalPeloSN = 1,
            [Display(Description = "Regime de apuração dos tributos federais pelo SN e ISSQN por fora do SN conforme respectiva legislação municipal do tributo")]
            RegimeApuracaoTributosFederaisPeloSNeISSQNporForaDoSN = 2,
            [Display(Description = "Regime de apuração dos tributos federais e municipal por fora do SN conforme respectivas legilações federal e municipal de cada tributo")]
            RegimeApuracaoTributosFederaisMunicipalPorForaDoSN = 3
        }
        /// <summary>
        /// Shares names with RegimeTributarioEspecial but not numbers: LucroPresumido is 3 here and
        /// 8 there, LucroReal 4 here and 7 there, and only MEI is 5 in both. A cast between the two
        /// maps by value, not name, so RegimeTributario.LucroReal cast to RegimeTributarioEspecial
        /// gives Cooperativa (4).
        /// </summary>
        public enum RegimeTributario
        {
            [Display(Description = "Nenhum")]
            Nenhum = 0,
            [Display(Description = "Simples Nacional")]
            SimplesNacional = 1,
            [Display(Description = "Simples Nacional - Excesso")]
            SimplesNacionalExcesso = 2,
            [Display(Description = "Regime Normal - Lucro Presumido")]
            LucroPresumido = 3,
            [Display(Description = "Normal - Lucro Real")]
            LucroReal = 4,
            [Display(Description = "MEI (Microempreendedor individual)")]
            MEI = 5
        }
        /// <summary>
        /// Runs 0 to 11 without gaps, with zero meaning no special regime.
        /// </summary>
        public enum RegimeTributarioEspecial
        {
            [Display(Description = "Sem Regime Tributário Especial")]
            SemRegimeTributarioEspecial = 0,
            [Display(Description = "Micro Empresa Municipal")]
            MicroEmpresaMunicipal = 1,
            [Display(Description = "Estimativa")]
            Estimativa = 2,
            [Display(Description = "Sociedade de Profissionais")]
            SociedadeDeProfissionais = 3,
            [Display(Description = "Cooperativa")]
            Cooperativa = 4,
            [Display(Description = "Microempresário Individual - MEI")]
            MEI = 5,
            [Display(Description = "Microempresa ou Pequeno Porte - ME EPP")]
            MicroempresaOuEPP = 6,
            [Display(Description = "Lucro Real")]
            LucroReal = 7,
            [Display(Description = "Lucro Presumido")]
            LucroPresumido = 8,
            [Display(Description = "Tributação Normal")]
            TributacaoNormal = 9,
            [Display(Description = "Simples nacional com excesso do sublimite")]
            SimplesNacionalComExcessoDoSublimite = 10,
            [Display(Description = "Empresa de Responsabilidade Limitada")]
            EmpresaDeResponsabilidadeLimitada = 11
        }
        /// <summary>
        /// Prestador is 0 and so the default; its description says the field is not generated, and
        /// it carries JsonIgnore. The numbers differ from TipoEmitente, where Prestador is 1 and
        /// Tomador 2, so casting one into the other shifts the meaning.
        /// </summary>
        public enum ResponsavelRetencao
        {
            [Display(Description = "Prestador (Não Gera o Campo)")]
            [JsonIgnore]
            Prestador = 0,
            [Display(Description = "Tomador")]
            Tomador = 1,
            [Display(Description = "Intermediário")]
            Intermediario = 2
        }
        /// <summary>
        /// Member names are lower case and equal their description text, so ToString and the
        /// Description give the same string, e.g. fila_envio. Feminine and masculine forms are
        /// separate values (autorizada 1, autorizado 2, cancelada 3, cancelado 4), so a test for
        /// one form misses the other. No member is 0.
        /// </summary>
        public enum Status
        {
            [Display(Description = "autorizada")]
            autorizada = 1,
            [Display(Description = "autorizado")]
            autorizado = 2,
            [Display(Description = "cancelada")]
            cancelada = 3,
            [Display(Description = "cancelado")]
            cancelado = 4,
            [Display(Description = "concluido")]
            concluido = 5,
            [Display(Description = "denegado")]
            denegado = 6,
            [Display(Description = "encerrado")]
            encerrado = 7,
            [Display(Description = "erro")]
            erro = 8,
            [Display(Description = "fila_consulta")]
            fila_consulta = 9,
            [Display(Description = "fila_envio")]
            fila_envio = 10,
            [Display(Description = "negada")]
            negada = 11,
            [Display(Description = "novo")]
            novo = 12,
            [Display(Description = "pendente")]
            pendente = 13,
            [Display(Description = "processado")]
            processado = 14,
            [Display(Description = "processando")]
            processando = 15,
            [Display(Description = "rejeitado")]
            rejeitado = 16,
            [Display(Description = "substituida")]
            substituida = 17
        }
        /// <summary>
        /// PDF is 0, so an unset field means PDF; the descriptions are the lower-case extensions
        /// "pdf" and "xml".
        /// </summary>
        public enum TipoArquivo
        {
            [Display(Description = "pdf")]
            PDF = 0,
            [Display(Description = "xml")]
            XML = 1
        }
        /// <summary>
        /// Runs 0 to 20 with no gaps and Bairro as default. Chacara, Fazenda and Sitio also exist
        /// in TipoLogradouro under other numbers (2, 7, 15 here against 3, 9, 13 there), so the two
        /// types cannot be cast into each other.
        /// </summary>
        public enum TipoBairro
        {
            [Display(Description = "Bairro")]
            Bairro = 0,
            [Display(Description = "Bosque")]
            Bosque = 1,
            [Display(Description = "Chácara")]
            Chacara = 2,
            [Display(Description = "Conjunto")]
            Conjunto = 3,
            [Display(Description = "Desmembramento")]
            Desmembramento = 4,
            [Display(Description = "Distrito")]
            Distrito = 5,
            [Display(Description = "Favela")]
            Favela = 6,
            [Display(Description = "Fazenda")]
            Fazenda = 7,
            [Display(Description = "Gleba")]
            Gleba = 8,
            [Display(Description = "Horto")]
            Horto = 9,
            [Display(Description = "Jardim")]
            Jardim = 10,
            [Display(Description = "Loteamento")]
            Loteamento = 11,
            [Display(Description = "Núcleo")]
            Nucleo = 12,
            [Display(Description = "Parque")]
            Parque = 13,
            [Display(Description = "Residencial")]
            Residencial = 14,
            [Display(Description = "Sítio")]
            Sitio = 15,
            [Display(Description = "Tropical")]
            Tropical = 16,
            [Display(Description = "Vila")]
            Vila = 17,
            [Display(Description = "Zona")]
            Zona = 18,
            [Display(Description = "Centro")]
            Centro = 19,
            [Display(Description = "Setor")]
            Setor = 20
        }
        /// <summary>
        /// Values 1, 2, 3 and 9 with no zero. TipoDFe also names NFSe and NFe, but as 0 and 55, so
        /// the two enums do not match by number.
        /// </summary>
        public enum TipoChave
        {
            [Display(Description = "NFS-e")]
            NFSe = 1,
            [Display(Description = "NF-e")]
            NFe = 2,
            [Display(Description = "CT-e")]
            CTe = 3,
            [Display(Description = "Outro")]
            Outro = 9
        }
        /// <summary>
        /// Values are 0, 55 and 65, far apart, so the number cannot serve as an array index or a
        /// count of members.
        /// </summary>
        public enum TipoDFe
        {
            [Display(Description = "NFSe")]
            NFSe = 0,
            [Display(Description = "NFe")]
            NFe = 55,
            [Display(Description = "NFCe")]
            NFCe = 65
        }
        /// <summary>
        /// Zero means no deductions, 1 to 8 follow in step, and OutrasDeducoes jumps to 99.
        /// </summary>
        public enum TipoDeducao
        {
            [Display(Description = "Sem Deduções")]
            SemDeducoes = 0,
            [Display(Description = "Materiais")]
            Materiais = 1,
            [Display(Description = "Subempreitada de Mão de Obra")]
            SubempreitadaMaoDeObra = 2,
            [Display(Description = "Serviços")]
            Servicos = 3,
            [Display(Description = "Produção Externa")]
            ProducaoExterna = 4,
            [Display(Description = "Alimentação e Bebidas")]
            AlimentacaoEBebidas = 5,
            [Display(Description = "Reembolso de Despesas")]
            ReembolsoDespesas = 6,
            [Display(Description = "Repasse Consorciado")]
            RepasseConsorciado = 7,
            [Display(Description = "Repasse Plano de Saúde")]
            RepassePlanoSaude = 8,
            [Display(Description = "Outras Deduções")]
            OutrasDeducoes = 99
        }
        /// <summary>
        /// Runs 1 to 3 with no zero, so an unset field holds an unnamed value.
        /// </summary>
        public enum TipoEmitente
        {
            [Display(Description = "Prestador")]
            Prestador = 1,
            [Display(Description = "Tomador")]
            Tomador = 2,
            [Display(Description = "Intermediário")]
            Intermediario = 3
        }
        /// <summary>
        /// NaoDefinido at 0 is the default and carries JsonIgnore, like the zero members of
        /// CodigoDistrito, ResponsavelRetencao, TipoOperacao and TipoPagamento.
        /// </summary>
        public enum TipoEnteGovernamental
        {
            [Display(Description = "Não Definido")]
            [JsonIgnore]
            NaoDefinido = 0,
            [Display(Description = "União")]
            Uniao = 1,
            [Display(Description = "Estado")]
            Estado = 2,
            [Display(Description = "Distrito Federal")]
            DistritoFederal = 3,
            [Display(Description = "Município")]
            Municipio = 4
        }
        /// <summary>
        /// Runs 0 to 15 in step with Rua as the default.
        /// </summary>
        public enum TipoLogradouro
        {
            [Display(Description = "Rua")]
            Rua = 0,
            [Display(Description = "Alameda")]
            Alameda = 1,
            [Display(Description = "Avenida")]
            Avenida = 2,
            [Display(Description = "Chácara")]
            Chacara = 3,
            [Display(Description = "Colônia")]
            Colonia = 4,
            [Display(Description = "Condomínio")]
            Condominio = 5,
            [Display(Description = "Eqnp")]
            Eqnp = 6,
            [Display(Description = "Estância")]
            Estancia = 7,
            [Display(Description = "Estrada")]
            Estrada = 8,
            [Display(Description = "Fazenda")]
            Fazenda = 9,
            [Display(Description = "Praça")]
            Praca = 10,
            [Display(Description = "Prolongamento")]
            Prolongamento = 11,
            [Display(Description = "Rodovia")]
            Rodovia = 12,
            [Display(Description = "Sítio")]
            Sitio = 13,
            [Display(Description = "Travessa")]
            Travessa = 14,
            [Display(Description = "Vicinal")]
            Vicinal = 15
        }
        /// <summary>
        /// NaoDefinido at 0 carries JsonIgnore; the five real choices are 1 to 5.
        /// </summary>
        public enum TipoOperacao
        {
            [Display(Description = "Não Definido")]
            [JsonIgnore]
            NaoDefinido = 0,
            [Display(Description = "Fornecimento com pagamento posterior")]
            FornecimentoPagamentoPosterior = 1,
            [Display(Description = "Recebimento do pagamento com fornecimento já realizado")]
            RecebimentoPagamentoFornecimentoRealizado = 2,
            [Display(Description = "Fornecimento com pagamento já realizado")]
            FornecimentoPagamentoRealizado = 3,
            [Display(Description = "Recebimento do pagamento com fornecimento posterior")]
            RecebimentoPagamentoFornecimentoPosterior = 4,
            [Display(Description = "Fornecimento e recebimento do pagamento concomitantes")]
            FornecimentoRecebimentoConcomitantes = 5
        }
        /// <summary>
        /// Values 1 to 4, then 99 for all other refunds, with no zero.
        /// </summary>
        public enum TipoOperacaoReembolso
        {
            [Display(Description = "Repasse de remuneração por intermediação de imóveis a demais corretores envolvidos na operação.")]
            RepasseRemuneracaoImoveis = 1,
            [Display(Description = "Repasse de valores a fornecedor relativo a fornecimento intermediado por agência de turismo.")]
            RepasseFornecedorAgenciaTurismo = 2,
            [Display(Description = "Reembolso ou ressarcimento recebido por agência de propaganda e publicidade por valores pagos relativos a serviços de produção externa por conta e ordem de terceiro.")]
            ReembolsoProducaoExterna = 3,
            [Display(Description = "Reembolso ou ressarcimento recebido por agência de propaganda e publicidade por valores pagos relativos a serviços de mídia por conta e ordem de terceiro.")]
            ReembolsoMidia = 4,
            [Display(Description = "Outros reembolsos ou ressarcimentos recebidos por valores pagos relativos a operações por conta e ordem de terceiro.")]
            OutrosReembolsos = 99
        }
        /// <summary>
        /// Same layout as TipoOperacao: a zero with JsonIgnore and choices 1 to 5. A_Vista keeps
        /// its underscore in ToString output.
        /// </summary>
        public enum TipoPagamento
        {
            [Display(Description = "Não Definido")]
            [JsonIgnore]
            NaoDefinido = 0,
            [Display(Description = "À vista")]
            A_Vista = 1,
            [Display(Description = "Apresentação")]
            Apresentacao = 2,
            [Display(Description = "Prazo")]
            Prazo = 3,
            [Display(Description = "Débito")]
            Debito = 4,
            [Display(Description = "Crédito")]
            Credito = 5
        }
        /// <summary>
        /// Runs 0 to 8 in step; NaoDefinido at 0 carries no JsonIgnore, unlike the zero members of
        /// TipoOperacao and TipoPagamento.
        /// </summary>
        public enum TipoTributacaoServico
        {
            [Display(Description = "Não definido")]
            NaoDefinido = 0,
            [Display(Description = "Isento de ISS")]
            IsentoIss = 1,
            [Display(Description = "Imune")]
            Imune = 2,
            [Display(Description = "Não Incidência no Município")]
            NaoIncidenciaMunicipio = 3,
            [Display(Description = "Não Tributável")]
            NaoTributavel = 4,
            [Display(Description = "Retido")]
            Retido = 5,
            [Display(Description = "Tributável Dentro do Município")]
            TributavelDentroMunicipio = 6,
            [Display(Description = "Tributável Fora do Município")]
            TributavelForaMunicipio = 7,
            [Display(Description = "Tributável Dentro do Município pelo tomador")]
            TributavelDentroMunicipioTomador = 8,
        }
    }
}
