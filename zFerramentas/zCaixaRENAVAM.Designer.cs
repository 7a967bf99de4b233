namespace zFerramentas
{
    partial class zCaixaRENAVAM
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zCaixaRENAVAM));
            this.erroMensagem = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // erroMensagem
            // 
            this.erroMensagem.Icon = ((System.Drawing.Icon)(resources.GetObject("erroMensagem.Icon")));
            this.MaxLength = 11;
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
