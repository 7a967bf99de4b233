// Stand-in for DevExpress.XtraEditors (DevExpress WinForms, not served by any registry here):
// SimpleButton, GroupControl, PanelControl, LabelControl (used as a divider line) and
// SplitterControl, built on the WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Where a button draws its image. Default puts it before the text.</summary>
    public enum ImageLocation { Default = 0, MiddleLeft = 1, MiddleCenter = 2, MiddleRight = 3, TopLeft = 4, TopCenter = 5 }

    /// <summary>Where the line of a LabelControl lies; Default and Center draw it across the middle.</summary>
    public enum LineLocation { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4, Center = 5 }

    /// <summary>Default draws the line along the longer side.</summary>
    public enum LabelLineOrientation { Default = 0, Horizontal = 1, Vertical = 2 }

    public enum LabelAutoSizeMode { Default = 0, None = 1, Horizontal = 2, Vertical = 3 }

    public class SimpleButton : Button
    {
        private ImageLocation imageLocation;
        private SuperToolTip superTip;
        private string toolTip;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => AplicarAparencia();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new Image Image
        {
            get => base.Image;
            set { base.Image = value; PosicionarImagem(); }
        }

        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set { imageLocation = value; PosicionarImagem(); }
        }

        public SuperToolTip SuperTip
        {
            get => superTip;
            set { superTip = value; ToolTipController.Padrao.SetSuperTip(this, value); }
        }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; ToolTipController.Padrao.SetToolTip(this, value); }
        }

        private void PosicionarImagem()
        {
            switch (imageLocation)
            {
                case ImageLocation.MiddleCenter:
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                case ImageLocation.MiddleRight:
                    ImageAlign = ContentAlignment.MiddleRight;
                    TextImageRelation = TextImageRelation.TextBeforeImage;
                    break;
                case ImageLocation.TopLeft:
                    ImageAlign = ContentAlignment.TopLeft;
                    TextImageRelation = TextImageRelation.Overlay;
                    break;
                case ImageLocation.TopCenter:
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    break;
                default:
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    break;
            }
        }

        private void AplicarAparencia()
        {
            Appearance.AplicarEm(this);
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: TextAlign = ContentAlignment.MiddleLeft; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
                default: TextAlign = ContentAlignment.MiddleCenter; break;
            }
        }
    }

    /// <summary>A panel with a thin border; children are laid out inside the border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        protected const int Borda = 2;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Inflate(-Borda, -Borda);
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var caneta = new Pen(Color.FromArgb(190, 190, 190)))
                e.Graphics.DrawRectangle(caneta, 0, 0, Width - 1, Height - 1);
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(); }
    }

    /// <summary>A panel with its Text drawn as a caption bar above the children.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        private Font FonteTitulo => AppearanceCaption.Font ?? new Font(Font, FontStyle.Bold);

        private int AlturaTitulo => FonteTitulo.Height + 6;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                r.Y += AlturaTitulo;
                r.Height -= AlturaTitulo;
                return r;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var titulo = new Rectangle(1, 1, Width - 2, AlturaTitulo);
            using (var fundo = new SolidBrush(Color.FromArgb(235, 236, 239)))
                e.Graphics.FillRectangle(fundo, titulo);
            using (var caneta = new Pen(Color.FromArgb(190, 190, 190)))
                e.Graphics.DrawLine(caneta, 1, titulo.Bottom, Width - 2, titulo.Bottom);
            TextRenderer.DrawText(e.Graphics, Text, FonteTitulo, new Rectangle(titulo.X + 4, titulo.Y, titulo.Width - 8, titulo.Height),
                ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A label that draws a divider line along one of its sides or across its middle.</summary>
    public class LabelControl : Label
    {
        private bool lineVisible;
        private LabelLineOrientation lineOrientation;
        private LineLocation lineLocation;
        private Color lineColor = Color.FromArgb(190, 190, 190);

        public LabelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// AutoSizeMode is kept but never read, so it changes nothing in this stub; in DevExpress
        /// it decides whether, and in which direction, the label resizes to fit its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        public bool LineVisible { get => lineVisible; set { lineVisible = value; Invalidate(); } }

        public LabelLineOrientation LineOrientation { get => lineOrientation; set { lineOrientation = value; Invalidate(); } }

        public LineLocation LineLocation { get => lineLocation; set { lineLocation = value; Invalidate(); } }

        public Color LineColor { get => lineColor; set { lineColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!lineVisible) return;

            Rectangle r = ClientRectangle;
            bool vertical = lineOrientation == LabelLineOrientation.Vertical
                || (lineOrientation == LabelLineOrientation.Default && r.Height > r.Width);
            using (var caneta = new Pen(lineColor))
            {
                if (vertical)
                {
                    int x = lineLocation == LineLocation.Left ? r.Left
                        : lineLocation == LineLocation.Right ? r.Right - 1
                        : r.Left + r.Width / 2;
                    e.Graphics.DrawLine(caneta, x, r.Top + Padding.Top, x, r.Bottom - 1 - Padding.Bottom);
                }
                else
                {
                    int y = lineLocation == LineLocation.Top ? r.Top
                        : lineLocation == LineLocation.Bottom ? r.Bottom - 1
                        : r.Top + r.Height / 2;
                    e.Graphics.DrawLine(caneta, r.Left + Padding.Left, y, r.Right - 1 - Padding.Right, y);
                }
            }
        }
    }

    public class SplitterControl : Splitter
    {
        public SplitterControl()
        {
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
