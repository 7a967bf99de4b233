/*
 * Groups the fixed code sets used for NFS-e and related fiscal documents as enums nested inside
 * one Enums class, so callers bring them in with using static and write the enum names directly.
 * Every member has an explicit numeric value and a Display Description holding a readable
 * Portuguese label. The number, not the position, identifies a member, and many sets skip values.
 * Several sets give 0 to a not-informed member marked JsonIgnore while others start at 1. Since
 * default(T) is always 0, it names a member only in some sets.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace BeldeBex.Geral.Enumeradores
{
    public class Enums
    {
        /// <summary>
        /// District codes with sparse values (1, 15, 33 … 88). An integer such as 2 cast to this
        /// type is accepted by C# but names no member, and Enum.IsDefined returns false for it.
        /// </summary>
        public enum CodigoDistrito
        {
            /// <summary>
            /// Zero placeholder, so default(CodigoDistrito) lands here when no district is set.
            /// </summary>
            [Display(Description = "NÃO INFORMADO"), JsonIgnore()]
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
            NovaMutumParana = 88,
        }
        /// <summary>
        /// Tax situation codes for the IPM20 layout. Values run 0 to 10 and then jump to 15, so 11
        /// to 14 are undefined. Here 0 is a real situation, fully taxed, so an unset field reads as
        /// fully taxed rather than as not informed.
        /// </summary>
        public enum CodigoSituacaoTributariaIPM20
        {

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

            [Display(Description = "Não Tributada - Ato Cooperado (NTAC)")]
            NaoTributadaAtoCooperado = 15
        }

        /// <summary>
        /// Replacement reasons numbered 1 to 5, plus 9 for other; with no 0 member, an unset field
        /// holds a value matching none of them.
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

            [Display(Description = "Outros")]
            Outros = 9
        }
        /// <summary>
        /// ISS enforceability codes 1 to 7 with no gaps and no 0 member, so
        /// default(ExigibilidadeISS) is an unnamed value.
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
            SuspensoAcaoAdministrativa = 7,
        }

        /// <summary>
        /// Single member, Normal at 0, which is also the default, so an unset field already reads
        /// as Normal.
        /// </summary>
        public enum FinalidadeEmissaoNFSe
        {
            [Display(Description = "Normal")]
            Normal = 0
        }

        /// <summary>
        /// Tells whether a deduction amount is read as a percentage (1) or an absolute value (2); 0
        /// is not a member.
        /// </summary>
        public enum FormaDeducao
        {
            [Display(Description = "Percentual")]
            Percentual = 1,

            [Display(Description = "Valor")]
            Valor = 2,
        }

        /// <summary>
        /// Whether the recipient is the taker named on the invoice; the taker case is 0 and
        /// therefore the default.
        /// </summary>
        public enum IndicadorDestinatario
        {
            [Display(Description = "O destinatário é o próprio tomador/adquirente identificado na NFS-e")]
            DestinatarioEhTomador = 0,

            [Display(Description = "O destinatário não é o próprio adquirente (pode ser outra pessoa ou estabelecimento)")]
            DestinatarioNaoEhTomador = 1,
        }
        /// <summary>
        /// Operation in progress; descriptions are progress phrases such as "Emitindo", so they
        /// read as status text, while Nenhum at 0 is the idle default.
        /// </summary>
        public enum Metodo
        {
            [Display(Description = "Nenhum")]
            Nenhum = 0,
            [Display(Description = "Emitindo")]
            EmitirNota = 1,
            [Display(Description = "Consultando Nota")]
            ConsultarNota = 2,
            [Display(Description = "Solicitando Cancelamento de Nota")]
            SolicitarCancelamento = 3,
            [Display(Description = "Consultando a Solicitação de Cancelamento de Nota")]
            ConsultarCancelamento = 4,
            [Display(Description = "Obtendo Arquivo XML ou PDF")]
            ObterArquivo = 5
        }

        /// <summary>
        /// Cancellation reasons 1 and 2, then 9 for other, leaving 3 to 8 undefined.
        /// </summary>
        public enum MotivoCancelamentoNFse
        {
            [Display(Description = "Erro na Emissão")]
            ErroNaEmissao = 1,

            [Display(Description = "Serviço não Prestado")]
            ServicoNaoPrestado = 2,

            [Display(Description = "Outros")]
            Outros = 9,
        }

        /// <summary>
        /// Reason the NIF is absent; 0, not given on the source invoice, is the default.
        /// </summary>
        public enum NaoNIF
        {
            [Display(Description = "Não informado na nota de origem")]
            NaoInformadoNaNotaDeOrigem = 0,

            [Display(Description = "Dispensado do NIF")]
            DispensadoDoNif = 1,

            [Display(Description = "Não exigência do NIF")]
            NaoExigenciaDoNif = 2,
        }

        /// <summary>
        /// Tax nature codes 1 to 6 with no 0 member.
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
            IsencaoParcial = 6,
        }

        /// <summary>
        /// How federal and municipal taxes are assessed relative to the SN; 0 means the regime is
        /// not reported, which is also the default.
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
            RegimeApuracaoTributosFederaisMunicipalPorForaDoSN = 3,
        }

        /// <summary>
        /// General tax regime. It shares member names with RegimeTributarioEspecial but not
        /// numbers: LucroReal is 4 here and 7 there, and LucroPresumido is 3 here and 8 there. Only
        /// MEI is 5 in both, so convert between the two by name, never by casting the integer.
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
            MEI = 5,
        }

        /// <summary>
        /// Special tax regime codes 0 to 11 without gaps; 0 means no special regime and is the
        /// default.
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
            EmpresaDeResponsabilidadeLimitada = 11,
        }

        /// <summary>
        /// Party responsible for withholding; Prestador at 0 is the default and is marked
        /// JsonIgnore. The numbering differs from TipoEmitente, where Prestador is 1 and
        /// Intermediario is 3.
        /// </summary>
        public enum ResponsavelRetencao
        {
            [Display(Description = "Prestador (Não Gera o Campo)"), JsonIgnore()]
            Prestador = 0,

            [Display(Description = "Tomador")]
            Tomador = 1,

            [Display(Description = "Intermediário")]
            Intermediario = 2,
        }

        /// <summary>
        /// File kind to fetch; the Description holds the lowercase form "pdf" or "xml" rather than
        /// the member name, and PDF at 0 is the default.
        /// </summary>
        public enum TipoArquivo
        {
            [Display(Description = "pdf")]
            PDF = 0,

            [Display(Description = "xml")]
            XML = 1,
        }

        /// <summary>
        /// Neighbourhood types 0 to 20 without gaps; 0 is Bairro, a real type, so an unset field
        /// reads as Bairro.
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
            Setor = 20,
        }
        /// <summary>
        /// Kind of referenced key: 1 to 3 for specific document types and 9 for other, with no 0
        /// member.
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
            Outro = 9,
        }
        /// <summary>
        /// Fiscal document types numbered 0, 55 and 65; only these three are defined, so any other
        /// integer cast here names no member.
        /// </summary>
        public enum TipoDFe
        {
            [Display(Description = "NFSe")]
            NFSe = 0,

            [Display(Description = "NFe")]
            NFe = 55,

            [Display(Description = "NFCe")]
            NFCe = 65,
        }

        /// <summary>
        /// Deduction kinds 0 to 8, then 99 for other deductions; 9 to 98 are undefined, and 0, no
        /// deductions, is the default.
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
            OutrasDeducoes = 99,
        }

        /// <summary>
        /// Who issues the document, 1 to 3 with no 0 member; each value is one higher than the same
        /// name in ResponsavelRetencao.
        /// </summary>
        public enum TipoEmitente
        {
            [Display(Description = "Prestador")]
            Prestador = 1,

            [Display(Description = "Tomador")]
            Tomador = 2,

            [Display(Description = "Intermediário")]
            Intermediario = 3,
        }

        /// <summary>
        /// Level of government entity, 1 to 4, with a JsonIgnore-marked NaoDefinido placeholder at
        /// 0 as the default.
        /// </summary>
        public enum TipoEnteGovernamental
        {
            [Display(Description = "Não Definido"), JsonIgnore()]
            NaoDefinido = 0,

            [Display(Description = "União")]
            Uniao = 1,

            [Display(Description = "Estado")]
            Estado = 2,

            [Display(Description = "Distrito Federal")]
            DistritoFederal = 3,

            [Display(Description = "Município")]
            Municipio = 4,
        }

        /// <summary>
        /// Street types 0 to 15 without gaps; 0 is Rua, so an unset field reads as Rua.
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
            Vicinal = 15,
        }
        /// <summary>
        /// Timing of supply against payment, 1 to 5, with NaoDefinido at 0 marked JsonIgnore as the
        /// unset default.
        /// </summary>
        public enum TipoOperacao
        {
            [Display(Description = "Não Definido"), JsonIgnore()]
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
        /// Reimbursement or pass-through kinds 1 to 4 and 99 for others, with no 0 member and 5 to
        /// 98 undefined.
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
            OutrosReembolsos = 99,
        }

        /// <summary>
        /// Payment type 1 to 5, with NaoDefinido at 0 marked JsonIgnore as the unset default.
        /// </summary>
        public enum TipoPagamento
        {
            [Display(Description = "Não Definido"), JsonIgnore()]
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
        /// How a service is taxed, 0 to 8 without gaps; unlike the placeholders in other sets,
        /// NaoDefinido at 0 here carries no JsonIgnore.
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
