/*
 * Flat, transparent button that changes its background bitmap with pointer and enabled state.
 * Hovering and releasing show the mouse image, pressing shows the click image, and leaving shows
 * the base image. Disabling shows the inactive image. The four bitmaps are plain fields set
 * through the Imagem properties, and assigning one changes nothing on screen until one of these
 * events fires.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace zFerramentas
{
    public partial class zBotao : Button
    {
        /// <summary>
        /// Each is null until assigned, and a null field clears BackgroundImage when its event
        /// fires.
        /// </summary>
        private Bitmap imouse, iclica, ifundo, icinza;

        public zBotao()
        {
            //
            // Necessário para suporte ao Windows Form Designer
            //
            InitializeComponent();
        }
        #region "Eventos"
        protected override void OnMouseEnter(EventArgs e)
        {
            BackgroundImage = imouse;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            BackgroundImage = ifundo;
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            BackgroundImage = iclica;
            base.OnMouseDown(mevent);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            BackgroundImage = imouse;
            base.OnMouseUp(mevent);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Re-enabling shows the base image, not the hover image, even if the pointer is over
            // the button.
            BackgroundImage = Enabled ? ifundo : icinza;
            base.OnEnabledChanged(e);
        }

        #endregion

        public Bitmap ImagemMouse
        {
            get { return imouse; }
            set { imouse = value; }
        }
        public Bitmap ImagemClique
        {
            get { return iclica; }
            set { iclica = value; }
        }
        public Bitmap ImagemFundo
        {
            get { return ifundo; }
            set { ifundo = value; }
        }
        public Bitmap ImagemInativo
        {
            get { return icinza; }
            set { icinza = value; }
        }
    }
}
