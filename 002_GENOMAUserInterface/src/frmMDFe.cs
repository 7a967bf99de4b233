using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.UserGeral;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WelvaRa;

namespace GENOMA.UserInterface
{
    public partial class frmMDFe : Form
    {
        #region Controles

        private System.Windows.Forms.ToolStripMenuItem mnuEncerrar;
        private DevExpress.XtraEditors.PanelControl pcNota;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem mnuGravar;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarMDFe;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirDAMDFe;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelarMDFe;
        private System.Windows.Forms.ToolStripMenuItem mnuFerramentas;
        private System.Windows.Forms.ToolStripMenuItem mnuSalvarXML;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarSEFAZ;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor4;
        private System.Windows.Forms.ToolStripMenuItem mnuHP;
        private DevExpress.XtraTab.XtraTabControl tabMDFe;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pagina1;
        private zFerramentas.zCaixaCodigoNumerico txtNumNF;
        private System.Windows.Forms.Label lblNumeroNota;
        private System.Windows.Forms.Label lblSerieNota;
        private zFerramentas.zCaixaCodigoNumerico txtSerie;
        private zFerramentas.zCaixaDatas txtDEmissao;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboUFFim;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btExibirDadosMDFe;
        private zFerramentas.zPainel pnNotaExistente;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ToolStripSeparator mnuFerramentasDivisor1;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zCaixaCombo cboVeiculo;
        private DevExpress.XtraTab.XtraTabPage tpInfo;
        private DevExpress.XtraEditors.GroupControl gpInfoAdicional;
        private zFerramentas.zCaixaTexto txtInfoAdicional;
        private DevExpress.XtraEditors.SplitterControl split1;
        private DevExpress.XtraEditors.GroupControl gpInfoComplementar;
        private zFerramentas.zCaixaTexto txtInfoComplementar;
        private DevExpress.XtraTab.XtraTabPage tpAtividade;
        private DevExpress.XtraEditors.GroupControl pcStatus;
        private System.Windows.Forms.Panel pnlstInfo;
        private System.Windows.Forms.ListBox lbLog;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblRodape;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor3;
        private DevExpress.XtraTab.XtraTabPage tpSEFAZ;
        private zFerramentas.zCaixaTexto txtChaveAcesso;
        private System.Windows.Forms.Label lblRecibo;
        private System.Windows.Forms.Label lblProtocoloC;
        private System.Windows.Forms.Label lblProtocoloA;
        private System.Windows.Forms.Label lblChaveAcesso;
        private zFerramentas.zCaixaTexto txtProtocoloCancelamento;
        private zFerramentas.zCaixaTexto txtProtocoloAutorizacao;
        private zFerramentas.zCaixaTexto txtRecibo;
        private zFerramentas.zCaixaTexto txtDataCancelamento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel2;
        private zFerramentas.zBotao btNumeroMDFe;
        private zFerramentas.zBotao btAlterarProtocolo;
        private zFerramentas.zBotao btSalvarProtocolo;
        private zFerramentas.zBotao btCaminhoXML;
        private zFerramentas.zBotao btObs;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Label label80;
        private zFerramentas.zCaixaHoras txtHEmissao;
        private zFerramentas.zCaixaTexto txtDataAutorizacao;
        private System.Windows.Forms.Label label105;
        private zFerramentas.zCaixaCombo cboReboque;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaTexto txtDataEncerramento;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaTexto txtProtocoloEncerramento;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.GroupControl gpNFes;
        private zFerramentas.zGrade dgvNFes;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btExcluirNFe;
        private DevExpress.XtraEditors.SimpleButton btAlterarNFe;
        private DevExpress.XtraEditors.SimpleButton btIncluirNFe;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTotalQtd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblTotalValor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTotalPeso;
        private zFerramentas.zCaixaCombo cboCidadeIni;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaCombo cboUFIni;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCtxNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuCtxAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuIncluirCondutor;
        private DevExpress.XtraEditors.GroupControl gpCondutores;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btExcluirCondutor;
        private DevExpress.XtraEditors.SimpleButton btIncluirCondutor;
        private System.Windows.Forms.ListView listaCondutores;
        private System.Windows.Forms.ColumnHeader lvcCondutCPF;
        private System.Windows.Forms.ColumnHeader lvcCondutNome;
        private DevExpress.XtraEditors.GroupControl gpPercurso;
        private System.Windows.Forms.ListView listaPercursos;
        private System.Windows.Forms.ColumnHeader lvSiglaUF;
        private System.Windows.Forms.ColumnHeader lvEstado;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btExcluirPercurso;
        private DevExpress.XtraEditors.SimpleButton btIncluirPercurso;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidMDFeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUFDescar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChave;
        private zFerramentas.zBotao btConsultar;
        private zFerramentas.zCaixaCodigoNumerico txtCIOT_Numero;
        private zFerramentas.zCaixaCPFCNPJ txtCIOT_CPFCNPJ;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zBotao btInfoCIOT;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.GroupControl gpRNTRC;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaCombo cboTpCarga;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zCaixaCombo cboTpTransp;
        private zFerramentas.zCaixaTexto txtxProd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zCaixaCodigoNumerico txtCEPLocalDescarrega;
        private zFerramentas.zCaixaCodigoNumerico txtCEPLocalCarrega;
        private System.Windows.Forms.Panel painelRNTRC;
        private System.Windows.Forms.Label label16;
        private zFerramentas.zCaixaCombo cboTipoEmitente;
        private System.Windows.Forms.Label label17;
        private zFerramentas.zCaixaCodigoNumerico txtNCM;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel painelSeguro;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private zFerramentas.zCaixaCombo cboRespSeg;
        private zFerramentas.zCaixaCPFCNPJ txtCNPJResp;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView listAverbacoes;
        private System.Windows.Forms.ColumnHeader lvcNAver;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.SimpleButton btAverbacaoEditar;
        private zFerramentas.zCaixaTexto txtNApol;
        private System.Windows.Forms.Label label19;
        private zFerramentas.zCaixaCPFCNPJ txtCNPJXSeg;
        private System.Windows.Forms.Label label25;
        private zFerramentas.zCaixaTexto txtXSeg;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Atributos

        private long IdPessoaVeiculo { set; get; }
        private long IdMDFe { get; set; }
        private Modelos.AmbienteMDFe Ambiente { get; set; }
        private Modelos.TipoEmissaoMDFe TpEmis { get; set; }
        private List<Modelos.VeiculosMDFe> ListaVeiculos { get; set; }

        private Modelos.GenomaMDFe MF = new Modelos.GenomaMDFe(Modelos.Util.EmitentePadrao);
        private readonly BLL.BLLPessoasVeiculos ObjV = new BLL.BLLPessoasVeiculos();
        private readonly BLL.BLLMDFe ObjMF = new BLL.BLLMDFe();

        private string tipo = "I";
        private string ArquivoProtocolado = string.Empty;
        private string ArquivoPDF = String.Empty;
        private bool enviando = false;
        private bool encerrando = false;
        bool consultandoMDFe = false;
        private string Nome_Obj_CtxMenu = String.Empty;
        #endregion

        #region Métodos
        public frmMDFe(long _idMDFe = 0)
        {
            InitializeComponent();

            BotoesFormularios GerenciarBotoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            GerenciarBotoes.CriarBotoes(new EventHandler(ClickBotoes));

            // Environment and emission type are read before the lists load; ExibirDados uses
            // Ambiente when searching by number and series.
            Analisar_Ambiente_TipoEmissao();

            CarregarListaVeiculos();
            CarregarUFeCidadeCarregamento();
            CarregarUFDescarregamento();
            CarregarTpTransp();
            CarregarTpCarga();
            CarregarTpEmit();
            CarregarRespSeg();

            if (_idMDFe > 0)
            {
                this.IdMDFe = _idMDFe;

                // Number and series are locked for an existing manifest, since they identify the
                // record being shown.
                lblNumeroNota.Enabled = lblSerieNota.Enabled = txtNumNF.Enabled = txtSerie.Enabled = false;

                // Data is shown before AtivarEdicao(false), so the fields are filled first and
                // then set read-only.
                ExibirDados(false);
                AtivarEdicao(false);
            }
            else
            {
                // A new manifest defaults to today's date and the current time as its issue
                // moment.
                txtDEmissao.Text = DateTime.Today.ToShortDateString();
                txtHEmissao.Text = DateTime.Now.ToShortTimeString();
            }
        }


        private void CarregarTpTransp()
        {
            // The empty first entry lets the combo show no transport type; ExibirDados falls back
            // to index 0 when the stored value is not positive.
            var source = new List<object> { "" };
            source.AddRange(Enum.GetValues(typeof(EnumsDFe.MDFe_TpTransp)).Cast<object>());
            cboTpTransp.DataSource = source;
            cboTpTransp.SelectedIndex = 0;
        }

        private void CarregarTpCarga()
        {
            // A null-valued first item stands for "not chosen", so SelectedValue yields null
            // rather than a default enum member when nothing is picked.
            var source = new List<EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>>();
            source.Add(new EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>() { Valor = null, Descricao = "" });
            source.AddRange(Enum.GetValues(typeof(EnumsDFe.MDFe_TpCarga))
                .Cast<EnumsDFe.MDFe_TpCarga>()
                .Select(e => new EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>()
                {
                    Valor = e,
                    Descricao = e.GetDescription()
                })
            );
            cboTpCarga.DisplayMember = "Descricao";
            cboTpCarga.ValueMember = "Valor";
            cboTpCarga.DataSource = source;
            cboTpCarga.SelectedIndex = 0;
        }

        private void CarregarRespSeg()
        {
            var source = new List<EnumItem<Nullable<EnumsDFe.MDFe_RespSeg>>>();
            source.Add(new EnumItem<Nullable<EnumsDFe.MDFe_RespSeg>>() { Valor = null, Descricao = "" });
            source.AddRange(Enum.GetValues(typeof(EnumsDFe.MDFe_RespSeg))
                .Cast<EnumsDFe.MDFe_RespSeg>()
                .Select(e => new EnumItem<Nullable<EnumsDFe.MDFe_RespSeg>>()
                {
                    Valor = e,
                    Descricao = e.GetDescription()
                })
            );
            cboRespSeg.DisplayMember = "Descricao";
            cboRespSeg.ValueMember = "Valor";
            cboRespSeg.DataSource = source;
            cboRespSeg.SelectedIndex = 0;
        }



        private void CarregarTpEmit()
        {
            var source = new List<EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>>();
            source.Add(new EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>() { Valor = null, Descricao = "" });
            source.AddRange(Enum.GetValues(typeof(Modelos.TipoEmitenteMDFe))
                .Cast<Modelos.TipoEmitenteMDFe>()
                .Select(e => new EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>()
                {
                    Valor = e,
                    Descricao = e.GetDescription()
                })
            );
            cboTipoEmitente.DisplayMember = "Descricao";
            cboTipoEmitente.ValueMember = "Valor";
            cboTipoEmitente.DataSource = source;
            // Index 2 picks the second enum member, because index 0 is the blank null entry; a new
            // manifest starts with that issuer type preselected.
            cboTipoEmitente.SelectedIndex = 2;
        }

        private void Fechar()
        {
            this.Close();
        }

        private void mnuFechar_Click(object sender, System.EventArgs e)
        {
            Fechar();
        }

        private void CarregarListaVeiculos()
        {
            // With no default issuer person the id passed is 0, and the lists are filled from
            // whatever ListarVeiculos returns for that id.
            ListaVeiculos = ObjV.ListarVeiculos(Modelos.Util.EmitentePadrao.Pessoa?.idPessoa ?? 0);

            CarregarVeiculos(null);
            CarregarReboques(null);
        }

        private void CarregarVeiculos(Modelos.VeiculosMDFe veiculo)
        {
            var linha = ListaVeiculos.Where(x => x.Reboque == false).ToList();

            cboVeiculo.DataSource = linha;
            cboVeiculo.DisplayMember = "Placa";
            cboVeiculo.ValueMember = "idVeiculo";
            if (veiculo != null)
                cboVeiculo.SelectedValue = veiculo.idVeiculo;
            else
                cboVeiculo.SelectedIndex = 0;

            // IdPessoaVeiculo is taken from the second non-trailer vehicle, not the selected one,
            // and stays unchanged when the list has one entry or none.
            if (linha.Count > 1)
                IdPessoaVeiculo = linha[1].idPessoa;
        }



        private void CarregarReboques(Modelos.VeiculosMDFe reboque)
        {
            var linha = ListaVeiculos.Where(x => x.Reboque == true).ToList();

            cboReboque.DataSource = linha;
            cboReboque.DisplayMember = "Placa";
            cboReboque.ValueMember = "idVeiculo";
            if (reboque != null)
                cboReboque.SelectedValue = reboque.idVeiculo;
            else
                cboReboque.SelectedIndex = 0;
        }

        private void CarregarUFeCidadeCarregamento()
        {
            BLLPaises bll = new BLLPaises();
            var linha = bll.Enderecamento(false);

            // Both combos share one data source, so they share one binding position: choosing a
            // state moves the city combo to the same row and the reverse.
            cboUFIni.DataSource = linha;
            cboCidadeIni.DataSource = linha;
            cboUFIni.DisplayMember = "Estados.idEstado";
            cboUFIni.ValueMember = "Estados.idEstado";
            cboCidadeIni.DisplayMember = "Estados.ExC.Descricao";
            cboCidadeIni.ValueMember = "Estados.ExC.idCidade";
            // The state is set before the city; the later city assignment moves the shared
            // position again, so the default issuer's city decides the final row.
            cboUFIni.SelectedValue = Modelos.Util.EmitentePadrao.idEstado;
            cboCidadeIni.SelectedValue = Modelos.Util.EmitentePadrao.idCidade;
        }

        private void CarregarUFDescarregamento()
        {
            cboUFFim.DataSource = BLL.BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFFim.DisplayMember = "Descricao";
            cboUFFim.ValueMember = "idEstado";
            cboUFFim.SelectedIndex = 0;
        }

        private void ExibirDados(bool botaoExibir)
        {
            // Any call switches the screen into "A" mode, even when the lookup by number and
            // series is what fills MF.
            tipo = "A";
            if (botaoExibir)
            {
                // The lookup by number, series and the current environment replaces MF and IdMDFe,
                // so later saves and status queries act on the manifest found here.
                MF = ObjMF.Exibir(txtNumNF.Valor32, txtSerie.Valor16, this.Ambiente);
                IdMDFe = MF.idMDFe;
            }
            else
                MF = ObjMF.Exibir(IdMDFe);

            // Number and series are zero-padded to 9 and 3 digits, for example 42 becomes
            // "000000042" and series 1 becomes "001".
            txtNumNF.Text = MF.Numero.ToString("D9");
            txtSerie.Text = MF.Serie.ToString("D3");

            txtDEmissao.Text = MF.Emissao.ToShortDateString();
            txtHEmissao.Text = MF.Emissao.ToShortTimeString();

            cboUFIni.SelectedValue = MF.EstadoCarreg.idEstado;
            cboCidadeIni.SelectedValue = MF.CidadeCarreg.idCidade;
            cboUFFim.SelectedValue = MF.EstadoDescar.idEstado;

            txtInfoAdicional.Text = MF.InfoAdicionais;
            txtInfoComplementar.Text = MF.InfoContribuinte;

            txtChaveAcesso.Text = MF.ChaveMDFe;
            // "..." marks a missing receipt, protocol or date, so these fields never show blank
            // for a manifest not yet authorized, closed or cancelled.
            txtRecibo.Text = string.IsNullOrEmpty(MF.Recibo) ? "..." : MF.Recibo;
            txtProtocoloAutorizacao.Text = string.IsNullOrEmpty(MF.ProtAutorizacao) ? "..." : MF.ProtAutorizacao;
            // "G" gives the general date with long time in the current culture, such as 05/03/2024
            // 14:07:09 under pt-BR.
            txtDataAutorizacao.Text = !MF.AutorizacaoData.HasValue ? "..." : MF.AutorizacaoData.Value.ToString("G");
            txtProtocoloEncerramento.Text = string.IsNullOrEmpty(MF.ProtEncerramento) ? "..." : MF.ProtEncerramento;
            txtDataEncerramento.Text = !MF.EncerramentoData.HasValue ? "..." : MF.EncerramentoData.Value.ToString("G");
            txtProtocoloCancelamento.Text = string.IsNullOrEmpty(MF.ProtCancelamento) ? "..." : MF.ProtCancelamento;
            txtDataCancelamento.Text = !MF.CancelamentoData.HasValue ? "..." : MF.CancelamentoData.Value.ToString("G");

            txtCIOT_Numero.Text = MF.CIOT_Numero;
            txtCIOT_CPFCNPJ.Text = MF.CIOT_CPFCNPJ;

            cboTipoEmitente.SelectedValue = MF.TpEmit;
            // Zero or a negative value means no transport type stored, so the blank first entry is
            // chosen instead of casting an undefined enum value.
            if (MF.TpTransp > 0)
                cboTpTransp.SelectedItem = (WelvaRa.EnumsDFe.MDFe_TpTransp)MF.TpTransp;
            else
                cboTpTransp.SelectedIndex = 0;

            // Same rule as for transport type: a value of zero or less selects the blank entry.
            if (MF.tpCarga > 0)
                cboTpCarga.SelectedValue = (WelvaRa.EnumsDFe.MDFe_TpCarga)MF.tpCarga;
            else
                cboTpCarga.SelectedIndex = 0;
            txtxProd.Text = MF.xProd;
            txtNCM.Text = MF.StringNCM;
            txtCEPLocalCarrega.Text = MF.CEPLocalCarrega;
            txtCEPLocalDescarrega.Text = MF.CEPLocalDescarrega;

            ListarCondutores();
            ListarPercursos();
            ListarItens();
            ExibirSeguro();

            // Vehicles and trailers are rebound after the lists and items are shown, so the combos
            // reflect the stored manifest instead of the defaults set when the form was built.
            CarregarVeiculos(MF.Veiculo);
            if (MF.Reboque != null)
                CarregarReboques(MF.Reboque);
            else
                CarregarReboques(null);

            // Both editing and sending depend on PermiteAlterar, so a manifest that may not be
            // changed can neither be edited nor sent again.
            mnuAlterar.Enabled = MF.PermiteAlterar;
            mnuEnviar.Enabled = MF.PermiteAlterar;

            // The status query runs last, after MF and IdMDFe are final for this call.
            buscarStatusMDFe();

        }

        private void buscarStatusMDFe()
        {
            // MF is created when the form is built, so this guard only matters if Exibir returned
            // null.
            if (MF == null)
                return;

            string status = ObjMF.BuscarStatusMDFe(MF.idMDFe);
            statusMDFe(status);
        }

        #endregion
    }
}
