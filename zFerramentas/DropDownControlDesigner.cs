using System.Collections;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace zFerramentas
{
    /// <summary>
    /// Design-time support for the drop-down: left and right resize handles only, plus a text
    /// baseline snapline.
    /// </summary>
    public class DropDownControlDesigner : ControlDesigner
    {
        /// <summary>
        /// Remove as alças de redimensionamento superior e inferior no desenhador.
        /// </summary>
        public override SelectionRules SelectionRules => 
            (base.SelectionRules & ~SelectionRules.BottomSizeable) & ~SelectionRules.TopSizeable;

        /// <summary>
        /// Adiciona uma linha de encontro de base do texto às linhas do desenhador.
        /// </summary>
        public override IList SnapLines
        {
            get
            {
                IList snapLines = base.SnapLines;
                // Integer division throughout. Height 21 and font size 8.25 give 10 - 4 + 8 = 14.
                snapLines.Add(new SnapLine(SnapLineType.Baseline,
                  Control.Height / 2 - (int)Control.Font.Size / 2 + (int)Control.Font.Size));
                return snapLines;
            }
        }
    }
}
