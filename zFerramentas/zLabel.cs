using System;
using System.Windows.Forms;
using System.Drawing;

namespace zFerramentas
{
    /// <summary>
    /// Rótulo com imagem de fundo por estado, como o zBotao: fundo, mouse em cima, clique e
    /// inativo. Imagem nula deixa o rótulo sem fundo nesse estado.
    /// </summary>
    public class zLabel : Label
    {
        private Bitmap imouse, iclica, ifundo, icinza;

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
        protected override void OnEnabledChanged(EventArgs e)
        {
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
