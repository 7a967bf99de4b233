/*
 * A WinForms row control that shows one paint base: its name, a base type in a combo, and a
 * checkbox plus quantity box for each of three sizes. Data comes in through the BaseTinta setter,
 * which fills the controls, stores the per-size item ids and works out the lock. Data goes out
 * through the getter, which builds a new TintaBase from the controls. Checking a size enables its
 * quantity box and marks the row selected, which colours it and raises SelectedChange. A locked
 * row is greyed, ignores selection and disables its type combo, and callers can also set sizes,
 * quantities and type one at a time or hide the row with a name filter.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleBaseTinta : UserControl
    {
        public controleBaseTinta(TintaBase baseTinta)
        {
            InitializeComponent();
            // The combo must be filled before BaseTinta is assigned, because the setter selects a
            // value in it.
            cboTipoBase.PopularComboBoxComEnum<TipoDeBase>();
            BaseTinta = baseTinta;
            // On an unlocked row this clears any selection that the setter's checkbox events made,
            // so the row starts white even with sizes checked. Nothing outside has subscribed yet
            // to hear this event, and a locked row ignores the call.
            EstaSelecionado = false;
        }

        /// <summary>
        /// Per-size item ids, copied in by the setter and out by the getter. They decide the lock,
        /// whether each size checkbox is enabled, and whether Selecionar_* may uncheck a size.
        /// </summary>
        private long IdItem_LT { get; set; }
        private long IdItem_GL { get; set; }
        private long IdItem_QT { get; set; }

        public TintaBase BaseTinta
        {
            // Size flags map chk_GL to Galao, chk_LT to Lata and chk_QT to Litro. With GL and QT
            // checked the result is Galao | Litro, and with none checked it is 0.
            get
            {
                // Builds a new instance on every read. decimal.Parse throws if a quantity box
                // holds text that is not a number.
                return new TintaBase()
                {
                    NomeBase = lblNomeBase.Text,
                    IdItem_GL = IdItem_GL,
                    IdItem_LT = IdItem_LT,
                    IdItem_QT = IdItem_QT,
                    Quantidade_GL = decimal.Parse(txtQuantidade_GL.Text),
                    Quantidade_QT = decimal.Parse(txtQuantidade_QT.Text),
                    Quantidade_LT = decimal.Parse(txtQuantidade_LT.Text),
                    TamanhosDaBase = (chk_GL.Checked ? GENOMA.Modelos.Enums.TamanhoBase.Galao : 0) |
                                     (chk_LT.Checked ? GENOMA.Modelos.Enums.TamanhoBase.Lata : 0) |
                                     (chk_QT.Checked ? GENOMA.Modelos.Enums.TamanhoBase.Litro : 0),
                    TipoDeBase = cboTipoBase.GetSelectedItemEnum<TipoDeBase>()
                };
            }
            set
            {
                lblNomeBase.Text = value.NomeBase;

                // If no type is stored, it is guessed from the accent-stripped name in the order
                // AGUA, VERNIZ, ESMALTE, with Agua as the default. A name containing both "VERNIZ"
                // and "AGUA" therefore becomes Agua.
                var tipoDeBase = value.TipoDeBase != TipoDeBase.SemInformacao
                                            ? value.TipoDeBase
                                            : value.NomeBase.RemoverAcentuacao().Contains("AGUA")
                                                ? TipoDeBase.BaseAgua
                                                : value.NomeBase.RemoverAcentuacao().Contains("VERNIZ")
                                                    ? TipoDeBase.Verniz
                                                    : value.NomeBase.RemoverAcentuacao().Contains("ESMALTE")
                                                        ? TipoDeBase.Esmalte
                                                        : TipoDeBase.BaseAgua;

                cboTipoBase.SetEnum(tipoDeBase);

                this.IdItem_GL = value.IdItem_GL;
                this.IdItem_LT = value.IdItem_LT;
                this.IdItem_QT = value.IdItem_QT;
                // Locked when any of the three sizes already has an item id above zero. This must
                // run after the ids are stored, because the lock setter reads them.
                this.EstaBloqueado = !(value.IdItem_QT <= 0 && value.IdItem_GL <= 0) || value.IdItem_LT > 0;
                // Checking the boxes fires chk_CheckedChanged. On a locked row that selection is
                // ignored, so the grey lock colour stays.
                chk_QT.Checked = value.TamanhosDaBase.HasFlag(TamanhoBase.Litro);
                chk_GL.Checked = value.TamanhosDaBase.HasFlag(TamanhoBase.Galao);
                chk_LT.Checked = value.TamanhosDaBase.HasFlag(TamanhoBase.Lata);
                // "N0" shows whole numbers only, while AlterarQuantidade_* writes the full
                // decimal.
                txtQuantidade_QT.Text = value.Quantidade_QT.ToString("N0");
                txtQuantidade_GL.Text = value.Quantidade_GL.ToString("N0");
                txtQuantidade_LT.Text = value.Quantidade_LT.ToString("N0");
            }
        }

        private bool estaBloqueado;

        public bool EstaBloqueado
        {
            get { return estaBloqueado; }
            set
            {
                // Locking overwrites whatever selection colour the panel had, and unlocking always
                // resets it to white, even on a row with checked sizes.
                var cor = value ? System.Drawing.Color.Gainsboro : System.Drawing.Color.White;
                pnSelecionado.BackColor = cor;

                // Each size box stays editable only while that size has no item, whether or not
                // the row is locked.
                chk_GL.Enabled = this.IdItem_GL == 0;
                chk_QT.Enabled = this.IdItem_QT == 0;
                chk_LT.Enabled = this.IdItem_LT == 0;
                // AlterarTipoDeBase uses this Enabled state as its lock test.
                cboTipoBase.Enabled = !value;
                estaBloqueado = value;
            }
        }

        private bool estaSelecionado;

        /// <summary>
        /// The empty delegate keeps Invoke from failing when nobody has subscribed.
        /// </summary>
        public event EventHandler SelectedChange = delegate { };

        public bool EstaSelecionado
        {
            get { return estaSelecionado; }
            set
            {
                // Locked rows keep their state and raise no SelectedChange.
                if (EstaBloqueado)
                    return;

                var cor = value ? System.Drawing.Color.PaleGreen : System.Drawing.Color.White;
                pnSelecionado.BackColor = cor;
                estaSelecionado = value;
                // Raised on every assignment, even when the value has not changed.
                SelectedChange.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the Click of the control, its panels and the label, but it does nothing, so
        /// clicking a row does not select it.
        /// </summary>
        private void lblNomeBase_Click(object sender, EventArgs e)
        {
        }

        private void controleBaseTinta_Load(object sender, EventArgs e)
        {

        }
        
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // All three size checkboxes share this handler, and every quantity box is recomputed,
            // not just the sender's.
            var chk = sender as CheckBox;
            if (chk == null)
                return;

            txtQuantidade_QT.Enabled = chk_QT.Checked;
            txtQuantidade_GL.Enabled = chk_GL.Checked;
            txtQuantidade_LT.Enabled = chk_LT.Checked;

            // Any checked size marks the row as selected.
            EstaSelecionado = (chk_GL.Checked || chk_QT.Checked || chk_LT.Checked);
        }

        public void Selecionar_GL(bool check)
        {
            // A size tied to an item stays checked whatever the argument.
            chk_GL.Checked = check || this.IdItem_GL > 0;
        }

        public void Selecionar_LT(bool check)
        {
            // Same rule as Selecionar_GL. Assigning an unchanged state raises no CheckedChanged,
            // so the selection is not recomputed.
            chk_LT.Checked = check || this.IdItem_LT > 0;
        }

        public void Selecionar_QT(bool check)
        {
            // Same rule as Selecionar_GL, for the Litro size.
            chk_QT.Checked = check || this.IdItem_QT > 0;
        }

        /// <summary>
        /// There is no lock test here, so this can change the type on a locked row.
        /// </summary>
        public void SelecionarTipoBase(TipoDeBase tipoDeBase)
        {
            cboTipoBase.SetEnum(tipoDeBase);
        }

        public void AlterarQuantidade_QT(decimal quantidade)
        {
            // Writes the full decimal in the current culture, which the getter's decimal.Parse
            // reads back. For example, 2.5 stays 2.5 here, while the setter's N0 format would show
            // it as a whole number.
            txtQuantidade_QT.Text = quantidade.ToString();
        }

        public void AlterarQuantidade_GL(decimal quantidade)
        {
            txtQuantidade_GL.Text = quantidade.ToString();
        }

        public void AlterarQuantidade_LT(decimal quantidade)
        {
            txtQuantidade_LT.Text = quantidade.ToString();
        }

        public void AlterarTipoDeBase(TipoDeBase tipoDeBase)
        {
            // Unlike SelecionarTipoBase, this does nothing on a locked row.
            if (!this.cboTipoBase.Enabled)
                return;

            cboTipoBase.SetEnum(tipoDeBase);
        }

        public void AplicarFiltro(TintaBase tintaBase)
        {
            // Case-sensitive substring match. A null or blank filter shows the row.
            this.Visible = lblNomeBase.Text.Contains(tintaBase?.NomeBase?.Trim() ?? string.Empty);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pnSelecionado's BackColor shows the row state: Gainsboro when locked, PaleGreen when
        /// selected, White otherwise.
        /// </summary>
        private System.Windows.Forms.Panel pnSelecionado;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnNomeBase;
        private zFerramentas.zLabel lblNomeBase;
        private zFerramentas.zCaixaNumeros txtQuantidade_LT;
        private zFerramentas.zCaixaNumeros txtQuantidade_GL;
        private zFerramentas.zCaixaNumeros txtQuantidade_QT;
        private zFerramentas.zCaixaCombo cboTipoBase;
        private System.Windows.Forms.CheckBox chk_LT;
        private System.Windows.Forms.CheckBox chk_QT;
        private System.Windows.Forms.CheckBox chk_GL;

        /// <summary>
        /// base.Dispose disposes the child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnSelecionado holds panel1, which holds the name panel, the type combo, the three size
        /// checkboxes and their quantity boxes. The checkboxes start checked and all report to
        /// chk_CheckedChanged, so the setter raises events only for sizes it unchecks. The quantity
        /// boxes start at "0" and take at most four typed characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnSelecionado = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtQuantidade_LT = new zFerramentas.zCaixaNumeros();
            this.txtQuantidade_GL = new zFerramentas.zCaixaNumeros();
            this.txtQuantidade_QT = new zFerramentas.zCaixaNumeros();
            this.cboTipoBase = new zFerramentas.zCaixaCombo();
            this.chk_LT = new System.Windows.Forms.CheckBox();
            this.chk_QT = new System.Windows.Forms.CheckBox();
            this.chk_GL = new System.Windows.Forms.CheckBox();
            this.pnNomeBase = new System.Windows.Forms.Panel();
            this.lblNomeBase = new zFerramentas.zLabel();
            this.pnSelecionado.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnNomeBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnSelecionado
            // 
            this.pnSelecionado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnSelecionado.BackColor = System.Drawing.Color.LightGreen;
            this.pnSelecionado.Controls.Add(this.panel1);
            this.pnSelecionado.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnSelecionado.Location = new System.Drawing.Point(3, 3);
            this.pnSelecionado.Name = "pnSelecionado";
            this.pnSelecionado.Size = new System.Drawing.Size(1123, 29);
            this.pnSelecionado.TabIndex = 11;
            this.pnSelecionado.Click += new System.EventHandler(this.lblNomeBase_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.txtQuantidade_LT);
            this.panel1.Controls.Add(this.txtQuantidade_GL);
            this.panel1.Controls.Add(this.txtQuantidade_QT);
            this.panel1.Controls.Add(this.cboTipoBase);
            this.panel1.Controls.Add(this.chk_LT);
            this.panel1.Controls.Add(this.chk_QT);
            this.panel1.Controls.Add(this.chk_GL);
            this.panel1.Controls.Add(this.pnNomeBase);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1117, 23);
            this.panel1.TabIndex = 10;
            this.panel1.Click += new System.EventHandler(this.lblNomeBase_Click);
            // 
            // txtQuantidade_LT
            // 
            this.txtQuantidade_LT.AceitarVazio = false;
            this.txtQuantidade_LT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtQuantidade_LT.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtQuantidade_LT.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtQuantidade_LT.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade_LT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidade_LT.EnterToTab = true;
            this.txtQuantidade_LT.Location = new System.Drawing.Point(1078, 2);
            this.txtQuantidade_LT.MaxLength = 4;
            this.txtQuantidade_LT.Name = "txtQuantidade_LT";
            this.txtQuantidade_LT.Size = new System.Drawing.Size(32, 20);
            this.txtQuantidade_LT.TabIndex = 3;
            this.txtQuantidade_LT.Text = "0";
            // 
            // txtQuantidade_GL
            // 
            this.txtQuantidade_GL.AceitarVazio = false;
            this.txtQuantidade_GL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtQuantidade_GL.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtQuantidade_GL.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtQuantidade_GL.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade_GL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidade_GL.EnterToTab = true;
            this.txtQuantidade_GL.Location = new System.Drawing.Point(1018, 2);
            this.txtQuantidade_GL.MaxLength = 4;
            this.txtQuantidade_GL.Name = "txtQuantidade_GL";
            this.txtQuantidade_GL.Size = new System.Drawing.Size(32, 20);
            this.txtQuantidade_GL.TabIndex = 2;
            this.txtQuantidade_GL.Text = "0";
            // 
            // txtQuantidade_QT
            // 
            this.txtQuantidade_QT.AceitarVazio = false;
            this.txtQuantidade_QT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtQuantidade_QT.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtQuantidade_QT.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtQuantidade_QT.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade_QT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQuantidade_QT.EnterToTab = true;
            this.txtQuantidade_QT.Location = new System.Drawing.Point(960, 2);
            this.txtQuantidade_QT.MaxLength = 4;
            this.txtQuantidade_QT.Name = "txtQuantidade_QT";
            this.txtQuantidade_QT.Size = new System.Drawing.Size(32, 20);
            this.txtQuantidade_QT.TabIndex = 1;
            this.txtQuantidade_QT.Text = "0";
            // 
            // cboTipoBase
            // 
            this.cboTipoBase.AceitarIndiceZero = false;
            this.cboTipoBase.AceitarVazio = true;
            this.cboTipoBase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboTipoBase.BackColor = System.Drawing.Color.White;
            this.cboTipoBase.BackColorAoEntrar = System.Drawing.Color.White;
            this.cboTipoBase.BackColorAoPassarMouse = System.Drawing.Color.White;
            this.cboTipoBase.BackColorAoSair = System.Drawing.Color.White;
            this.cboTipoBase.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoBase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cboTipoBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoBase.EnterToTab = true;
            this.cboTipoBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoBase.FormattingEnabled = true;
            this.cboTipoBase.Location = new System.Drawing.Point(813, 1);
            this.cboTipoBase.Name = "cboTipoBase";
            this.cboTipoBase.Size = new System.Drawing.Size(114, 21);
            this.cboTipoBase.TabIndex = 0;
            // 
            // chk_LT
            // 
            this.chk_LT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chk_LT.AutoSize = true;
            this.chk_LT.Checked = true;
            this.chk_LT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_LT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chk_LT.Location = new System.Drawing.Point(1063, 5);
            this.chk_LT.Name = "chk_LT";
            this.chk_LT.Size = new System.Drawing.Size(15, 14);
            this.chk_LT.TabIndex = 24;
            this.chk_LT.UseVisualStyleBackColor = true;
            this.chk_LT.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_QT
            // 
            this.chk_QT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chk_QT.AutoSize = true;
            this.chk_QT.Checked = true;
            this.chk_QT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_QT.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chk_QT.Location = new System.Drawing.Point(945, 5);
            this.chk_QT.Name = "chk_QT";
            this.chk_QT.Size = new System.Drawing.Size(15, 14);
            this.chk_QT.TabIndex = 22;
            this.chk_QT.UseVisualStyleBackColor = true;
            this.chk_QT.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chk_GL
            // 
            this.chk_GL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chk_GL.AutoSize = true;
            this.chk_GL.Checked = true;
            this.chk_GL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_GL.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.chk_GL.Location = new System.Drawing.Point(1003, 5);
            this.chk_GL.Name = "chk_GL";
            this.chk_GL.Size = new System.Drawing.Size(15, 14);
            this.chk_GL.TabIndex = 23;
            this.chk_GL.UseVisualStyleBackColor = true;
            this.chk_GL.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // pnNomeBase
            // 
            this.pnNomeBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnNomeBase.BackColor = System.Drawing.Color.Transparent;
            this.pnNomeBase.Controls.Add(this.lblNomeBase);
            this.pnNomeBase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnNomeBase.Location = new System.Drawing.Point(3, 3);
            this.pnNomeBase.Name = "pnNomeBase";
            this.pnNomeBase.Size = new System.Drawing.Size(802, 17);
            this.pnNomeBase.TabIndex = 9;
            this.pnNomeBase.Click += new System.EventHandler(this.lblNomeBase_Click);
            // 
            // lblNomeBase
            // 
            this.lblNomeBase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNomeBase.AutoSize = true;
            this.lblNomeBase.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblNomeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeBase.ImagemClique = null;
            this.lblNomeBase.ImagemFundo = null;
            this.lblNomeBase.ImagemInativo = null;
            this.lblNomeBase.ImagemMouse = null;
            this.lblNomeBase.Location = new System.Drawing.Point(3, 1);
            this.lblNomeBase.Name = "lblNomeBase";
            this.lblNomeBase.Size = new System.Drawing.Size(453, 15);
            this.lblNomeBase.TabIndex = 0;
            this.lblNomeBase.Text = "LUKSCOLOR VERNIZ D.F.S. ACET. AGUA - VERNIZ DFS ACETINADO BASE AGUA";
            this.lblNomeBase.Click += new System.EventHandler(this.lblNomeBase_Click);
            // 
            // controleBaseTinta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnSelecionado);
            this.Name = "controleBaseTinta";
            this.Size = new System.Drawing.Size(1129, 37);
            this.Load += new System.EventHandler(this.controleBaseTinta_Load);
            this.Click += new System.EventHandler(this.lblNomeBase_Click);
            this.pnSelecionado.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnNomeBase.ResumeLayout(false);
            this.pnNomeBase.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
