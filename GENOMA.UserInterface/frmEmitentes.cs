/*
 * Connects the emitente record to three tabs of controls. The constructor fills the combo lists
 * first, so later SelectedValue assignments find items, and then shows either the default emitente
 * or a blank form. The Emitente field decides the whole flow: Exibir copies it to the controls,
 * Preencher copies the controls back onto that same object (or onto a new one), and btGravar_Click
 * sends it to Incluir when the field is null or to Alterar otherwise. Only after a successful save
 * is Util.EmitentePadrao read again and the form closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro do Emitente (a empresa que usa o sistema). O splash o abre com false na primeira
    /// execução, quando ainda não há emitente: a gravação passa pelo Incluir, que prepara contas,
    /// configuração e consumidor. O menu e a verificação da licença o abrem com true: o emitente
    /// padrão é exibido e gravado pelo Alterar. Gravado, Util.EmitentePadrao é lido de novo e a tela fecha.
    /// O certificado digital fica com a sua própria tela; aqui ele é mantido como estava.
    /// </summary>
    public partial class frmEmitentes : Form
    {
        /// <summary>
        /// One business object is used to load the default emitente, to save it, and to read it
        /// again after saving.
        /// </summary>
        private readonly BLLEmitentes objEmitente = new BLLEmitentes();
        /// <summary>
        /// Null means a new record. This field also chooses Incluir or Alterar when saving, and it
        /// is the object that Preencher overwrites.
        /// </summary>
        private Emitentes Emitente;

        public frmEmitentes(bool alterar)
        {
            InitializeComponent();
            // Must come before Exibir, because setting SelectedValue on a combo that has no
            // DataSource selects nothing.
            CarregarListas();
            Emitente = alterar ? objEmitente.EmitentePadrao() : null;
            Exibir();
        }

        private void CarregarListas()
        {
            cboRegimeTributario.DisplayMember = "Value";
            cboRegimeTributario.ValueMember = "Key";
            cboRegimeTributario.DataSource = Enum.GetValues(typeof(RegimeTributarioPessoaJuridica)).Cast<RegimeTributarioPessoaJuridica>()
                .Select(r => new KeyValuePair<RegimeTributarioPessoaJuridica, string>(r, r.GetDisplayDescription())).ToList();

            // O regime especial é gravado pelo código (ShortName), como as APIs de NFS-e o leem.
            cboRegimeEspecial.DisplayMember = "Value";
            cboRegimeEspecial.ValueMember = "Key";
            // The key is the enum's ShortName parsed as int, so SelectedValue in Exibir and the
            // `is int` test in Preencher both work with int keys. A ShortName that is not numeric
            // makes int.Parse throw here, while the form is being built.
            cboRegimeEspecial.DataSource = Enum.GetValues(typeof(RegimeEspecialTributacao)).Cast<RegimeEspecialTributacao>()
                .Select(r => new KeyValuePair<int, string>(int.Parse(r.GetDisplayShortName()), r.GetDisplayDescription())).ToList();

            cboUF.DisplayMember = "idEstado";
            cboUF.ValueMember = "idEstado";
            // Binding the states fires cboUF_SelectedIndexChanged, which loads the cities of
            // whichever state becomes selected.
            cboUF.DataSource = BLLEstados.ListarEstados(string.Empty, false, true);
        }

        private void Exibir()
        {
            // The id is padded to six digits; for example, id 42 gives the title "Emitente -
            // 000042".
            Text = Emitente == null ? "Emitente - Novo cadastro" : "Emitente - " + Emitente.idEmitente.ToString("000000");
            if (Emitente == null)
            {
                // Clears the state that binding preselected, so a new record starts with no state
                // and, through the change handler, no city list.
                cboUF.SelectedIndex = -1;
                return;
            }
            txtRazaoSocial.Text = Emitente.RazaoSocial;
            txtNomeFantasia.Text = Emitente.NomeFantasia;
            txtApelido.Text = Emitente.Apelido;
            txtCNPJ.Text = Emitente.CNPJ;
            // O CNPJ dá o id do emitente ao incluir; depois não muda mais.
            txtCNPJ.ReadOnly = true;
            chkIEIsento.Checked = Emitente.IEIsento;
            txtInscMunicipal.Text = Emitente.InscMunicipal;
            txtCNAE.Text = Emitente.CNAE;
            cboRegimeTributario.SelectedValue = Emitente.RegimeTributario;
            cboRegimeEspecial.SelectedValue = Emitente.RegimeTributarioEspecial;
            // Clamps the stored value into the 0–3 range of the control. A stored 5 shows as 3 and
            // a stored -1 shows as 0, and Preencher then saves the clamped value.
            nudRegimeApuracao.Value = Math.Max(nudRegimeApuracao.Minimum, Math.Min(nudRegimeApuracao.Maximum, Emitente.RegimeTributarioApuracao));
            chkSimples.Checked = Emitente.Simples;
            // When SimplesNacional is null, all four rate boxes show 0.
            txtAliqSimples.Text = (Emitente.SimplesNacional?.SIMPLES ?? 0).ToString();
            txtAliqSimplesServico.Text = (Emitente.SimplesNacional?.SIMPLES_SERVICO ?? 0).ToString();
            txtAliqIRPJ.Text = (Emitente.SimplesNacional?.IRPJ ?? 0).ToString();
            txtAliqCSLL.Text = (Emitente.SimplesNacional?.CSLL ?? 0).ToString();

            txtLogradouro.Text = Emitente.Logradouro;
            txtNumero.Text = Emitente.Numero;
            txtComplemento.Text = Emitente.Complemento;
            txtBairro.Text = Emitente.Bairro;
            txtCEP.Text = Emitente.CEP;
            // A UF recarrega as cidades; só depois a cidade do emitente pode ser escolhida.
            cboUF.SelectedValue = Emitente.idEstado ?? string.Empty;
            cboCidade.SelectedValue = Emitente.idCidade;
            txtIE.Text = Emitente.IE;
            txtFone.Text = Emitente.Fone;
            txtFax.Text = Emitente.Fax;
            txtCelular.Text = Emitente.Celular;
            txtEmail.Text = Emitente.Email;
            txtURL.Text = Emitente.URL;
            txtContato.Text = Emitente.Contato;

            txtSMTPHost.Text = Emitente.SMTPHost;
            // A port of 0 or less shows as an empty box. On the way back, Preencher turns an empty
            // or non-numeric box into 0.
            txtPorta.Text = Emitente.Porta > 0 ? Emitente.Porta.ToString() : string.Empty;
            txtUsuario.Text = Emitente.Usuario;
            txtSenha.Text = Emitente.Senha;
            chkSSL.Checked = Emitente.SSL;
            chkAut2Fat.Checked = Emitente.Aut2Fat;
            chkEmailTemplate.Checked = Emitente.EmailTemplate;
            pbLogoTipo.Image = Emitente.LogoTipo;
            pbLogoNFe.Image = Emitente.LogoNFe;
        }

        private void cboUF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when no state is selected. In that case the city list is
            // unbound and the IE box gets a null UF.
            var estado = cboUF.SelectedItem as Estados;
            cboCidade.DisplayMember = "Descricao";
            cboCidade.ValueMember = "idCidade";
            cboCidade.DataSource = estado?.ListaCidades;
            txtIE.UF = estado?.idEstado;
        }

        private void chkIEIsento_CheckedChanged(object sender, EventArgs e)
        {
            txtIE.Enabled = !chkIEIsento.Checked;
            // Clearing the box while it is disabled makes Preencher save an empty IE for an exempt
            // emitente.
            if (chkIEIsento.Checked) txtIE.Text = string.Empty;
        }

        /// <summary>Passa o que está na tela para o emitente; os textos vazios vão como "", como o DAL os grava.</summary>
        private Emitentes Preencher()
        {
            // When editing, the loaded object is changed in place, so its certificate fields pass
            // through unchanged. A new record gets empty strings for them instead. The screen
            // values stay on Emitente even if the save then throws.
            var emitente = Emitente ?? new Emitentes { NoSerieCertificado = string.Empty, NomeCertificado = string.Empty, PeriodoCertificado = string.Empty };
            emitente.RazaoSocial = txtRazaoSocial.Text.Trim();
            emitente.NomeFantasia = txtNomeFantasia.Text.Trim();
            emitente.Apelido = txtApelido.Text.Trim();
            emitente.CNPJ = txtCNPJ.Text.Trim();
            emitente.IE = txtIE.Text.Trim();
            emitente.IEIsento = chkIEIsento.Checked;
            emitente.InscMunicipal = txtInscMunicipal.Text.Trim();
            emitente.CNAE = txtCNAE.Text.Trim();
            // With nothing selected, the regime falls back to SimplesNacional.
            emitente.RegimeTributario = cboRegimeTributario.SelectedValue is RegimeTributarioPessoaJuridica regime ? regime : RegimeTributarioPessoaJuridica.SimplesNacional;
            // No selection is stored as 0.
            emitente.RegimeTributarioEspecial = cboRegimeEspecial.SelectedValue is int especial ? especial : 0;
            emitente.RegimeTributarioApuracao = (int)nudRegimeApuracao.Value;
            emitente.Simples = chkSimples.Checked;
            emitente.SimplesNacional = new EmitentesSimples
            {
                SIMPLES = txtAliqSimples.Valor,
                SIMPLES_SERVICO = txtAliqSimplesServico.Valor,
                IRPJ = txtAliqIRPJ.Valor,
                CSLL = txtAliqCSLL.Valor
            };

            emitente.Logradouro = txtLogradouro.Text.Trim();
            emitente.Numero = txtNumero.Text.Trim();
            emitente.Complemento = txtComplemento.Text.Trim();
            emitente.Bairro = txtBairro.Text.Trim();
            // Unlike the other texts, the CEP goes through Converter.toNumeros rather than Trim.
            emitente.CEP = Converter.toNumeros(txtCEP.Text);
            // With no city selected, idCidade is stored as 0. Without a state, idEstado stays
            // null.
            emitente.idCidade = cboCidade.SelectedValue is int idCidade ? idCidade : 0;
            emitente.idEstado = (cboUF.SelectedItem as Estados)?.idEstado;
            emitente.Fone = txtFone.Text.Trim();
            emitente.Fax = txtFax.Text.Trim();
            emitente.Celular = txtCelular.Text.Trim();
            emitente.Email = txtEmail.Text.Trim();
            emitente.URL = txtURL.Text.Trim();
            emitente.Contato = txtContato.Text.Trim();

            emitente.SMTPHost = txtSMTPHost.Text.Trim();
            emitente.Porta = int.TryParse(txtPorta.Text, out int porta) ? porta : 0;
            emitente.Usuario = txtUsuario.Text.Trim();
            // The password is not trimmed, so leading and trailing spaces are kept as part of it.
            emitente.Senha = txtSenha.Text;
            emitente.SSL = chkSSL.Checked;
            emitente.Aut2Fat = chkAut2Fat.Checked;
            emitente.EmailTemplate = chkEmailTemplate.Checked;
            emitente.LogoTipo = pbLogoTipo.Image;
            emitente.LogoNFe = pbLogoNFe.Image;
            return emitente;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Preencher runs outside the try, so an exception thrown while reading the controls is
            // not caught by the handler below.
            var emitente = Preencher();
            try
            {
                Cursor = Cursors.WaitCursor;
                if (Emitente == null)
                    objEmitente.Incluir(emitente);
                else
                    objEmitente.Alterar(emitente);
                // Runs only if the insert or update did not throw. On an error, the message is
                // shown and the form stays open with the typed data, and the finally block
                // restores the cursor either way.
                Util.EmitentePadrao = objEmitente.EmitentePadrao();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void CarregarImagem(PictureBox destino)
        {
            // The dialog is disposed after use. Cancelling it leaves the current image untouched,
            // and only the listed extensions are offered.
            using (var dlg = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    destino.Image = Image.FromFile(dlg.FileName);
        }

        /// <summary>
        /// Both logo buttons share CarregarImagem and differ only in the PictureBox they fill,
        /// which Preencher later copies to LogoTipo or LogoNFe.
        /// </summary>
        private void btLogoTipo_Click(object sender, EventArgs e) => CarregarImagem(pbLogoTipo);

        private void btLogoNFe_Click(object sender, EventArgs e) => CarregarImagem(pbLogoNFe);

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
