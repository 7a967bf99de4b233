using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Item de uma nota fiscal de entrada (frmNFEntrada). Aberta para incluir, lista os itens do
    /// cadastro; escolhido um, os campos vêm do seu cadastro de compra e a gravação o inclui na nota.
    /// Aberta para alterar, mostra a linha dada da nota e a grava no lugar.
    /// </summary>
    public partial class frmNFEntradaItem : Form
    {
        private delegate void PreencheDataGrid(DataTable dt);

        private DocumentosFiscais DFiscal;
        private DocumentosFiscaisItens DFItem;
        private BLLDocumentosFiscais objDF;
        private Itens i;
        private ItensCodBarras iCB;
        // o código de barras de fator 1 do item: a unidade tributável
        private ItensCodBarras iCB1;
        // "I" inclui, "A" altera a linha DFItem
        private string tipo = "I";
        private bool Transferencia;
        // a linha da nota mostrada (idDFiscalItem) ao alterar; 0 ao incluir
        private int nRow;
        private DataTable dtItens;
        private bool confGrid;
        private bool carregando;
        // a lista mostra os inativos, que a tela pede para ativar ao escolher
        private readonly bool ExibirInativos = true;
        private string campo_busca = "descricao";
        private string valor_busca = string.Empty;
        private string coluna_busca = "Descrição do item";
        private string tipo_Busca = "System.String";

        /// <summary>Inclusão de um item na nota df (já gravada).</summary>
        public frmNFEntradaItem(DocumentosFiscais df, bool transferencia)
        {
            InitializeComponent();
            Iniciar(df, transferencia);
            tpDetalhesItem.PageVisible = false;
            tabGeral.SelectedTabPage = tpSelecionarItem;
        }

        /// <summary>Alteração da linha dfItem da nota df.</summary>
        public frmNFEntradaItem(DocumentosFiscais df, DocumentosFiscaisItens dfItem, bool transferencia)
        {
            InitializeComponent();
            Iniciar(df, transferencia);
            tipo = "A";
            DFItem = dfItem;
            nRow = dfItem.idDFiscalItem;
            // a lista não é carregada ao alterar
            tpSelecionarItem.PageVisible = btSelecionarOutro.Visible = false;
            ExibirDados();
        }

        private void Iniciar(DocumentosFiscais df, bool transferencia)
        {
            DFiscal = df;
            Transferencia = transferencia;

            DestinoCFOP destino = DFiscal.UF == "EX" ? DestinoCFOP.Exterior : DFiscal.UF == EmitentePadrao.idEstado || string.IsNullOrEmpty(DFiscal.UF) ? DestinoCFOP.Estadual : DestinoCFOP.Interestadual;
            cboCFOP.DisplayMember = "DescricaoDisplay";
            cboCFOP.ValueMember = "NumCFOP";
            cboCFOP.DataSource = new BLLDocumentosFiscais().ListaCFOPs(DFiscal.TipoOperacao == 1 ? TipoCFOP.Saida : TipoCFOP.Entrada, destino, Transferencia);
            cboTabelaA.DisplayMember = "descricao1";
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaA.DataSource = new BLLTabelaA().Relatorio();
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
            cboTabelaB.DataSource = new BLLTabelaB().Relatorio(EmitentePadrao.Simples);

            CarregarComboRTCST();
            AtivarRT(false);
        }

        /// <summary>Os campos da linha DFItem, com o item e os fatores do seu código de barras.</summary>
        private void ExibirDados()
        {
            var bll = new BLLItens();
            i = bll.Exibir(DFItem.idItem, DFItem.idCodBarras);
            iCB = bll.ExibirItemCodBarra(DFItem.idItem, DFItem.idCodBarras);
            iCB1 = bll.ExibirItemCodBarraFator1(DFItem.idItem);
            CarregarFatores(DFItem.idItem, DFItem.idCodBarras);
            tpICMS.PageEnabled = DFItem.Tipo != 9;

            txtCodigo.Text = DFItem.idItem.ToString();
            txtDescricao.Text = DFItem.Descricao;
            txtEAN.Text = DFItem.EANComercial;
            txtCodForn.Text = DFItem.codForn;
            txtInfoAdic.Text = DFItem.InfoAdicional;
            cboCFOP.SelectedValue = DFItem.CFOP;
            txtQuantidade.Text = DFItem.QtdeComercial.ToString();
            txtValorUnitario.Text = DFItem.VUnitComercial.ToString();
            txtDesconto.Text = DFItem.DescontoTotal.ToString();
            txtFrete.Text = DFItem.Frete.ToString();
            txtSeguro.Text = DFItem.Seguro.ToString();
            txtOutrasDespesas.Text = DFItem.Outros.ToString();
            txtValorTotal.Text = ValorTotalItem.ToString();
            txtPedidoCompra.Text = DFItem.PedidoCompra;
            txtNumItemPedidoCompra.Text = DFItem.NumItemPedidoCompra;

            // a tabela B zera os campos do ICMS, e as alíquotas recalculam bases e valores: os
            // valores gravados vêm por último
            cboTabelaA.SelectedValue = DFItem.idTabelaA;
            cboTabelaB.SelectedValue = DFItem.idTabelaB;
            txtPercRedBC.Text = DFItem.P_RED_BC_ICMS.ToString();
            txtAliquotaICMS.Text = DFItem.ALIQT_ICMS.ToString();
            txtPercRedBCST.Text = DFItem.P_RED_BC_ICMS_ST.ToString();
            txtMVAICMSST.Text = DFItem.P_MARG_VAL_ADIC_ICMS_ST.ToString();
            txtAliquotaICMSST.Text = DFItem.ALIQT_ICMS_ST.ToString();
            txtBaseCalculoICMS.Text = DFItem.BC_ICMS.ToString();
            txtValorICMS.Text = DFItem.ICMS.ToString();
            txtBaseCalculoICMSST.Text = DFItem.BC_ICMS_ST.ToString();
            txtValorICMSST.Text = DFItem.ICMS_ST.ToString();

            // o CST e o tipo de cálculo zeram os campos do PIS e da COFINS
            cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(DFItem.SITTRIBPIS);
            cboTipoCalculoPIS.Text = DFItem.TipoCalculoPIS;
            txtBaseCalculoPIS.Text = DFItem.BCPIS.ToString();
            txtAliquotaPISPercentual.Text = DFItem.PISAliquota_P.ToString();
            txtQtdBaseCalculoPIS.Text = DFItem.PISQtdVendida.ToString();
            txtAliquotaPISValor.Text = DFItem.PISAliquota_V.ToString();
            txtValorPIS.Text = DFItem.PIS.ToString();
            cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(DFItem.SITTRIBCOFINS);
            cboTipoCalculoCOFINS.Text = DFItem.TipoCalculoCOFINS;
            txtBaseCalculoCOFINS.Text = DFItem.BCCOFINS.ToString();
            txtAliquotaCOFINSPercentual.Text = DFItem.COFINSAliquota_P.ToString();
            txtQtdBaseCalculoCOFINS.Text = DFItem.COFINSQtdVendida.ToString();
            txtAliquotaCOFINSValor.Text = DFItem.COFINSAliquota_V.ToString();
            txtValorCOFINS.Text = DFItem.COFINS.ToString();

            cboCSTIPI.SelectedIndex = string.IsNullOrWhiteSpace(DFItem.SITTRIBIPI) ? 0 : indiceCombo_IPI(Convert.ToInt16(DFItem.SITTRIBIPI));
            txtCodigoEnquad.Text = DFItem.CodEnquadIPI;
            txtBaseCalculoIPI.Text = DFItem.BCIPI.ToString();
            txtAliquotaIPI.Text = DFItem.AliquotaIPI.ToString();
            txtValorIPI.Text = DFItem.IPI.ToString();

            if (DFItem.ReformaTributaria?.cClassTrib?.cClassTrib > 0)
            {
                AtivarRT(true);
                cboRTCST.SelectedValue = DFItem.ReformaTributaria.cClassTrib.CST.CST;
                cboRTcClassTrib.SelectedValue = DFItem.ReformaTributaria.cClassTrib.cClassTrib;
                txtAliquotaCBS.Text = DFItem.ReformaTributaria.pCBS.ToString();
                txtPDifCBS.Text = DFItem.ReformaTributaria.pDifCBS.ToString();
                txtPRedCBS.Text = DFItem.ReformaTributaria.pRedAliqCBS.ToString();
                txtAliquotaEfetCBS.Text = DFItem.ReformaTributaria.pAliqEfetCBS.ToString();
                txtAliquotaIBSUF.Text = DFItem.ReformaTributaria.pIBSUF.ToString();
                txtAliquotaIBSMun.Text = DFItem.ReformaTributaria.pIBSMun.ToString();
                txtPDifIBS.Text = DFItem.ReformaTributaria.pDifIBS.ToString();
                txtPRedIBS.Text = DFItem.ReformaTributaria.pRedAliqIBS.ToString();
                txtAliquotaEfetIBS.Text = DFItem.ReformaTributaria.pAliqEfetIBS.ToString();
            }

            tabGeral.SelectedTabPage = tpDetalhesItem;
        }

        /// <summary>A posição do item do combo cujo texto começa com o código dado; 0 quando nenhum.</summary>
        private static int IndiceCodigo(ComboBox combo, string codigo)
        {
            for (int n = 0; n < combo.Items.Count; n++)
                if (combo.GetItemText(combo.Items[n]).StartsWith(codigo + " "))
                    return n;
            return 0;
        }

        private int indiceCombo_PIS_COFINS(int codigo) => IndiceCodigo(cboCSTPIS, codigo.ToString("00"));
        private int indiceCombo_IPI(int codigo) => IndiceCodigo(cboCSTIPI, codigo.ToString("00"));
    }
}
