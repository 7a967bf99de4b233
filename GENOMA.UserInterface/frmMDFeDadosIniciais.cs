/*
 * Dialog that collects the starting data for an MDF-e: loading state and city, unloading state,
 * driver, vehicle and an optional trailer. The constructor fills every combo; btOk_Click validates
 * the choices, copies them into MF and clears cancelar before closing, so a caller should check
 * cancelar before reading MF. The driver, vehicle and trailer combos share one context menu, and
 * Combos_MouseDown records which combo was clicked so the menu handlers know which record to
 * create or edit and which list to reload.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmMDFeDadosIniciais : Form
    {
        BLLPessoasVeiculos objV = new BLLPessoasVeiculos();
        BLLPessoas objPessoa = new BLLPessoas();
        /// <summary>
        /// Stays true unless btOk_Click finishes, so Cancel, Escape and the title-bar close all
        /// report a cancel.
        /// </summary>
        public bool cancelar = true;
        /// <summary>
        /// Filled only by btOk_Click; its fields are meaningful only when cancelar is false.
        /// </summary>
        public GenomaMDFe MF = new GenomaMDFe(Util.EmitentePadrao);
        /// <summary>
        /// Until a combo is clicked this is empty, which both menu handlers treat as a vehicle or
        /// trailer target, never the driver.
        /// </summary>
        string Nome_Obj_CtxMenu = string.Empty;
        /// <summary>
        /// Owner passed to the vehicle form; set in CarregarVeiculos and 0 until then.
        /// </summary>
        long idPessoaVeiculo { get; set; }
        /// <summary>
        /// Holds vehicles and trailers together; the Reboque flag splits them between the two
        /// combos.
        /// </summary>
        List<VeiculosMDFe> ListaVeiculos { get; set; }

        public frmMDFeDadosIniciais()
        {
            InitializeComponent();

            this.CarregarCondutores(-1);

            this.CarregarListaVeiculos();

            this.CarregarUFeCidadeCarregamento();

            this.CarregarUFDescarregamento();
        }

        /// <summary>
        /// Passing -1 selects index 0, which btOk_Click and mnuCtxAlterar_Click count as no driver
        /// chosen.
        /// </summary>
        private void CarregarCondutores(long idPessoa)
        {
            DataTable tb = objPessoa.ListarCondutores(idPessoa);
            cboCondutor.DataSource = tb;
            cboCondutor.DisplayMember = "Nome";
            cboCondutor.ValueMember = "idPessoa";

            if (idPessoa > 0)
                cboCondutor.SelectedValue = idPessoa;
            else cboCondutor.SelectedIndex = 0;
        }

        private void CarregarListaVeiculos()
        {
            // A default issuer without a Pessoa loads vehicles for id 0.
            this.ListaVeiculos = this.objV.ListarVeiculos(Util.EmitentePadrao.Pessoa?.idPessoa ?? 0);
            
            // Both combos are rebuilt, so any earlier vehicle or trailer selection returns to
            // index 0.
            this.CarregarVeiculos(-1);

            this.CarregarReboques(-1);
        }

        private void CarregarVeiculos(long idVeiculo)
        {
            var lVeiculos = ListaVeiculos.Where(x => !x.Reboque).ToList();


            cboVeiculo.DataSource = lVeiculos;
            cboVeiculo.DisplayMember = "Placa";
            cboVeiculo.ValueMember = "idVeiculo";


            if (idVeiculo > 0)
                cboVeiculo.SelectedValue = idVeiculo;
            else cboVeiculo.SelectedIndex = 0;

            // Takes the owner of the second non-trailer entry; with three vehicles it is
            // lVeiculos[1].idPessoa, and with one or none the old value is kept.
            if (lVeiculos.Count > 1) idPessoaVeiculo = lVeiculos[1].idPessoa;
        }

        private void CarregarReboques(long idReboque)
        {
            var lVeiculos = ListaVeiculos.Where(x => x.Reboque).ToList();

            cboReboque.DataSource = lVeiculos;
            cboReboque.DisplayMember = "Placa";
            cboReboque.ValueMember = "idVeiculo";


            if (idReboque > 0)
                cboReboque.SelectedValue = idReboque;
            else cboReboque.SelectedIndex = 0;


        }

        /// <summary>
        /// Both combos bind to the same DataSet, the city combo through the Estados.ExC relation,
        /// so the shared currency manager limits the cities to the chosen state; the state is set
        /// before the city for that reason.
        /// </summary>
        private void CarregarUFeCidadeCarregamento()
        {
            BLLPaises objP = new BLLPaises();
            DataSet ds = objP.Enderecamento(false);
            cboUFIni.DataSource = ds;
            cboCidadeIni.DataSource = ds;
            cboUFIni.DisplayMember = "Estados.idEstado";
            cboUFIni.ValueMember = "Estados.idEstado";
            cboCidadeIni.DisplayMember = "Estados.ExC.Descricao";
            cboCidadeIni.ValueMember = "Estados.ExC.idCidade";

            cboUFIni.SelectedValue = Util.EmitentePadrao.idEstado;
            cboCidadeIni.SelectedValue = Util.EmitentePadrao.idCidade;
        }

        private void CarregarUFDescarregamento()
        {
            cboUFFim.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFFim.DisplayMember = "Descricao";
            cboUFFim.ValueMember = "idEstado";

            cboUFFim.SelectedValue = Util.EmitentePadrao.idEstado;

        }

        private void frmMDFeDadosIniciais_Shown(object sender, EventArgs e)
        {
            cboUFIni.Focus();
        }

        private void frmMDFeDadosIniciais_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Here index 0 is a valid city; only no selection (-1) is rejected.
            if (cboCidadeIni.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar a Cidade de carregamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cboCidadeIni.Focus();
                return;
            }

            if (cboCondutor.SelectedIndex <= 0 || cboVeiculo.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar Condutor e Veículo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboCondutor.Focus();
                return;
            }

            BLLPessoasVeiculos objPV = new BLLPessoasVeiculos();

            // The loading state is taken from the city record, not from cboUFIni.
            MF.CidadeCarreg = BLLCidades.Exibir(Convert.ToInt32(cboCidadeIni.SelectedValue), "", "");
            MF.EstadoCarreg = MF.CidadeCarreg.Estado;
            MF.EstadoDescar = BLLEstados.Exibir(cboUFFim.SelectedValue.ToString());
            MF.Veiculo = (VeiculosMDFe)cboVeiculo.SelectedItem;

            // The trailer is optional and is loaded again by id, while the vehicle is taken
            // directly from the combo item.
            if (cboReboque.SelectedIndex > 0) MF.Reboque = objPV.Exibir(Convert.ToInt32(cboReboque.SelectedValue));



            Pessoas p = objPessoa.Exibir(Convert.ToInt64(cboCondutor.SelectedValue));
            // Exactly one driver is sent, flagged as the initial one.
            MF.Condutores = new List<MDFeCondutores>() { new MDFeCondutores() { xInicial = true, CPF = p.CPFCNPJ, Nome = p.Nome } };



            // tpAmb 1 maps to production; any other value maps to homologation.
            MF.TpAmb = Util.EmitentePadrao.mdfeConfig.tpAmb == 1 ? AmbienteMDFe.Producao : AmbienteMDFe.Homologacao;

            cancelar = false;
            this.Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMDFeDadosIniciais_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a combo has focus.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void cboReboque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The trailer combo does not turn Enter into Tab, so Enter jumps straight to OK.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                btOk.Focus();
            }
        }

        private void Combos_MouseDown(object sender, MouseEventArgs e)
        {
            Nome_Obj_CtxMenu = ((ComboBox)sender).Name;
        }

        private void mnuCtxNovo_Click(object sender, EventArgs e)
        {
            if (Nome_Obj_CtxMenu == cboCondutor.Name)
            {
                frmPessoas f = new frmPessoas("CONDUTOR");
                f.ShowInTaskbar = false;
                f.ShowDialog();
                // Drivers are reloaded only when the person form reports a save, and the selection
                // goes back to index 0.
                if(f.GetGravou) this.CarregarCondutores(-1);

            }
            else
            {
                frmPessoasVeiculos f;
                if (this.idPessoaVeiculo > 0)
                    f = new frmPessoasVeiculos(this.idPessoaVeiculo);
                else f = new frmPessoasVeiculos();

                f.ShowInTaskbar = false;
                f.ShowDialog();

                // The vehicle list is reloaded after every vehicle dialog, even one that saved
                // nothing.
                this.CarregarListaVeiculos();
            }
        }

        private void mnuCtxAlterar_Click(object sender, EventArgs e)
        {
            if (Nome_Obj_CtxMenu == cboCondutor.Name)
            {
                if (cboCondutor.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário selecionar um condutor para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                frmPessoas f = new frmPessoas(Convert.ToInt64(cboCondutor.SelectedValue));
                f.ShowInTaskbar = false;
                f.ShowDialog();
                if (f.GetGravou) this.CarregarCondutores(-1);
            }
            else
            {
                // Any name other than cboVeiculo, including an empty one, is handled as the
                // trailer.
                string tipo = Nome_Obj_CtxMenu == cboVeiculo.Name ? "veículo" : "reboque";
                if ((tipo == "veículo" && cboVeiculo.SelectedIndex <= 0) || 
                   (tipo == "reboque" && cboReboque.SelectedIndex <= 0))
                {
                    MessageBox.Show("É necessário selecionar um "+tipo+" para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // The id comes from the bound VeiculosMDFe item, not from SelectedValue.
                int id = tipo== "veículo"? ((VeiculosMDFe)cboVeiculo.SelectedItem).idVeiculo : ((VeiculosMDFe)cboReboque.SelectedItem).idVeiculo;

                frmPessoasVeiculos f = new frmPessoasVeiculos(this.idPessoaVeiculo, id);
                f.ShowInTaskbar = false;
                f.ShowDialog();
             

                this.CarregarListaVeiculos();
            }
        }
    }
}
