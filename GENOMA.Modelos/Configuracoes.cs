using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;


using System.Windows.Forms;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Configurações do ERP.
    /// </summary>
    public class Configuracoes : ModelBase
    {
        #region Variáveis auxiliares.
        /// <summary>
        /// Text shown in place of debit and credit values when they are hidden.
        /// </summary>
        public const string VALOR_DEBITO_CREDITO_OCULTO = "----";

        /// <summary>
        /// Backing fields for the TEF folder properties. Null means the default folder is in use.
        /// </summary>
        private string tefReq;
        private string tefResp;
        #endregion

        /// <summary>
        /// Id do Emitente ao qual a configuração pertence.
        /// </summary>
        public int idEmitente { get; set; }

        /// <summary>
        /// Juros aplicados no atraso de recebimentos de contas a receber.
        /// </summary>
        /// <remarks>
        /// Aplicado *** MENSALMENTE ***.        
        /// </remarks>
        public decimal Juros { get; set; }

        /// <summary>
        /// Multa aplicada no atraso de recebimentos de contas a receber.
        /// </summary>
        public decimal Multa { get; set; }

        /// <summary>
        /// Tolerância em dias para vencimentos das contas a receber.
        /// </summary>
        public short Tolerancia { get; set; }

        /// <summary>
        /// Data na qual ocorreu o calculo de juros pela última vez.
        /// </summary>
        public DateTime UltDataCalcJuros { get; set; }

        /// <summary>
        /// Id da conta financeira tipo Cheque.
        /// </summary>
        public short Cheque { get; set; }

        /// <summary>
        /// Id da conta financeira tipo Cartão de Crédito.
        /// </summary>
        public short cCredito { get; set; }

        /// <summary>
        /// Id da conta financeira tipo Cartão de Débito.
        /// </summary>
        public short cDebito { get; set; }

        /// <summary>
        /// Id do tipo de lançamento para devolução de cheque.
        /// </summary>
        public long DevolveChequeidGFinanceiro { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que um equipamento de cliente possa ter mais de um atendimento simultâneo.
        /// </summary>
        public bool MultiplosAtendimentos { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que mais de um profissional atenda um mesmo atendimento.
        /// </summary>
        public bool MultiplosAtendentes { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que um técnico possa ver ver somentes seus atendimentos.
        /// </summary>
        public bool TecnicoParticipaProdutos { get; set; }

        /// <summary>
        /// Retorna ou define o título da coluna da posição 1 do grid principal.
        /// </summary>
        public string TituloIdent1 { get => autoCentro ? "Placa" : "Nº de série"; }

        /// <summary>
        /// Retorna ou define o título da coluna da posição 2 do grid principal.
        /// </summary>
        public string TituloIdent2 { get => "Marca"; }

        /// <summary>
        /// Retorna ou define o título da coluna da posição 3 do grid principal.
        /// </summary>
        public string TituloIdent3 { get => "Modelo"; }

        /// <summary>
        /// Retorna ou define o título da coluna da posição 4 do grid principal.
        /// </summary>
        public string TituloIdent4 { get => autoCentro ? "Ano" : "Cor"; }

        /// <summary>
        /// Retorna ou define o título da coluna da posição 5 do grid principal.
        /// </summary>
        public string TituloIdent5 { get => autoCentro ? "Km" : "Tipo"; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que seja possível obrigar a existência de estoque de uma peça em atendimentos, orçamentos e movimentações.
        /// </summary>
        public bool EstoqueNegativo { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que seja possível obrigar a existência de estoque de uma peça em atendimentos.
        /// </summary>
        public bool EstoqueNegativoAtend { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que seja possível obrigar a existência de estoque de uma peça em orçamentos.
        /// </summary>
        public bool EstoqueNegativoOrcam { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente a permissão para que seja possível lançar em documento fiscal sem disponibilidade em estoque.
        /// </summary>
        public bool EstoqueNegativoDFiscal { get; set; }

        /// <summary>
        /// Retorna ou define a informação referente à obrigatoriedade do uso de depósito no controle de Uso e Consumo.
        /// </summary>
        public bool EstoqueUsoConsumo { get; set; }
        /// <summary>
        /// Sinalizador sobre o alerta de estoque prioritário na tela de atendimento.
        /// </summary>
        public bool xAlertSemEstoq { get; set; }

        /// <summary>
        /// Verifica se o sistema usa PDV em modo de preços.
        /// </summary>
        public bool UsaPDV { get; set; }

        /// <summary>
        /// Mensagem promocional do ECF.
        /// </summary>
        public string ecfMsgPromocional { get; set; }

        /// <summary>
        /// Cupom fiscel indica para a SEFAZ qual é o CPF da pessoa
        /// </summary>
        public bool ecfNotaFiscalPaulista { get; set; }

        /// <summary>
        /// Chave privada para validar os créditos de notas fiscais.
        /// </summary>
        public string ecfChavePrivada { get; set; }

        /// <summary>
        /// Chave pública para validar os créditos de notas fiscais.
        /// </summary>
        public string ecfChavePublica { get; set; }

        /// <summary>
        /// Proporciona maior segurança na obtenção dos créditos.
        /// </summary>
        /// <remarks>
        /// Os campos "Chave Privada", "Expoente" e "Chave Pública" não devem ser alterados arbitrariamente.
        /// </remarks>
        public int ecfExpoente { get; set; }

        /// <summary>
        /// Retorna ou define a informação sobre a consulta de cheque por intermédio de cartão de crédito ou débito inseridos na impressora.
        /// </summary>
        public bool ecfConsultarChequeTef { get; set; }

        /// <summary>
        /// Retorna ou define o índice da posição contendo 'Débito em Conta' definida na impressora para recebimentos em cartão.
        /// </summary>
        public int ecfIndiceRecNaoFiscal { get; set; }

        /// <summary>
        /// Has no description. It is kept beside the other ecf point-of-sale settings.
        /// </summary>
        public bool ecfBalancaQuantidade { get; set; }

        /// <summary>
        /// Retorna ou define se a gaveta de dinheiro deve ser aberta nos recebimento somente cartões (apenas quando o TEF está sendo usado).
        /// </summary>
        public bool ecfGavetaDinheiro { get; set; }

        /// <summary>
        /// Has no description. It is kept beside the other ecf point-of-sale settings.
        /// </summary>
        public bool ecfUsarTef { get; set; }

        /// <summary>
        /// Código de ativação do TEF do cartão de crédito fornecido pela administradora de cartões.
        /// </summary>
        public string CodigoAtivacaoSAT { get; set; }    
        
        /// <summary>
        /// Valor da permissão de acesso ao módulo do aplicativo utilizado. 
        /// </summary>
        public int EquipamentoSat { get; set; } = 1;

        /// <summary>
        /// Wrapper de EquipamentoSat. Por ser inteiro, vira combo box com "Item 0, Item 1, Item 2", etc.
        /// </summary>
        public Enums.TiposEquipamentoSat EquipamentoSatWrapper
        {
            // EquipamentoSat holds the enum's short display name as a number. For example, if a
            // member's short name is "2", the stored value is 2. This maps the int to a member for
            // the UI and back.
            get => EnumExtension.GetEnumByShortName<Enums.TiposEquipamentoSat>(EquipamentoSat);
            // int.Parse requires every TiposEquipamentoSat member to have a numeric short name. A
            // non-numeric one throws FormatException on assignment.
            set => EquipamentoSat = int.Parse(EnumExtension.GetDisplayShortName(value));
        }

        /// <summary>
        /// Licença de uso do ERP.
        /// </summary>
        public Licenca Licenca { get; set; }

        /// <summary>
        /// Informa se o sistema faz uso de Nota Fiscal Eletrônica.
        /// </summary>
        public bool UsaNFe { get; set; }

        /// <summary>
        /// Informa se o sistema faz uso de Nota Fiscal de Serviços.
        /// </summary>
        public bool UsaNFSe { get; set; }

        /// <summary>
        /// Define a quantidade máxima de parcelas que o sistema deve aceitar ao parcelar um título.
        /// </summary>
        public int QtdParcMaxima { get; set; }

        /// <summary>
        /// Define o valor mínimo da parcela.
        /// </summary>
        public decimal ValorMinParcela { get; set; }

        /// <summary>
        /// Define se haverá arredondamento das parcelas, eliminando a existência de centavos.
        /// </summary>
        public bool evitarCentavos { get; set; }

        /// <summary>
        /// Id do consumidor genérico.
        /// </summary>
        public long idConsumidor { get; set; }

        /// <summary>
        /// Consumidor.
        /// </summary>
        public Pessoas Consumidor { get; set; }

        /// <summary>
        /// Consumidor final: a NFC-e não aceita CNPJ quando informado (as telas do PDV pedem só CPF).
        /// Nenhuma coluna nem tela o grava: fica falso.
        /// </summary>
        public bool CFBloqueiaPJ { get; set; }
        
        /// <summary>
        /// Id do lançamento financeiro para PIX por padrão.
        /// </summary>
        public long idGFinanceiroPIX { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para dinheiro por padrão.
        /// </summary>
        public long idGFinanceiroDinheiro { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para cheque por padrão.
        /// </summary>
        public long idGFinanceiroCheque { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para cartão por padrão.
        /// </summary>
        public long idGFinanceiroCartao { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para carteira por padrão.
        /// </summary>
        public long idGFinanceiroCarteira { get; set; }

        /// <summary>
        /// Id da conta financeira do caixa por padrão.
        /// </summary>
        public long idContaCaixaPadrao { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para pagamento de fornecedor por padrão.
        /// </summary>
        public long idGFinanceiroPagFornec { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para devolução de venda por padrão.
        /// </summary>
        public long idGFinanceiroDevolvVenda { get; set; }

        /// <summary>
        /// Id do lançamento financeiro para crédito de cliente por padrão.
        /// </summary>
        public long idGFinanceiroCredito { get; set; }

        /// <summary>
        /// Gerenciadora para recebimento por cartão em carteira.
        /// </summary>
        public string Gerenciadora { get; set; }

        /// <summary>
        /// Indica se deve ser impresso comprovante de transação da TEF de carteira por padrão ou escolher sob demanda.
        /// </summary>
        public bool usaComprovanteCarteira { get; set; }

        /// <summary>
        /// Mensagem que sera inserida na modal de comprovante da carteira.
        /// </summary>
        public string MensagemComprovanteCarteira { get; set; }

        /// <summary>
        /// Lista de ítens que serão imprimidos no "recibo" da carteira, utilizado em pagamentos de atendimentos/orçamentos.
        /// </summary>
        public string EstruturaComprovanteCarteira { get; set; }

        /// <summary>
        /// Tipo de atendimento padrão (0 = Mecânica, 1 = Estúdio).
        /// </summary>
        public short TipoAtendimento { get; set; }

        /// <summary>
        /// Se o orçamento não deve reservar o estoque ao ser finalizado até a conversão em um atendimento.
        /// </summary>
        public bool ORReservaEstoque { get; set; }

        /// <summary>
        /// Solicita senha ao usuario apagar ultimos lançamentos.
        /// </summary>
        public bool SolSenhaUltAtend { get; set; }

        /// <summary>
        /// Dias para apagar ultimos atendimentos.
        /// </summary>
        public short DiasUltAtend { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_DE_Padrao { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_FE_Padrao { get; set; }

        /// <summary>
        /// Tipo de DAV padrão ao converter em atendimento ou venda.
        /// </summary>
        public string TipoDAVPadrao { get; set; }

        /// <summary>
        /// Indica se deve imprimir um comprovante de DAV na impressora de cupom fiscal.
        /// </summary>
        public bool ecfImprimeDAV { get; set; }

        /// <summary>
        /// Sinalizador de exibir e salvar lembretes no computador logado junto ao cargo do usuario.
        /// </summary>
        public bool ExibirLembretes { get; set; }

        /// <summary>
        /// Sinalizador de exibir a logomarca no fundo do sistema.
        /// </summary>
        public bool ExibirImagemFundo { get; set; }

        /// <summary>
        /// Sinalizador de exibir as informações temporais (hora e data) no fundo do sistema.
        /// </summary>
        public bool ExibirData { get; set; }

        /// <summary>
        /// Sinaliza a versão das atualizações do banco.
        /// </summary>
        /// <remarks>
        /// Não pode ser alterado em caso de conversão da base.
        /// </remarks>
        public int idVersao { get; set; }

        /// <summary>
        /// Sinalizador de que presta serviços adicionais aos dos clientes.
        /// </summary>
        /// <remarks>
        /// Quando informado, ativa o cadastro de orçamentos no Brivilia Controle.
        /// </remarks>
        public bool PrestaServico { get; set; }

        /// <summary>
        /// Exibe classificação, subclassificação e validade.
        /// </summary>
        public bool autoCentro { get; set; }

        /// <summary>
        /// Utilizar a opção de consulta de placa.
        /// </summary>
        public bool UsaConsultaPlaca { get; set; }

        /// <summary>
        /// Marca da balança conectada.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaMarca { get; set; }

        /// <summary>
        /// Modelo da balança conectada.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaModelo { get; set; }

        /// <summary>
        /// Porta serial da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaPorta { get; set; }

        /// <summary>
        /// Velocidade de leitura da porta serial da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public int BalancaBaudRate { get; set; }

        /// <summary>
        /// Bits de dados da porta serial da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public int BalancaDataBits { get; set; }

        /// <summary>
        /// Bits de parada da porta serial da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaStopBits { get; set; }

        /// <summary>
        /// Paridade de bit da porta serial da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaParity { get; set; }

        /// <summary>
        /// Unidade de medida da balança.
        /// </summary>
        /// <remarks>
        /// Somente para PDV.
        /// </remarks>
        public string BalancaUnidade { get; set; }

        /// <summary>
        /// Porta da impressora térmica.
        /// </summary>
        public string ImpressoraTermicaPorta { get; set; }

        /// <summary>
        /// Baud Rate da impressora térmica.
        /// </summary>
        public int ImpressoraTermicaBaudRate { get; set; }

        /// <summary>
        /// Quantidade de vias a imprimir no TEF
        /// </summary>
        public short TEFVias { get; set; }

        /// <summary>
        /// Caminho da pasta de arquivos REQ para arquivo do TEF.
        /// </summary>
        public string TEFPastaREQ
        {
            get
            {
                // Null or empty falls back to the default folder. Whitespace is not treated as
                // empty, so "   " is returned as it is.
                if (!String.IsNullOrEmpty(tefReq))
                    return tefReq;
                // Default REQ folder used while no path has been set.
                return @"C:\TEF_Dial\Req";
            }
            // Assigning null or "" restores the default on the next read.
            set { tefReq = value; }
        }

        /// <summary>
        /// Caminhodo da pasta de arquivos RESP para arquivos do TEF.
        /// </summary>
        public string TEFPastaRESP
        {
            get
            {
                // Same fallback rule as TEFPastaREQ, applied to the response folder.
                if (!String.IsNullOrEmpty(tefResp))
                    return tefResp;
                // Default RESP folder used while no path has been set.
                return @"C:\TEF_Dial\Resp";
            }
            set { tefResp = value; }
        }

        /// <summary>
        /// Texto impresso na primeira coluna do cupom de recebimento em totalizadores e totais a receber.
        /// </summary>
        public string TotTitReceb { get; set; }

        /// <summary>
        /// Sinalizador que informa se o sistema do cliente utiliza Cielo Premia.
        /// </summary>
        public bool usaCieloPremia { get; set; }

        /// <summary>
        /// Bits para informar quais funcionalidades do Cielo Premia o cliente possui.
        /// >**1** - Sites<br/>
        /// **2** - Cupom Fiscal
        /// </summary>
        public short CieloFuncionalidades { get; set; }

        /// <summary>
        /// Caminho da impressora de triagem de atendimentos/orçamentos.
        /// </summary>
        public string CaminhoImpressoraAtendimento { get; set; }

        /// <summary>
        /// Modelo da minimpressora de cupons não-fiscais (0 = Epson 54mm, 1 = Star 58mm, 2 = TanCa).
        /// </summary>
        public int ModeloMiniImpressora { get; set; }

        /// <summary>
        /// Indica se há uma minimpressora de cujpons nao-fiscais.
        /// </summary>
        public bool MiniImpressora { get; set; }

        /// <summary>
        /// Indica se o nome do cliente deve ser impressp em locar de assinatura na impressão de rodapé de atendimentos e vendas.
        /// </summary>
        public bool EspacoAssinatura { get; set; }

        /// <summary>
        /// Form de Pagamento
        /// </summary>
        public bool FormaPagamento { get; set; }

        /// <summary>
        /// caminho da impressora de nota fiscal A4.
        /// </summary>
        public string CaminhoImpressoraNotaFiscal { get; set; }

        /// <summary>
        /// caminho da impressora de envelope.
        /// </summary>
        public string CaminhoImpressoraEnvelope { get; set; }

        /// <summary>
        /// Informa se deverá ser incluida uma referencia da NF-e de destino em uma NF-e de Entrada de Transferência.
        /// </summary>
        public bool NFRefServicos { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_DE_Transf { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_FE_Transf { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_DE_Transf_Entrada { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_FE_Transf_Entrada { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_DE_Devol { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_FE_Devol { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_EX_Devol { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_DE_Devol_Entrada { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_FE_Devol_Entrada { get; set; }

        /// <summary>
        /// CFOP de Nota Fiscal De Entrada.
        /// </summary>
        public short CFOP_EX_Devol_Entrada { get; set; }

        /// <summary>
        /// Configuração padrâo para NFs de Fornecedor de Consumo Interino.
        /// </summary>
        public short CFOP_ConsumoInterno { get; set; }

        /// <summary>
        /// Solicita autorização para o usuario de atendimento confirmar atendimentos para clientes com Titulos Vencidos.
        /// </summary>
        public bool SolSenhaAtendTitulosVencidos { get; set; }

        /// <summary>
        /// Solicita autorização para o usuario de atendimento confirmar atendimentos para clientes com Titulos Vencidos.
        /// </summary>
        public short QtdDiasVencido { get; set; }

        /// <summary>
        /// Indica se a emissão de documentos fiscais por emitente/estoque pode ser feita com dados incompletos.
        /// </summary>
        public bool PermiteDadosIncompletos { get; set; }
        

        /// <summary>
        /// Exibe grid em atendimentos, com coluna de opções de visualização simples/parcial/completa de atendimentos.
        /// </summary>
        public string AutoInfoAtendimentos { get; set; }

        /// <summary>
        /// Sinaliza se o acréscimo deverá ser zerado(0) ao confirmar faturamento de um atendimento ou orçamento.
        /// </summary>
        public bool ZerarAcrescimo { get; set; }

        /// <summary>
        /// Sinaliza se o acréscimo deverá ser ocultado(0) ao confirmar faturamento de um atendimento ou orçamento.
        /// </summary>
        public bool OcultarAcrescimo { get; set; }

        /// <summary>
        /// Sinaliza se o desconto deverá ser zerado(0) ao confirmar faturamento de um atendimento ou orçamento.
        /// </summary>
        public bool ZerarDesconto { get; set; }

        /// <summary>
        /// Sinaliza se o desconto deverá ser ocultado(0) ao confirmar faturamento de um atendimento ou orçamento.
        /// </summary>
        public bool OcultarDesconto { get; set; }

        /// <summary>
        /// Sinaliza se os suprimentos e as sangrias devem ser sincronizados ou registrados em tabelas separadas dos recebimentos de carteira.
        /// </summary>
        /// <remarks>
        /// Em caso de false, utiliza as tabelas suprimento e sangria.
        /// </remarks>
        public bool SincronizarSupSan { get; set; }

        /// <summary>
        /// Id do pagamento para os suprimentos.
        /// </summary>
        public long idGFinanceiroSuprimento { get; set; }

        /// <summary>
        /// Id do pagamento para a sangria.
        /// </summary>
        public long idGFinanceiroSangria { get; set; }
        

        /// <summary>
        /// Faz ou não registros referentes a sangria gerarem movimentações de transferência entre Contas ou em São Geradas de Forma Automática no Financeiro.
        /// </summary>
        public bool TransfSangria { get; set; }

        /// <summary>
        /// Id da conta a ser usada na Transferência em caso de Sangria
        /// </summary>
        public long idContaTransfSangria { get; set; }

        /// <summary>
        /// Id do lançamento do título referente à taxa com cartório.
        /// </summary>
        public long idGFinanceiroTituloTxCartorio { get; set; }

        /// <summary>
        /// Id do lançamento do título referente à taxa com cartório.
        /// </summary>
        public long idGFinanceiroTituloTxCartorio_Desp { get; set; }

        /// <summary>
        /// Id do lançamento do título referente às outras taxas de recebimento.
        /// </summary>
        public long idGFinanceiroTituloTxOutras { get; set; }

        /// <summary>
        /// Id do lançamento do título referente às outras taxas de recebimento.
        /// </summary>
        public long idGFinanceiroTituloTxOutras_Desp { get; set; }
                
        /// <summary>
        /// Id do lançamento do título referente à dedução.
        /// </summary>
        public long idGFinanceiroTituloDeducao { get; set; }
        
        /// <summary>
        /// Percentual do ISSQN.
        /// </summary>
        public decimal PercentualISSQN { get; set; }

        /// <summary>
        /// Percentual do ISSQN por 100.
        /// </summary>
        public decimal PercentualISSQNPor100 { get { return PercentualISSQN / 100; } }

        /// <summary>
        /// Dias de relatórios para atendimentos.
        /// </summary>
        public int RelatDiasAtendimentos { get; set; }

        /// <summary>
        /// Dias de relatórios para lançamentos.
        /// </summary>
        public int RelatDiasLancamentos { get; set; }

        /// <summary>
        /// Dias de relatórios para lançamentos.
        /// </summary>
        public int RelatDiasDocFiscais { get; set; }

        /// <summary>
        /// Indica se após calcular o custo de um produto, apura os custos de máquina e insumos, e define o preço de venda em relação à margem de lucro desejada.
        /// </summary>
        public bool AlterarValUnit { get; set; }

        /// <summary>
        /// Informa a Tributação Padrão do Consumo Interno.
        /// </summary>
        public Tributacoes tributConsInter { get; set; }

        /// <summary>
        /// Caminho para onde o backup original foi feito.
        /// </summary>
        public string CaminhoOrigemBackup { get; set; }

        /// <summary>
        /// Informa se obriga seleção de forma de pagto ao confirmar atendimento/orçamento.
        /// </summary>
        public bool ExigirFormaPagto { get; set; }

        /// <summary>
        /// Informa se bloqueia caso tenha titulos vencidos.
        /// </summary>
        public bool FormaPagtoBloqTitVenc { get; set; }

        /// <summary>
        /// Informa se permite parcial.
        /// </summary>
        public bool AtendParcial { get; set; }

        /// <summary>
        /// Armazena o tamanho da fonte da janela de consulta do atendimento.
        /// </summary>
        public string AtendFontSize { get; set; }

        /// <summary>
        /// Tamanho de fonte na tela de atendimentos.
        /// </summary>
        public Enums.TamanhoFonte TamanhoFonte { get => EnumExtension.GetEnumByShortName<Enums.TamanhoFonte>(AtendFontSize); set => AtendFontSize = value.GetDisplayShortName(); }

        /// <summary>
        /// Sinalizador sobre a impressão do NCM no atendimento.
        /// </summary>
        public bool AtendImpNCM { get; set; }

        /// <summary>
        /// Sinalizador sobre a impressão da marca no atendimento.
        /// </summary>
        public bool AtendImpMarca { get; set; }

        /// <summary>
        /// Indica a posição do campo primario da coluna item.
        /// </summary>
        public short AtendPrimColItens { get; set; }

        /// <summary>
        /// Posição da primeira coluna dos itens no atendimento.
        /// </summary>
        public Enums.AtendimentoPrimeiraColunaItens AtendimentoPrimeiraColunaItens
        {
            // AtendPrimColItens stores the short display name of the enum member as a number. The
            // getter maps the stored short value back to a member.
            get => EnumExtension.GetEnumByShortName<Enums.AtendimentoPrimeiraColunaItens>(AtendPrimColItens);
            // short.Parse requires numeric short names that fit in a short, between -32768 and
            // 32767. Otherwise assignment throws.
            set => AtendPrimColItens = short.Parse(value.GetDisplayShortName());
        }

        /// <summary>
        /// Textos da tela de atendimento sobre qual é o primeiro campo da coluna de itens.
        /// >Retorna um texto.
        /// </summary>
        public string AtendPrimColItensDescription
        {
            // Read-only. It is derived from AtendPrimColItens through the enum, so it changes
            // whenever that field does.
            get => AtendimentoPrimeiraColunaItens.GetDisplayDescription();
        }

        /// <summary>
        /// Indica se envia por email avisos de NFe.
        /// </summary>
        public bool NFeAutoEmail { get; set; }

        /// <summary>
        /// Quantos dias de antecedência para avisar sobre atendimentos antigos.
        /// </summary>
        public short AtendAlertDias { get; set; }
        
        /// <summary>
        /// Exige informar quem foi o técnico e engenheiro responsável não permitindo cadastrar campo vazio.
        /// </summary>
        public bool ExigirInfTecnico { get; set; }


        /// <summary>
        /// Em caso de transferencia atualizar custos.
        /// </summary>
        public bool Transf_Atualiza_Custos { get; set; }

        /// <summary>
        /// Em caso de transferencia zerar tributos da NF.
        /// </summary>
        public bool Transf_Zera_Tributos { get; set; }

        /// <summary>
        /// Sinalizador para não gerar financeiro pra garantias.
        /// </summary>
        public bool GarantiaGeraFinanc { get; set; }

        /// <summary>
        /// informa se os botões da janela de atendimentos são flutuantes.
        /// </summary>
        public bool xAtendFlutuante { get; set; }

        /// <summary>
        /// Configurações do Venda Rápida.
        /// </summary>
        public ConfigVendaRapida ConfigVR { get; set; }

        /// <summary>
        /// Imprimir Linha de Assinatura.
        /// </summary>
        public bool xLinhaAssin { get; set; }

        /// <summary>
        /// Pesquisar apenas clientes em movimentações.
        /// </summary>
        public bool AtendSoClientes { get; set; }

        /// <summary>
        /// Inativa o item com estoque negativo ao confirmar atendimento ou orçamento.
        /// </summary>
        public bool InativItemSemEstoq { get; set; }

        /// <summary>
        /// Ativa o item quando tem estoque ao terminar o atendimento ou orçamento.
        /// </summary>
        public bool AtivItemComEstoq { get; set; }

        /// <summary>
        /// Tamanho da janela de atendimentos.
        /// </summary>
        public short AtendSize { get; set; }

        /// <summary>
        /// Chama ou não a JanelaConsultaCliente automaticamente.
        /// </summary>
        public bool CliConAutomatico { get; set; }

        /// <summary>
        /// Configuração do modo de compilação da NFC-e.
        /// </summary>
        public NFCeConfig nfceConfig { get; set; }

        /// <summary>
        /// Configuração do modo de compilação da NFS-e.
        /// </summary>
        public NFSeConfig nfseConfig { get; set; }

        /// <summary>
        /// Retorna o tamaho da tela de atendimento.
        /// </summary>
        public Size AtendimentoSize
        {
            get
            {
                // 0 and 1 select fixed sizes, 866x659 and 1000x730. Any other value, including
                // negative ones, uses the primary screen's working area, which excludes the
                // taskbar. That size is read on every access.
                if (AtendSize == 0)
                    return new Size(866, 659);
                else if (AtendSize == 1)
                    return new Size(1000, 730);
                else
                    return Screen.PrimaryScreen.WorkingArea.Size;
            }

        }

        /// <summary>
        /// exibe classificação, subclassificação e validade na janela de consulta.
        /// </summary>
        public bool AtendUsaClassif { get; set; }

        /// <summary>
        /// Sinalizador para pegar os dados faturados no pedido para Documento Fiscal.
        /// </summary>
        public bool xFaturaToDFiscal { get; set; }

        /// <summary>
        /// Sinalizador de exibição do PDV em tela cheia.
        /// </summary>
        public bool xPDVFullScreen { get; set; }

        /// <summary>
        /// Último cálculo que foi feito para o cálculo de custo dos itens.
        /// </summary>
        public string TipoCustoNegociacao { get; set; }

        /// <summary>
        /// Indica se é permitido a inserção de itens com descrição duplicada.
        /// </summary>
        public bool ItemDescricaoDuplicada { get; set; }

        /// <summary>
        /// Indica se o campo "número do documento fiscal" do boleto será substituido pelo número de NFe (caso exista uma emitida).
        /// </summary>
        public bool PreencherBolNumDocNFe { get; set; }

        /// <summary>
        /// Pode salvar item sem existência em orçamentos.
        /// </summary>
        public bool ItemInexistOR { get; set; }


        /// <summary>
        /// Informa se é para gravar o orçamento em uma ordem diferente da do atendimento
        /// </summary>
        public bool ORSeparado { get; set; }

        /// <summary>
        /// Informa se o desdobramento ao confirmar a venda deve gerar parcela com vencimeto original ou a modo.
        /// </summary>
        public bool ManterVenctoOriginal { get; set; }

        /// <summary>
        /// Último padrão de preenchimento do financeiro.
        /// </summary>
        public bool BoletosChecked { get; set; }

        /// <summary>
        /// Visualizar Atendimentos dos Usuarios(Sem Vinculo com Cargo).
        /// </summary>
        public bool VisAtendUser { get; set; }

        /// <summary>
        /// Pode alterar o atendimento do técnico.
        /// </summary>
        public bool AlterAtend { get; set; }

        /// <summary>
        /// Pode autorizar título para venda.
        /// </summary>
        public bool AutorizaTitulo { get; set; }

        /// <summary>
        /// Conferência dos itens de fatura.
        /// </summary>
        public bool ConfItens { get; set; }

        /// <summary>
        /// Possui balança no local.
        /// </summary>
        public bool PossuiBalanca { get; set; }

        /// <summary>
        /// Produtos na venda.
        /// </summary>
        public bool AtendDescServ { get; set; }

        /// <summary>
        /// Ao inserir uma nota fiscal de entrada como fornecedor de CNPJ diferente do que está sendo usado.
        /// </summary>
        public bool xInsNFFornecDifCNPJIE { get; set; }

        /// <summary>
        /// Verificação de nota fiscal de entrada.
        /// </summary>
        public bool AtendSemItens { get; set; }

        /// <summary>
        /// Imprimir quantidade estoque.
        /// </summary>
        public bool xImpQtdEstoque { get; set; }

        /// <summary>
        /// Fix da impressão do canhoto.
        /// </summary>
        public bool xAtendFixCanhoto { get; set; }

        /// <summary>
        /// Flag que recebe "1" caso o lançamento de crédito para a Nota Fiscal de Entrada seja para uma diferença automática, para ser usado nos casos em que o usuário está transferindo mais volumes do que seria possível apenas com os itens atualmente em estoque, de modo que essa Nota de Entrada "fecha a conta" no sistema. Caso esteja "0" ou nulo, indica que as contas referentes ao débito e crédito ofiáveis em estoque foram todas pagas e agora o usuário está subindo um saldo adicional de volumes.
        /// </summary>
        public bool xLancDifAuto { get; set; }

        /// <summary>
        /// Tipo de Entrega padrão ao cadastrar uma nova emissão de CT-e.
        /// </summary>
        public string TipoEntregaPadrao { get; set; }

        /// <summary>
        /// Registrar a entrega via GPS e tirar as fotos de entrega do CT-e no momento da emissão.
        /// </summary>
        public bool xRegistrarEntrega { get; set; }

        /// <summary>
        /// Flag que, se "1", oculta as informações de "Débito" de "Credito" nas tabelas de debitos e creditos, mostrando somente o valor positivo do título.
        /// </summary>
        public bool? OcultarDebitoCredito { get; set; }

        /// <summary>
        /// Ler dados leitura da balança apos pesquisar os itens e fechar janela de itens.
        /// </summary>
        public bool xLerBalancaAuto { get; set; }

        /// <summary>
        /// Em caso de PDV, exibir informações sobre pagamentos como: qual pagamento escolheu para fazer confirmação de venda.
        /// </summary>
        public bool xInfoPagtos { get; set; }

        /// <summary>
        /// Ao confirmar itens de ordem de servico exibir codigo de barra na tela para leitura no proprio visual.
        /// </summary>
        public bool xExibirCodBarraConfItens { get; set; }

        /// <summary>
        /// Sinalizador para indicar se o ambiente usa NFC-e para o terminal e/ou emitir NF-e que inclua item de PDV automaticamente para testes.
        /// </summary>
        public bool xNFCeERP { get; set; }

        /// <summary>
        /// ImprimirAuto.
        /// </summary>
        /// <remarks> Ao concluir o atendimento ou terminar o fechamento, imprimir.</remarks>
        public bool xImpAtendAuto { get; set; }

        /// <summary>
        /// NFEntradaEnviar.
        /// </summary>
        /// <remarks> Ao concluir e gravar a NF Entrada, ela tbm deverá ser disponibilizada(enviada).</remarks>
        public bool xNFEntradaDisponibilizar { get; set; }

        /// <summary>
        /// ConcluirGravar.
        /// </summary>
        /// <remarks> Ao concluir e gravar a NF Entrada, ela tbm deverá ser disponibilozada(enviada).</remarks>
        public bool xNFEntradaConcluirGravar { get; set; }

        /// <summary>
        /// ZerarCreditosADifNFEntrada.
        /// </summary>
        /// <remarks> Se o cliente já recebeu crédito ao finalizar NF-Entrada, faz uma Entrada Diferença automática, do valor total da nota ao fim do preenchimento, para zerar os créditos do valor total os produtos da NF-Entrada.</remarks>
        public bool xZerarCreditosNFEntrada { get; set; }

        /// <summary>
        /// Sinalizador sobre desativar validações da base do CNPJ quando informado CPF.
        /// </summary>
        /// <remarks>
        /// Ao desativar, considera que o CNPJ é de VIP (Versão para Imporatacão de Produtos), portanto não faz a exigência da IE.
        /// </remarks>
        public bool xValidarCNPJBase { get; set; }

        /// <summary>
        /// Indica a operação interna no atendimento que será mostrada a tag de retirada de material;
        /// </summary>
        public bool xOperacaoInterna { get; set; }

        /// <summary>
        /// Mostra a tag de retirada de material na tela de atendimento.
        /// </summary>
        public bool xRetiraMaterial { get; set; }

        /// <summary>
        /// Mostrar a tag de identificação automática quando atendimento está sendo capturado pela chave do equipamento via etiqueta de código de barras.
        /// </summary>
        public bool xIdentAtend { get; set; }

        /// <summary>
        /// token para consumir API Rest de consulta CNPJ.
        /// </summary>
        public string TokenConsultaCNPJ { get; set; }

        /// <summary>
        /// Token da API DF-e da Seltavan para disparo de sistemas auxiliares — no desktop, guarda uma chave genérica, pois cada computador terá a sua chave específica a ser assinada.
        /// </summary>
        public string GenomaTokenDFe { get; set; }

        /// <summary>
        /// Indica a API para emissão de NFSe.
        /// </summary>
        public Enums.ApiNFSe ApiNFSe { get; set; }

        /// <summary>
        /// Indica se a NFSe é nacional, quando marcado, dispara envio de NFSe pela API do Nacional com base na prefeitura informada.
        /// </summary>
        public bool NFSeNacional { get; set; }

        /// <summary>
        /// Aliquota do município pagar efetivamente.
        /// </summary>
        public bool AliqISS_Mun_Incid { get; set; }

        /// <summary>
        /// Aliquota do município pagar efetivamente mesmo sendo Retido.
        /// </summary>
        public bool AliqISS_Mun_Incid_Ret { get; set; }

        /// <summary>
        /// Descrição do Serviço padronizado no formato de valor unitário.
        /// </summary>
        public bool DescServ_QtdeUnit { get; set; }

        /// <summary>
        /// Capta se deve sincronizar bases que compartilham dados de tabelas de select_para_opções como PIS, COFINS etc.
        /// </summary>
        /// <remarks>
        /// True quando a estrutura existe e ela deve ser sincronizada.
        /// >For_List = { 'Base' }
        /// </remarks>
        public bool ExisteDataSharing { get; set; }

        /// <summary>
        /// Caminho das bases de dados com aquisição de dados compartilhados.
        /// </summary>
        /// <remarks>
        /// For_List = { 'Base' }
        /// </remarks>
        public List<string> Bases { get; set; }

        /// <summary>
        /// Nome do grupo da base compartilhada.
        /// </summary>
        public string GrupoDataSharing { get; set; }

        /// <summary>
        /// Tipo de multa padrão dos boletos da conta.
        /// </summary>
        public Enums.TipoMultaBoleto TipoMultaBoleto { get; set; } = Enums.TipoMultaBoleto.Percentual;

        /// <summary>
        /// Tipo de mora padrão dos boletos da conta.
        /// </summary>
        public Enums.TipoMoraBoleto TipoMoraBoleto { get; set; } = Enums.TipoMoraBoleto.TaxaMensal;

        /// <summary>
        /// EmEstoque is the value unless it is assigned otherwise.
        /// </summary>
        public Enums.EstoqueMinimoComparer EstoqueMinimoComparer { get; set; } = Enums.EstoqueMinimoComparer.EmEstoque;
        
        /// <summary>
        /// This instance never caches a path. Every folder property below reads the registry again
        /// through Principal, so a change made by any instance shows up here on the next read.
        /// </summary>
        public DFeFileDirectories GetDFeFileDirectories { get; set; } = new DFeFileDirectories();
    }


    /// <summary>
    /// Builds the electronic tax document folder tree from one root path. The root is kept per
    /// Windows user under HKEY_CURRENT_USER, not in the database, so two users on the same machine
    /// can point to different roots. Every derived folder is built from that root at the moment it
    /// is read.
    /// </summary>
    public class DFeFileDirectories
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER, relative to that hive. The getter and the setter
        /// must use the same path and value name.
        /// </summary>
        private const string RegistryPath = @"SELTAVAN\DFe";
        private const string RegistryValueName = "FilesDirectory";

        /// <summary>
        /// Root folder for every document path below. It is stored only in the registry, so a new
        /// Windows user starts with it empty.
        /// </summary>
        public string Principal
        {
            get
            {
                // The key is opened read-only, and a null key means the value was never stored.
                // The null-conditional turns that case into an empty string instead of an
                // exception.
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryPath, writable: false))
                {
                    // The "as string" cast yields null for a value stored with a non-string kind,
                    // such as a DWORD. That case falls through to the same empty-string result as
                    // a missing value.
                    var value = key?.GetValue(RegistryValueName) as string;
                    // The trim lets an untrimmed value written by another tool still combine into
                    // valid paths. The getter never returns null, and callers rely on the empty
                    // string to mean "not configured".
                    return value?.Trim() ?? string.Empty;
                }
            }
            set
            {
                // Normalization runs before the registry write, so the stored value is already
                // absolute and unquoted. For example, "  \"..\\dfe\"  " becomes the full path of
                // dfe relative to the process's current directory at the time it is set.
                var normalizedValue = NormalizePath(value);

                // CreateSubKey opens the key for writing and creates it when it is absent. The
                // setter therefore works on the first run, before anything has been stored under
                // this path.
                using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    // A null key means the registry could not be opened for writing. The setter
                    // throws rather than silently dropping the path, because every folder property
                    // depends on it.
                    if (key == null)
                        throw new InvalidOperationException("Não foi possível acessar o Registro do Windows para armazenar o caminho dos arquivos DFe.");

                    // The value is stored with the String kind because the getter reads it back
                    // with an "as string" cast. Any other kind would read back as empty.
                    key.SetValue(RegistryValueName, normalizedValue, Microsoft.Win32.RegistryValueKind.String);
                }
            }
        }

        /// <summary>
        /// Joins the parts onto the current root in order. For example, with a root of C:\DFe,
        /// ("Arquivos", "PDF", "MDFe") gives C:\DFe\Arquivos\PDF\MDFe. The root is read on each
        /// call, so a change to Principal takes effect at once.
        /// </summary>
        private string CombineFromPrincipal(params string[] parts)
        {
            var basePath = Principal;
            // With no root configured, every derived folder is the empty string rather than a path
            // relative to the working directory. Callers must treat empty as "not configured".
            if (string.IsNullOrWhiteSpace(basePath))
                return string.Empty;

            var combined = basePath;
            // Path.Combine discards what came before when a part is rooted. The parts passed in by
            // the properties below are all relative names, so the result always stays under the
            // root.
            foreach (var part in parts)
                combined = System.IO.Path.Combine(combined, part);

            return combined;
        }

        /// <summary>
        /// Turns user input into the form that is stored in the registry. Null, empty or whitespace
        /// input stores an empty string, which clears the configuration.
        /// </summary>
        private static string NormalizePath(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;

            // The surrounding quotes are stripped after the outer spaces are trimmed. This handles
            // a path pasted with quotes, such as "C:\My Folder" copied from a shortcut. Quotes
            // that sit inside remaining spaces are not removed.
            var trimmed = value.Trim().Trim('"');
            try
            {
                // GetFullPath resolves a relative path against the current directory of the
                // process. The same relative input can therefore be stored as different absolute
                // paths, depending on when it is set.
                return System.IO.Path.GetFullPath(trimmed);
            }
            catch
            {
                // GetFullPath throws on invalid characters or an unsupported format. In that case
                // the trimmed text is stored as it was typed instead of rejecting the assignment.
                return trimmed;
            }
        }

        /// <summary>
        /// Schema folders sit directly under the root. All other document folders sit under
        /// "Arquivos".
        /// </summary>
        public string SchemasMDFe => CombineFromPrincipal("SchemasMDFe");
        public string SchemasNFe => CombineFromPrincipal("SchemasNFe");
        public string Arquivos => CombineFromPrincipal("Arquivos");
        public string Assinados => CombineFromPrincipal("Arquivos", "Assinados");
        public string CCe => CombineFromPrincipal("Arquivos", "CCe");
        public string DownloadNFe => CombineFromPrincipal("Arquivos", "DownloadNFe");
        public string Gerados => CombineFromPrincipal("Arquivos", "Gerados");
        public string LogMDFe => CombineFromPrincipal("Arquivos", "LogMDFe");
        public string LogNFCe => CombineFromPrincipal("Arquivos", "LogNFCe");
        public string LogNFSe => CombineFromPrincipal("Arquivos", "LogNFSe");
        public string LogNFe => CombineFromPrincipal("Arquivos", "LogNFe");
        public string Lotes => CombineFromPrincipal("Arquivos", "Lotes");
        public string ProcMDFe => CombineFromPrincipal("Arquivos", "procMDFe");
        public string ProcNFCe => CombineFromPrincipal("Arquivos", "procNFCe");
        public string ProcNFSe => CombineFromPrincipal("Arquivos", "procNFSe");
        public string ProcNFe => CombineFromPrincipal("Arquivos", "procNFe");
        public string TempMDFe => CombineFromPrincipal("Arquivos", "tempMDFe");
        public string TempNFCe => CombineFromPrincipal("Arquivos", "tempNFCe");
        public string TempNFe => CombineFromPrincipal("Arquivos", "tempNFe");
        public string PDF => CombineFromPrincipal("Arquivos", "PDF");
        public string DAMDFe => CombineFromPrincipal("Arquivos", "PDF", "MDFe");
        public string DANFSe => CombineFromPrincipal("Arquivos", "PDF", "NFSe");
        /// <summary>
        /// Logo and LogoNFCe are file paths, not folders. For this reason EnsureStructure does not
        /// create them.
        /// </summary>
        public string Logo => CombineFromPrincipal("Arquivos", "logo.jpg");
        public string LogoNFCe => CombineFromPrincipal("Arquivos", "logoNFCe.jpg");

        /// <summary>
        /// Returns the root as it is stored, or empty when none is configured. This lets the object
        /// be shown directly in bindings or logs.
        /// </summary>
        public override string ToString() => Principal;

        /// <summary>
        /// Creates the whole folder tree under the configured root. It requires Principal to be set
        /// and throws InvalidOperationException otherwise, before touching the disk.
        /// </summary>
        public void EnsureStructure()
        {
            // This check must come first. With an empty root, every derived path is the empty
            // string, and Directory.CreateDirectory would throw ArgumentException with a less
            // useful message.
            if (string.IsNullOrWhiteSpace(Principal))
                throw new InvalidOperationException("Diretório principal de arquivos DFe não foi configurado.");

            // Directory.CreateDirectory also creates missing parents and does nothing for folders
            // that already exist. The method can therefore be called repeatedly, and the order of
            // the calls below does not matter for correctness.
            System.IO.Directory.CreateDirectory(Principal);
            // Each property getter reads the registry again. If another instance changed the root
            // during this method, folders could be created under two different roots.
            System.IO.Directory.CreateDirectory(SchemasMDFe);
            System.IO.Directory.CreateDirectory(SchemasNFe);
            System.IO.Directory.CreateDirectory(Arquivos);
            System.IO.Directory.CreateDirectory(Assinados);
            System.IO.Directory.CreateDirectory(CCe);
            System.IO.Directory.CreateDirectory(DownloadNFe);
            System.IO.Directory.CreateDirectory(Gerados);
            System.IO.Directory.CreateDirectory(LogMDFe);
            System.IO.Directory.CreateDirectory(LogNFCe);
            System.IO.Directory.CreateDirectory(LogNFSe);
            System.IO.Directory.CreateDirectory(LogNFe);
            System.IO.Directory.CreateDirectory(Lotes);
            System.IO.Directory.CreateDirectory(ProcMDFe);
            System.IO.Directory.CreateDirectory(ProcNFCe);
            System.IO.Directory.CreateDirectory(ProcNFSe);
            System.IO.Directory.CreateDirectory(ProcNFe);
            System.IO.Directory.CreateDirectory(TempMDFe);
            System.IO.Directory.CreateDirectory(TempNFCe);
            System.IO.Directory.CreateDirectory(TempNFe);
            System.IO.Directory.CreateDirectory(PDF);
            System.IO.Directory.CreateDirectory(DAMDFe);
            System.IO.Directory.CreateDirectory(DANFSe);
        }
    }

    /// <summary>
    /// Configurações de preferência do usuário das configurações de atendimantos para vendas.
    /// </summary>
    public class ConfigVendaRapida : ModelBase
    {
        /// <summary>
        /// Id do Emitente.
        /// </summary>
        public int IdEmitente { get; set; }

        /// <summary>
        /// Usa caixa individual.
        /// </summary>
        public bool CaixaIndividual { get; set; }

        /// <summary>
        /// Pode editar valores do caixa.
        /// </summary>
        public bool EditarCaixaValores { get; set; }

        /// <summary>
        /// Pode editar grid de itens
        /// </summary>
        public bool EditarGridItens { get; set; }

        /// <summary>
        /// Loga as ações do atendimento de venda rapida.
        /// </summary>
        public bool LogarAtendimento { get; set; }

        /// <summary>
        /// Janela maximizada.
        /// </summary>
        public bool xFullScreen { get; set; }

         /// <summary>
        /// Abrir uma novo atendimento de venda rapida apos concluir.
        /// </summary>
        public bool xNovoAtendAuto { get; set; }

        /// <summary>
        /// Lê cartão ao confirmar, e gera automaticamente NFC-e.
        /// </summary>
        public bool xPagCartaoAutoNFCe { get; set; }

        /// <summary>
        /// Mostra os dados de pagamento no PIX ao confirmar, e gera automaticamente NFC-e.
        /// </summary>
        public bool xPagPIXAutoNFCe { get; set; }

        /// <summary>
        /// Alterar a partir da coluna de pagamento, tABELA DE PREÇO para PADRÃO.
        /// </summary>
        public bool xSelTabelaPreco { get; set; }

        /// <summary>
        /// Sinaliza se a impressora utilizada é mini impressora.
        /// </summary>
        public bool ReciboMiniImpressora
        {
            get
            {
                // Every property in this class reads and writes under
                // HKEY_CURRENT_USER\SELTAVAN\VendaRapida. These point-of-sale layout preferences
                // follow the Windows user, not the emitente stored in the database. The key is
                // opened writable because the getter may write a default value.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                // The getter never creates the key. When the key is absent, it returns the default
                // without persisting anything. The default is only written once the key already
                // exists.
                if (objKey == null)
                    return false;

                object o = objKey.GetValue("ReciboMiniImpressora");
                // The value counts as true only when its text is exactly "1". "True", "1 " or any
                // other text reads as false.
                if (o != null)
                {
                    return o.ToString() == "1";
                }
                else
                {
                    // A missing value is seeded with "0". A later read then finds an explicit
                    // value, and the key shows every preference that has been read at least once.
                    // This property has no setter, so "1" can only be written outside this class.
                    objKey.SetValue("ReciboMiniImpressora", "0");
                    return false;
                }
            }
        }

        /// <summary>
        /// Altera o tamanho da largura da tabela do PDV.
        /// </summary>
        /// <remarks>
        /// Retorna inteiro.
        /// </remarks>
        public int LarguraTabelaPDV
        {
            get
            {
                // Same registry key and pattern as ReciboMiniImpressora. Here the default width is
                // 520.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return 520;

                object o = objKey.GetValue("LarguraTabelaPDV");
                if (o != null)
                {
                    // The stored text must parse as an int. Any other content, such as a
                    // hand-edited value, makes int.Parse throw a FormatException to the caller.
                    return int.Parse(o.ToString());
                }
                else
                {
                    // The default is stored as the string "520", not as a DWORD. This keeps it in
                    // the same text form that the setter writes and that int.Parse reads back.
                    objKey.SetValue("LarguraTabelaPDV", "520");
                    return 520;
                }
            }
            set
            {
                // The setter opens the key for writing and creates
                // HKEY_CURRENT_USER\SELTAVAN\VendaRapida when it does not exist yet.
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("LarguraTabelaPDV", value.ToString());
            }
        }

        /// <summary>
        /// Altera o tamanho da fonte na lista de itens do PDV.
        /// </summary>
        public int FontSizeItemPDV
        {
            get
            {
                // Default font size 15, seeded into the registry on the first read when the key
                // exists.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return 15;

                object o = objKey.GetValue("FontSizeItemPDV");
                if (o != null)
                {
                    // The value is parsed with int.Parse, with the same FormatException behaviour
                    // on non-numeric text as LarguraTabelaPDV.
                    return int.Parse(o.ToString());
                }
                else
                {
                    objKey.SetValue("FontSizeItemPDV", "15");
                    return 15;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("FontSizeItemPDV", value.ToString());
            }
        }

        /// <summary>
        /// Altera a fonte na lista itens do PDV.
        /// </summary>
        public string FontNameItemPDV
        {
            get
            {
                // Default font name "Letter Gothic". The name is returned as it is stored, without
                // checking that the font is installed.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return "Letter Gothic";

                object o = objKey.GetValue("FontNameItemPDV");
                if (o != null)
                {
                    // Any stored text is accepted as the font name, including an empty string.
                    return o.ToString();
                }
                else
                {
                    objKey.SetValue("FontNameItemPDV", "Letter Gothic");
                    return "Letter Gothic";
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("FontNameItemPDV", value.ToString());
            }
        }

        /// <summary>
        /// Altera a configuração de visibilidade da coluna de código dos itens do PDV.
        /// </summary>
        /// <remarks>
        /// Sinaliza **true** para oculta a coluna.
        /// </remarks>
        public bool OcultarCodigo
        {
            get
            {
                // Stored as "1" or "0" text. True hides the code column. Only the exact text "1"
                // reads as true.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("OcultarCodigo");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("OcultarCodigo", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                // The setter writes "1" or "0", the same text form the getter compares against and
                // the getter's seed uses.
                objKey.SetValue("OcultarCodigo", (value ? "1" : "0"));
            }
        }

        /// <summary>
        /// Altera a configuração de visibilidade da coluna de unidade de medida dos itens do PDV.
        /// </summary>
        /// <remarks>
        /// Sinaliza **true** para oculta a coluna.
        /// </remarks>
        public bool OcultarUnidadeMedida
        {
            get
            {
                // Same "1"/"0" pattern. True hides the unit of measure column.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("OcultarUnidadeMedida");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("OcultarUnidadeMedida", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("OcultarUnidadeMedida", (value ? "1" : "0"));
            }
        }

        /// <summary>
        /// Altera a configuração de visibilidade da coluna de subtotal dos itens do PDV.
        /// </summary>
        /// <remarks>
        /// Sinaliza **true** para oculta a coluna.
        /// </remarks>
        public bool OcultarSubtotal
        {
            get
            {
                // Same "1"/"0" pattern. The registry value name is "OcultarSubTotal", with a
                // capital T, unlike the property name. Any outside reader or migration must use
                // that exact name.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("OcultarSubTotal");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("OcultarSubTotal", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                // Must match the "OcultarSubTotal" name used by the getter. Registry value names
                // ignore case, but renaming this one alone would split the setting.
                objKey.SetValue("OcultarSubTotal", (value ? "1" : "0"));
            }
        }

        /// <summary>
        /// Altera a configuração de visibilidade da coluna de desconto dos itens do PDV.
        /// </summary>
        /// <remarks>
        /// Sinaliza **true** para oculta a coluna.
        /// </remarks>
        public bool OcultarDesconto
        {
            get
            {
                // Same "1"/"0" pattern. This is a per-user column preference and is separate from
                // Configuracoes.OcultarDesconto, which is stored with the company settings.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("OcultarDesconto");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("OcultarDesconto", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("OcultarDesconto", (value ? "1" : "0"));
            }
        }

        /// <summary>
        /// Altera a configuração de visibilidade da coluna de acréscimo dos itens do PDV.
        /// </summary>
        /// <remarks>
        /// Sinaliza **true** para oculta a coluna.
        /// </remarks>
        public bool OcultarAcrescimo
        {
            get
            {
                // Same "1"/"0" pattern. This is separate from Configuracoes.OcultarAcrescimo.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("OcultarAcrescimo");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("OcultarAcrescimo", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("OcultarAcrescimo", (value ? "1" : "0"));
            }
        }

        /// <summary>
        /// Sinaliza se a lista de itens do PDV será automaticamente.
        /// </summary>
        public bool AtualizarListaItens
        {
            get
            {
                // Same "1"/"0" pattern, defaulting to false when the key or value is absent.
                RegistryKey objKey = Registry.CurrentUser.OpenSubKey("SELTAVAN\\VendaRapida", true);

                if (objKey == null)
                    return false;

                object o = objKey.GetValue("AtualizarListaItens");
                if (o != null)
                {
                    return (o.ToString() == "1");
                }
                else
                {
                    objKey.SetValue("AtualizarListaItens", "0");
                    return false;
                }
            }
            set
            {
                RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SELTAVAN\\VendaRapida");

                objKey.SetValue("AtualizarListaItens", (value ? "1" : "0"));
            }
        }
    }

    /// <summary>
    /// These shared instances are created once, in the type initializer, on first access to
    /// ConfigXML. config.xml is therefore read once per process. Edits to the file are not seen
    /// until restart, and an exception thrown while reading it surfaces as a
    /// TypeInitializationException.
    /// </summary>
    public static class ConfigXML
    {
        /// <summary>
        /// These fields are public and static, so any code can replace these instances.
        /// </summary>
        public static SoftwareHouse softwareHouse = new SoftwareHouse();

        public static Usuario usuario = new Usuario();

        public static ECFsAutorizados ecfsAutorizados = new ECFsAutorizados();
    }

    /// <summary>
    /// Vendor data read from config.xml beside the executable. Each value is stored encrypted and
    /// decrypted only when it is read.
    /// </summary>
    public class SoftwareHouse
    {
        System.Data.DataSet ds = new System.Data.DataSet();

        public SoftwareHouse()
        {
            // When config.xml does not exist, the DataSet stays empty instead of failing at
            // construction. A later read of Razao or Telefone then fails, because table "Sistema"
            // is absent.
            if (!System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml")))
                return;

            // ReadXml infers tables from the file's elements. The properties below expect a
            // "Sistema" table with at least one row holding "Razao" and "Telefone" columns.
            ds.ReadXml(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml"));
        }

        public string Razao
        {
            get
            {
                // Only the first row of "Sistema" is used. The value is decrypted on every read,
                // with no caching.
                return Auxiliar.Converter.DeCripto(ds.Tables["Sistema"].Rows[0]["Razao"].ToString());
            }
        }

        public string Telefone
        {
            get
            {
                // Same access path as Razao. The value is taken from row 0 of the "Sistema" table
                // and decrypted on every read.
                return Auxiliar.Converter.DeCripto(ds.Tables["Sistema"].Rows[0]["Telefone"].ToString());
            }
        }
    }

    /// <summary>
    /// Loads the same config.xml into its own DataSet, separate from SoftwareHouse. The file is
    /// therefore parsed once per class.
    /// </summary>
    public class Usuario
    {
        System.Data.DataSet ds = new System.Data.DataSet();

        public Usuario()
        {
            // With no config.xml, the DataSet stays empty and construction does not fail.
            if (!System.IO.File.Exists(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml")))
                return;

            ds.ReadXml(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "config.xml"));
        }
    }
    
}
