using System.Drawing;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Eventos da pintura do DropDownList.
    /// </summary>
    public class DropDownPaintEventArgs : PaintEventArgs
    {
        /// <summary>
        /// A área do componente.
        /// </summary>
        public Rectangle Bounds { get; private set; }

        /// <summary>
        /// Cria uma nova classe de eventos da pintura do DropDown.
        /// </summary>
        /// <param name="graphics">Uma pintura.</param>
        /// <param name="clipRect">Área de recorte.</param>
        /// <param name="bounds">Área do componente.</param>
        public DropDownPaintEventArgs(Graphics graphics, Rectangle clipRect, Rectangle bounds) : base(graphics, clipRect) => Bounds = bounds;

        /// <summary>
        /// Pinta um retângulo de foco dentro da área do componente.
        /// </summary>
        public void DrawFocusRectangle()
        {
            // Rectangle is a struct, so changing this copy leaves Bounds untouched.
            Rectangle HighlightBounds = Bounds;
            // Shrinks by 2 on every side, then widens by one. Bounds of 0,0,100,20 become
            // 2,2,97,16.
            HighlightBounds.Inflate(-2, -2);
            HighlightBounds.Width++;
            ControlPaint.DrawFocusRectangle(Graphics, HighlightBounds);
        }
    }
}
