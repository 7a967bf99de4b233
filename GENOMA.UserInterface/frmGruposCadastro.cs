/*
 * Edits one group's description and parent. The id given to the constructor decides between
 * editing and inclusion. Load fills the parent list and, when editing, the stored values, and
 * Gravar builds a Grupos, sends it to BLLGrupos and closes. The caller reads Gravou after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Inclui ou altera um grupo de itens (frmGrupos: Novo e Alterar). O grupo superior é escolhido
    /// entre os grupos cadastrados; deixado no "(GRUPO NÃO INFORMADO)" (grupo 1), o grupo fica na
    /// raiz. Gravou avisa frmGrupos para remontar a árvore. A validação é a de BLLGrupos.
    /// </summary>
    public class frmGruposCadastro : Form
    {
        /// <summary>
        /// 0, as passed by the parameterless constructor, means a new group. Above 0, it is the
        /// group being edited and is sent as idGrupo when saving.
        /// </summary>
        private readonly long idGrupo;
        private System.ComponentModel.IContainer components = null;
        private Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private Label lblSuperior;
        private ComboBox cboSuperior;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        /// <summary>Indica que um grupo foi incluído ou alterado.</summary>
        public bool Gravou { get; private set; }

        public frmGruposCadastro() : this(0) { }

        public frmGruposCadastro(long idGrupo)
        {
            InitializeComponent();
            this.idGrupo = idGrupo;
        }

        private void frmGruposCadastro_Load(object sender, EventArgs e)
        {
            var bll = new BLLGrupos();
            // When editing, the parent choices come from RelatGruposDispSubgrupos(idGrupo); a new
            // group gets Listar(true).
            var grupos = idGrupo > 0 ? bll.RelatGruposDispSubgrupos(idGrupo) : bll.Listar(true);
            // The members are set before DataSource, so the binding shows DescFull and
            // SelectedValue yields idGrupo.
            cboSuperior.DisplayMember = "DescFull";
            cboSuperior.ValueMember = "idGrupo";
            cboSuperior.DataSource = grupos;

            if (idGrupo > 0)
            {
                Grupos grupo = bll.Exibir(idGrupo);
                Text = "Alterar Grupo";
                txtDescricao.Text = grupo?.Descricao;
                // The stored parent is selected only if the list offers it. Otherwise the combo
                // keeps its first entry, which is what Gravar will save as the parent.
                if (grupo != null && grupos.Any(x => x.idGrupo == grupo.idSuperior))
                    cboSuperior.SelectedValue = grupo.idSuperior;
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list leaves SelectedValue null, so idSuperior becomes 0. With no
                // default issuer, idEmitente is 0.
                var grupo = new Grupos
                {
                    idGrupo = idGrupo,
                    idEmitente = Util.EmitentePadrao?.idEmitente ?? 0,
                    Descricao = txtDescricao.Text.Trim(),
                    idSuperior = Convert.ToInt64(cboSuperior.SelectedValue ?? 0L)
                };
                // The not-informed group (1) heads the list: left there, the group has no parent.
                if (grupo.idSuperior == 1) grupo.idSuperior = 0;
                var bll = new BLLGrupos();
                if (idGrupo > 0)
                    bll.Alterar(grupo);
                else
                    bll.Incluir(grupo);
                // Set only after Alterar or Incluir returned. On an exception the dialog stays
                // open and Gravou is not set.
                Gravou = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancelar closes without setting Gravou, and AcceptButton makes Enter press Gravar.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescricao = new Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.lblSuperior = new Label();
            this.cboSuperior = new ComboBox();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new Point(12, 15);
            this.lblDescricao.Text = "Descrição:";
            this.txtDescricao.Location = new Point(100, 12);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Size = new Size(260, 21);
            this.txtDescricao.TabIndex = 0;
            this.lblSuperior.AutoSize = true;
            this.lblSuperior.Location = new Point(12, 42);
            this.lblSuperior.Text = "Subgrupo de:";
            this.cboSuperior.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSuperior.Location = new Point(100, 39);
            this.cboSuperior.Size = new Size(260, 21);
            this.cboSuperior.TabIndex = 1;
            this.btGravar.Location = new Point(204, 72);
            this.btGravar.Size = new Size(75, 25);
            this.btGravar.TabIndex = 2;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.btCancelar.Location = new Point(285, 72);
            this.btCancelar.Size = new Size(75, 25);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += (s, e) => Close();
            this.AcceptButton = this.btGravar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(372, 108);
            this.Controls.AddRange(new Control[] { lblDescricao, txtDescricao, lblSuperior, cboSuperior, btGravar, btCancelar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGruposCadastro";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Novo Grupo";
            this.Load += new EventHandler(this.frmGruposCadastro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
