/*
 * Lets the user build a list of email addresses. Text typed in txtEmail is split, validated and
 * added to lstEmails by the button or by Return. A double-clicked entry is loaded back into the
 * box for editing, and Delete removes the selected entry. The field emailEditado carries the entry
 * under edit from the double-click to the next AddEmail, which replaces that entry in place
 * instead of inserting a new one. ObterDestinatarios reads the list plus any valid addresses still
 * typed in the box.
 */
using GENOMA.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleEmails : UserControl
    {
        /// <summary>
        /// Entry loaded by a double-click; duplicate checks ignore its address, and AddEmail
        /// overwrites it and then resets this to null.
        /// </summary>
        private ListViewItemEmail emailEditado;

        private zFerramentas.zBotao btnAdd;

        private ListView lstEmails;

        private zFerramentas.zLabel zLabel1;

        private TextBox txtEmail;

        /// <summary>
        /// Listed addresses come first, then valid ones still typed in the box; an address present
        /// in both appears twice.
        /// </summary>
        public Modelos.Destinatario ObterDestinatarios() => new Modelos.Destinatario
        {
            Emails = Enumerable.Empty<string>()
                .Concat(
                    Enumerable.Concat(
                        first: lstEmails.Items.Cast<ListViewItemEmail>().Select(x => x.Email),
                        second: ObterEmails(txtEmail.Text)))
                .ToArray()
        };

        private IContainer components = null;

        public controleEmails()
        {
            InitializeComponent();
        }

        #region EVENTOS
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var emails = ObterEmails(txtEmail.Text);
            // ObterEmails never returns null, so this only rejects text that holds no valid
            // address.
            if (emails?.Any() != true)
            {
                MessageBox.Show("Email inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An address already listed counts as a duplicate unless it is the one under edit, so
            // confirming an edit without changing it is allowed.
            if (lstEmails.Items
                .Cast<ListViewItemEmail>()
                .Select(x => x.Email)
                .Intersect(emails)
                .Any(x => x != emailEditado?.Email))
            {
                MessageBox.Show("Email já informado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            AddEmail(emails);
        }

        private IEnumerable<string> ObterEmails(string email) => email
            .Split(';')
            .Concat(email.Split(','))
            .Concat(email.Split(' '))
            .Distinct()
            .Where(x => EmailValido(x))
            .ToList();

        /// <summary>
        /// No duplicate check is done here, because the event handlers do it first; each string is
        /// parsed again, so callers may pass text joined by separators.
        /// </summary>
        public void AddEmail(IEnumerable<string> emails)
        {
            if (emails == null)
                return;

            emails
                .SelectMany(email => ObterEmails(email))
                .ToList()
                .ForEach(email =>
                {
                    // While editing, the first address reuses the edited item; otherwise a new
                    // item is made, and its Indice is 0, so it lands at the top.
                    var item = lstEmails.Items.Cast<ListViewItemEmail>()?.FirstOrDefault(x => x.Email == emailEditado?.Email)
                        ?? new ListViewItemEmail();
                    item.Email = email;
                    item.Text = email;
                    var indice = item.Indice;
                    lstEmails.BeginUpdate();
                    // Removing and then inserting at the old Indice keeps an edited item in its
                    // place.
                    lstEmails.Items.Remove(item);
                    lstEmails.Items.Insert(indice, item);
                    lstEmails.EndUpdate();
                    emailEditado = null;
                });
            // Clearing the box fires TextChanged, which only resets the box colour; the statement
            // after this removes the orange marks from the list.
            txtEmail.Text = string.Empty;
            txtEmail.Focus();
            lstEmails.Items.Cast<ListViewItemEmail>().ToList()
                .ForEach(item => item.BackColor = Color.White);
        }

        private bool EmailValido(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            try
            {
                var endereco = new MailAddress(email);
                // Rejects input that MailAddress accepts but rewrites, such as a display-name form
                // whose Address differs from the text given.
                if (endereco.Address != email)
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void lstEmails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Only the first selected entry is removed.
                lstEmails.Items.Remove(lstEmails.SelectedItems.Cast<ListViewItemEmail>()?.FirstOrDefault() ?? new ListViewItemEmail());
            }
        }

        private void lstEmails_DoubleClick(object sender, EventArgs e)
        {
            // Setting the text below fires TextChanged, which marks this entry orange because the
            // text equals it.
            var emailEditado = lstEmails.SelectedItems.Cast<ListViewItemEmail>()?.FirstOrDefault();
            if (emailEditado == null)
                return;

            txtEmail.Text = emailEditado.Email;
            this.emailEditado = emailEditado;
        }

        private void txtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            // Return follows the same validation and add path as btnAdd_Click.
            if (e.KeyCode == Keys.Return)
            {
                var emails = ObterEmails(txtEmail.Text);
                if (emails?.Any() != true)
                {
                    MessageBox.Show("Email inválido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (lstEmails.Items
                    .Cast<ListViewItemEmail>()
                    .Select(x => x.Email)
                    .Intersect(emails)
                    .Any(x => x != emailEditado?.Email))
                {
                    MessageBox.Show("Email já informado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                AddEmail(emails);
            }
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            lstEmails.SelectedIndices.Clear();
            var email = txtEmail.Text;
            if (string.IsNullOrWhiteSpace(email))
            {
                txtEmail.BackColor = Color.White;
                return;
            }

            txtEmail.BackColor = EmailValido(email) ? Color.PaleGreen : Color.FromArgb(255, 153, 155);
            lstEmails.Items.Cast<ListViewItemEmail>().ToList().ForEach(item =>
            {
                // An exact match with a listed entry turns that entry orange and the box pink,
                // flagging a duplicate or the entry under edit.
                var editar = email == item.Text;
                item.BackColor = editar ? Color.Orange : Color.White;
                txtEmail.BackColor = editar ? Color.FromArgb(255, 153, 155) : txtEmail.BackColor;
            });
        }

        private void controleEmails_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region PADRAO_GENOMA
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also wires the click, key, double-click and text handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            btnAdd = new zFerramentas.zBotao();
            lstEmails = new ListView();
            zLabel1 = new zFerramentas.zLabel();
            txtEmail = new TextBox();
            SuspendLayout();
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.BackColor = Color.Transparent;
            btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            btnAdd.Cursor = Cursors.Hand;
            btnAdd.FlatAppearance.BorderColor = Color.Black;
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatStyle = FlatStyle.Flat;
            btnAdd.Font = new Font("Tahoma", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAdd.ForeColor = Color.Navy;
            btnAdd.Image = Resources.down_seta;
            btnAdd.ImagemClique = null;
            btnAdd.ImagemFundo = null;
            btnAdd.ImagemInativo = null;
            btnAdd.ImagemMouse = null;
            btnAdd.Location = new Point(223, 4);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(19, 19);
            btnAdd.TabIndex = 2;
            btnAdd.TabStop = false;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += btnAdd_Click;
            // 
            // lstEmails
            // 
            lstEmails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstEmails.HideSelection = false;
            lstEmails.Location = new Point(7, 33);
            lstEmails.Name = "lstEmails";
            lstEmails.Size = new Size(235, 68);
            lstEmails.TabIndex = 8;
            lstEmails.TabStop = false;
            lstEmails.UseCompatibleStateImageBehavior = false;
            lstEmails.View = View.List;
            lstEmails.DoubleClick += lstEmails_DoubleClick;
            lstEmails.KeyDown += lstEmails_KeyDown;
            // 
            // zLabel1
            // 
            zLabel1.AutoSize = true;
            zLabel1.ImagemClique = null;
            zLabel1.ImagemFundo = null;
            zLabel1.ImagemInativo = null;
            zLabel1.ImagemMouse = null;
            zLabel1.Location = new Point(4, 7);
            zLabel1.Name = "zLabel1";
            zLabel1.Size = new Size(32, 13);
            zLabel1.TabIndex = 7;
            zLabel1.Text = "Email";
            // 
            // txtEmail
            // 
            txtEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtEmail.BackColor = Color.White;
            txtEmail.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEmail.Location = new Point(42, 3);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(179, 21);
            txtEmail.TabIndex = 0;
            txtEmail.TextChanged += txtEmail_TextChanged;
            txtEmail.KeyDown += txtEmail_KeyDown;
            // 
            // controleEmails
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnAdd);
            Controls.Add(lstEmails);
            Controls.Add(zLabel1);
            Controls.Add(txtEmail);
            Name = "controleEmails";
            Size = new Size(247, 104);
            Enter += controleEmails_Enter;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }

    public class ListViewItemEmail : ListViewItem
    {
        public string Email { get; set; }

        /// <summary>
        /// Index is -1 while the item is outside a ListView, so an unlisted item maps to 0, the top
        /// position.
        /// </summary>
        public int Indice => Index > -1 ? Index : 0;
    }
}
