/*
 * Loads the lists of a manifest (MDFe) form and shows a stored record in it. The constructor wires
 * the toolbar buttons, then fills the vehicle, trailer, loading state and city, unloading state
 * and enum combo boxes. When it gets a positive id, it loads that record through ExibirDados and
 * locks the number and series fields; otherwise it fills in today's date and the current time.
 * ExibirDados replaces MF with the stored record, copies its fields into the controls, reselects
 * the vehicle and trailer, enables the alter and send menus from PermiteAlterar, and then fetches
 * the record's status.
 */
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

        #endregion

        #region Atributos

        /// <summary>
        /// Set by CarregarVeiculos from the idPessoa of the second non-trailer vehicle, and only
        /// when that list holds at least two vehicles.
        /// </summary>
        private long IdPessoaVeiculo { set; get; }
        private long IdMDFe { get; set; }
        /// <summary>
        /// Passed to ObjMF.Exibir when a record is looked up by number and series.
        /// </summary>
        private Modelos.AmbienteMDFe Ambiente { get; set; }
        private Modelos.TipoEmissaoMDFe TpEmis { get; set; }
        /// <summary>
        /// Filled once by CarregarListaVeiculos; CarregarVeiculos and CarregarReboques split it by
        /// the Reboque flag, so it must be loaded before either of them runs.
        /// </summary>
        private List<Modelos.VeiculosMDFe> ListaVeiculos { get; set; }

        /// <summary>
        /// Starts as a new record for the default issuer; ExibirDados replaces it with the stored
        /// record, and buscarStatusMDFe reads its idMDFe.
        /// </summary>
        private Modelos.GenomaMDFe MF = new Modelos.GenomaMDFe(Modelos.Util.EmitentePadrao);
        private readonly BLL.BLLPessoasVeiculos ObjV = new BLL.BLLPessoasVeiculos();
        private readonly BLL.BLLMDFe ObjMF = new BLL.BLLMDFe();

        /// <summary>
        /// Starts as "I" and ExibirDados switches it to "A" once a stored record is shown.
        /// </summary>
        private string tipo = "I";
        private string ArquivoProtocolado = string.Empty;
        private string ArquivoPDF = String.Empty;
        private bool enviando = false;
        private bool encerrando = false;
        bool consultandoMDFe = false;
        private string Nome_Obj_CtxMenu = String.Empty;
        #endregion

        #region Métodos
        /// <summary>
        /// The default of 0 opens the form empty; a positive id loads that record at once.
        /// </summary>
        public frmMDFe(long _idMDFe = 0)
        {
            InitializeComponent();

            BotoesFormularios GerenciarBotoes = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
            GerenciarBotoes.CriarBotoes(new EventHandler(ClickBotoes));

            Analisar_Ambiente_TipoEmissao();

            // Every list is bound before ExibirDados runs, because ExibirDados picks items by
            // SelectedValue and SelectedItem, which need the DataSource already set.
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

                // An existing record keeps its number and series, so these fields are disabled.
                lblNumeroNota.Enabled = lblSerieNota.Enabled = txtNumNF.Enabled = txtSerie.Enabled = false;

                ExibirDados(false);
                AtivarEdicao(false);
            }
            else
            {
                txtDEmissao.Text = DateTime.Today.ToShortDateString();
                txtHEmissao.Text = DateTime.Now.ToShortTimeString();
            }
        }


        /// <summary>
        /// Unlike the other enum lists, this one holds a blank string and then the raw enum values,
        /// shown through their ToString; ExibirDados therefore selects by SelectedItem with an enum
        /// value, and index 0 means no type.
        /// </summary>
        private void CarregarTpTransp()
        {
            var source = new List<object> { "" };
            source.AddRange(Enum.GetValues(typeof(EnumsDFe.MDFe_TpTransp)).Cast<object>());
            cboTpTransp.DataSource = source;
            cboTpTransp.SelectedIndex = 0;
        }

        /// <summary>
        /// The first item has a null Valor and a blank text, so index 0 stands for no cargo type;
        /// the other items pair each enum value with its display description.
        /// </summary>
        private void CarregarTpCarga()
        {
            var source = new List<EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>>();
            source.Add(new EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>() { Valor = null, Descricao = "" });
            source.AddRange(Enum.GetValues(typeof(EnumsDFe.MDFe_TpCarga))
                .Cast<EnumsDFe.MDFe_TpCarga>()
                .Select(e => new EnumItem<Nullable<EnumsDFe.MDFe_TpCarga>>()
                {
                    Valor = e,
                    Descricao = e.GetDisplayDescription()
                })
            );
            // The member names are set before DataSource, so the binding uses Descricao and Valor
            // from the start.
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
                    Descricao = e.GetDisplayDescription()
                })
            );
            cboRespSeg.DisplayMember = "Descricao";
            cboRespSeg.ValueMember = "Valor";
            cboRespSeg.DataSource = source;
            cboRespSeg.SelectedIndex = 0;
        }



        /// <summary>
        /// Index 2 skips the blank item at 0 and selects the second value in the order
        /// Enum.GetValues returns them.
        /// </summary>
        private void CarregarTpEmit()
        {
            var source = new List<EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>>();
            source.Add(new EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>() { Valor = null, Descricao = "" });
            source.AddRange(Enum.GetValues(typeof(Modelos.TipoEmitenteMDFe))
                .Cast<Modelos.TipoEmitenteMDFe>()
                .Select(e => new EnumItem<Nullable<Modelos.TipoEmitenteMDFe>>()
                {
                    Valor = e,
                    Descricao = e.GetDisplayDescription()
                })
            );
            cboTipoEmitente.DisplayMember = "Descricao";
            cboTipoEmitente.ValueMember = "Valor";
            cboTipoEmitente.DataSource = source;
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
            // Lists the vehicles of the default issuer's person, or of id 0 when the issuer has no
            // Pessoa.
            ListaVeiculos = ObjV.ListarVeiculos(Modelos.Util.EmitentePadrao.Pessoa?.idPessoa ?? 0);

            // Passing null selects the first item in each list.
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

            // Takes linha[1], the second vehicle, so a list of one vehicle leaves IdPessoaVeiculo
            // unchanged.
            if (linha.Count > 1)
                IdPessoaVeiculo = linha[1].idPessoa;
        }



        /// <summary>
        /// Binds only the vehicles flagged as Reboque, selecting the given trailer by idVeiculo or
        /// else the first one.
        /// </summary>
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

            // The city list is the selected state's cities (the ExC relation), bound anew at each
            // state, as Mono's list controls take no DataSet relation paths (see frmMDFeDadosIniciais).
            cboUFIni.DisplayMember = cboUFIni.ValueMember = "idEstado";
            cboCidadeIni.DisplayMember = "Descricao";
            cboCidadeIni.ValueMember = "idCidade";
            // The handler is subscribed before DataSource is bound, so the state that is selected
            // during binding also fills the city list; a null selection leaves the city list with
            // a null source.
            cboUFIni.SelectedValueChanged += (s, e) => cboCidadeIni.DataSource = (cboUFIni.SelectedItem as System.Data.DataRowView)?.CreateChildView("ExC");
            cboUFIni.DataSource = linha.Tables["Estados"];
            // The state is set before the city, so that the city list is already the state's.
            cboUFIni.SelectedValue = Modelos.Util.EmitentePadrao.idEstado;
            cboCidadeIni.SelectedValue = Modelos.Util.EmitentePadrao.idCidade;
        }

        private void CarregarUFDescarregamento()
        {
            cboUFFim.DataSource = BLL.BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFFim.DisplayMember = "Descricao";
            cboUFFim.ValueMember = "idEstado";
            // Starts on the first state that ListarEstados returns.
            cboUFFim.SelectedIndex = 0;
        }

        /// <summary>
        /// With botaoExibir true, the record is found by the typed number and series in the current
        /// Ambiente, and IdMDFe is taken from the result; otherwise it is loaded by IdMDFe.
        /// </summary>
        private void ExibirDados(bool botaoExibir)
        {
            tipo = "A";
            if (botaoExibir)
            {
                MF = ObjMF.Exibir(txtNumNF.Valor32, txtSerie.Valor16, this.Ambiente);
                IdMDFe = MF.idMDFe;
            }
            else
                MF = ObjMF.Exibir(IdMDFe);

            // Pads with zeros, for example number 42 becomes "000000042" and series 1 becomes
            // "001".
            txtNumNF.Text = MF.Numero.ToString("D9");
            txtSerie.Text = MF.Serie.ToString("D3");

            txtDEmissao.Text = MF.Emissao.ToShortDateString();
            txtHEmissao.Text = MF.Emissao.ToShortTimeString();

            // The state handler rebinds the city list before the city is selected.
            cboUFIni.SelectedValue = MF.EstadoCarreg.idEstado;
            cboCidadeIni.SelectedValue = MF.CidadeCarreg.idCidade;
            cboUFFim.SelectedValue = MF.EstadoDescar.idEstado;

            txtInfoAdicional.Text = MF.InfoAdicionais;
            txtInfoComplementar.Text = MF.InfoContribuinte;

            txtChaveAcesso.Text = MF.ChaveMDFe;
            // An empty receipt, protocol or date shows "..."; dates use the general "G" format of
            // the current culture.
            txtRecibo.Text = string.IsNullOrEmpty(MF.Recibo) ? "..." : MF.Recibo;
            txtProtocoloAutorizacao.Text = string.IsNullOrEmpty(MF.ProtAutorizacao) ? "..." : MF.ProtAutorizacao;
            txtDataAutorizacao.Text = !MF.AutorizacaoData.HasValue ? "..." : MF.AutorizacaoData.Value.ToString("G");
            txtProtocoloEncerramento.Text = string.IsNullOrEmpty(MF.ProtEncerramento) ? "..." : MF.ProtEncerramento;
            txtDataEncerramento.Text = !MF.EncerramentoData.HasValue ? "..." : MF.EncerramentoData.Value.ToString("G");
            txtProtocoloCancelamento.Text = string.IsNullOrEmpty(MF.ProtCancelamento) ? "..." : MF.ProtCancelamento;
            txtDataCancelamento.Text = !MF.CancelamentoData.HasValue ? "..." : MF.CancelamentoData.Value.ToString("G");

            txtCIOT_Numero.Text = MF.CIOT_Numero;
            txtCIOT_CPFCNPJ.Text = MF.CIOT_CPFCNPJ;

            cboTipoEmitente.SelectedValue = MF.TpEmit;
            // A positive stored code is cast to the enum and matched against the listed values,
            // for example 1 selects the value numbered 1; 0 or less selects the blank item.
            if (MF.TpTransp > 0)
                cboTpTransp.SelectedItem = (WelvaRa.EnumsDFe.MDFe_TpTransp)MF.TpTransp;
            else
                cboTpTransp.SelectedIndex = 0;

            // Selects through ValueMember Valor, so the cast enum matches the item whose Valor is
            // that value; 0 or less selects the blank item.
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

            // A null Veiculo selects the first vehicle, the same as on a new form.
            CarregarVeiculos(MF.Veiculo);
            if (MF.Reboque != null)
                CarregarReboques(MF.Reboque);
            else
                CarregarReboques(null);

            // The send menu follows the same PermiteAlterar flag as the alter menu.
            mnuAlterar.Enabled = MF.PermiteAlterar;
            mnuEnviar.Enabled = MF.PermiteAlterar;

            // Runs last, after MF has been replaced by the stored record.
            buscarStatusMDFe();

        }

        /// <summary>
        /// Does nothing while MF is null; otherwise it looks up the status text by MF.idMDFe and
        /// passes it to statusMDFe.
        /// </summary>
        private void buscarStatusMDFe()
        {
            if (MF == null)
                return;

            string status = ObjMF.BuscarStatusMDFe(MF.idMDFe);
            statusMDFe(status);
        }

        #endregion
    }
}
