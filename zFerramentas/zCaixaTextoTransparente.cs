using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Caixa de texto cujo fundo leva a transparência BackAlpha (0 transparente, 255 opaco).
    /// </summary>
    public class zCaixaTextoTransparente : TextBox
    {
        private int alfa = 255;

        public zCaixaTextoTransparente()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int BackAlpha
        {
            get { return alfa; }
            set
            {
                alfa = value;
                BackColor = base.BackColor;
            }
        }

        /// <summary>
        /// A cor posta recebe a transparência BackAlpha.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.IsEmpty ? value : Color.FromArgb(alfa, value); }
        }
    }
}
