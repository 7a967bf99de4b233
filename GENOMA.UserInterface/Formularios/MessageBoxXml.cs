/*
 * Shows a message with optional XML details. When neither XML text is available, it falls back to
 * a standard MessageBox with the given buttons and icon. Otherwise it builds a small fixed dialog
 * whose Detalhes button reveals a read-only text box and enlarges the window.
 */
using System.Drawing;
using System.Windows.Forms;
using XmlSources.Classes.Bases;

namespace GENOMA.UserInterface.Formularios
{
    /// <summary>
    /// A mensagem de um envio de documento fiscal, com o XML enviado e o XML da resposta ao
    /// alcance ("Detalhes") quando existem.
    /// </summary>
    public static class MessageBoxXml
    {
        public static DialogResult Show(string mensagem, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone, RetornoXmlClass resposta, EnvioXmlClassBase envio)
        {
            string detalhes = string.Empty;
            // A failure while reading either XmlIdentado is swallowed, and whatever text was
            // gathered so far is kept, so the sent XML may appear alone.
            try
            {
                if (envio != null) detalhes += "XML enviado:\r\n" + envio.XmlIdentado + "\r\n\r\n";
                if (resposta != null) detalhes += "XML da resposta:\r\n" + resposta.XmlIdentado;
            }
            catch { }
            if (string.IsNullOrEmpty(detalhes))
                return MessageBox.Show(mensagem, titulo, botoes, icone);

            using (var frm = new Form { Text = titulo, ClientSize = new Size(520, 150), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterScreen, Font = new Font("Tahoma", 8.25F) })
            {
                var texto = new Label { Text = mensagem, Location = new Point(12, 12), Size = new Size(496, 90) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(433, 112), Size = new Size(75, 26) };
                // Detalhes has no DialogResult, so clicking it only expands the form instead of
                // closing it.
                var ver = new Button { Text = "Detalhes", Location = new Point(352, 112), Size = new Size(75, 26) };
                var xml = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Text = detalhes, Location = new Point(12, 150), Size = new Size(496, 300), Visible = false };
                // The new height 462 is the text box's top of 150 plus its height of 300 plus a
                // 12-pixel margin.
                ver.Click += (s, e) => { xml.Visible = true; frm.ClientSize = new Size(520, 462); };
                frm.Controls.AddRange(new Control[] { texto, ok, ver, xml });
                frm.AcceptButton = ok;
                frm.ShowDialog();
            }
            // The custom dialog ignores the botoes argument and returns OK however it was closed.
            return DialogResult.OK;
        }
    }
}
