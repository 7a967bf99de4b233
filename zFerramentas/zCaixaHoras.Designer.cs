namespace zFerramentas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using zFerramentas.Interfaces;

    /// <summary>
    /// Classe caixa de horas.
    /// </summary>
    public class zCaixaHoras : TextBox, IControl_zFerramentas
    {
        /// <summary>
        /// Constante hora.
        /// </summary>
        private const int HORA = 3600000;

        /// <summary>
        /// Constante minuto.
        /// </summary>
        private const int MINUTO = 60000;

        /// <summary>
        /// Constante segundo.
        /// </summary>
        private const int SEGUNDO = 1000;

        /// <summary>
        /// Variável da cor ao entrar no foco.
        /// </summary>
        private Color corEntra;

        /// <summary>
        /// Variável da cor ao sair do foco.
        /// </summary>
        private Color corSai;

        /// <summary>
        /// Variável da cor ao passar o mouse.
        /// </summary>
        private Color corMouse;

        /// <summary>
        /// Variável aceitar vazio.
        /// </summary>
        private bool Vazio;

        /// <summary>
        /// Aceitar editar.
        /// </summary>
        private bool Editavel;

        /// <summary>
        /// variável mostrar segundos.
        /// </summary>
        private bool segundos;

        /// <summary>
        /// Variável enter como tabula.
        /// </summary>
        private bool enterTab;

        /// <summary>
        /// erroMensagem entra o ícone de mensagem da caixa.
        /// </summary>
        private ErrorProvider erroMensagem;

        /// <summary>
        /// Define a mensagem de validação da caixa.
        /// </summary>
        /// <param name="message">Mensagem de validação.</param>
        public void Validacao(string message)
        {
            this.erroMensagem?.SetError(this, message);
        }

        /// <summary>
        /// Variável separador de hora.
        /// </summary>
        private string separador = string.Empty;

        /// <summary>
        /// Variável para capturar a quantidade de separador de hora.
        /// </summary>
        private int qtdseparador = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="zCaixaHoras"/> classe.
        /// </summary>
        public zCaixaHoras()
        {
            this.InitializeComponent();

            // Pega o separador de hora da formatação de hora padrão do sistema.
            this.separador = horaFormatInfo.TimeSeparator;

            // Inicializa a variável para TAB pelo EnterToTab
            enterTab = true;
        }

        /// <summary>
        /// Faz a formatação dos números.
        /// </summary>
        /// <param name="codigo">Código da caixa.</param>
        /// <param name="digitos">Digitos.</param>
        /// <returns>Retorna o valor formatado.</returns>
        public static string toCodigo(string codigo, int digitos)
        {
            codigo = System.Text.RegularExpressions.Regex.Replace(codigo, "[^0-9]", string.Empty);
            if (codigo == string.Empty)
            {
                return string.Empty;
            }
            else
            {
                string m = string.Empty;
                for (int i = 0; i < digitos; i++)
                {
                    m += "0";
                }

                long result = Convert.ToInt64(codigo);
                if(result != 0)
                {
                    return result.ToString(m);
                }
                else
                {
                    return string.Empty;
                }
            }   
        }

        /// <summary>
        /// Pega a quantidade de caracteres específicos em uma string.
        /// </summary>
        /// <param name="valor">Valor.</param>
        /// <param name="caracter">Caracter a ser contado.</param>
        /// <returns>Quantidade de caracteres encontrados.</returns>
        public static int qtdCaracteres(string valor, string caracter)
        {
            int qtd = 0;
            if (valor != string.Empty)
            {
                for (int i = 0; i < valor.Length; i++)
                {
                    if (valor[i].ToString() == caracter)
                    {
                        qtd++;
                    }
                }
            }

            return qtd;
        }

        /// <summary>
        /// Formata o valor como hora.
        /// </summary>
        /// <param name="valor">Veriável do valor.</param>
        /// <returns>Value convertido.</returns>
        public static string FormatHora(string valor) =>
            FormatHora(valor, false);

        /// <summary>
        /// Formata o valor como hora.
        /// </summary>
        /// <param name="valor">Veriável do valor.</param>
        /// <param name="segundos">Mostrar os segundos.</param>
        /// <returns>Value convertido.</returns>
        private static string FormatHora(string valor, bool segundos)
        {
            try
            {
                if (segundos)
                {
                    formato = horaFormatInfo.LongTimePattern;
                }
                else
                {
                    formato = horaFormatInfo.ShortTimePattern;
                }

                string u = System.Convert.ToDateTime(valor).ToString(formato);
                return u;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Verifica o evento ao pressionar a tecla.
        /// </summary>
        /// <param name="e">Evento de controle das teclas.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // caso esteja editável
            if (Editavel)
            {
                // conversão de char para string
                string keyc = e.KeyChar.ToString();

                // condicional para verificar se o caracter é algarismo, ou separador.
                if (char.IsDigit(e.KeyChar) || keyc.Equals(this.separador) || e.KeyChar == (char)Keys.Back
                    || Control.ModifierKeys == Keys.Control)
                {
                    this.BackColor = corEntra;
                    
                    // caso o caracter seja o separados da hora.
                    if (keyc.Equals(this.separador))
                    {
                        // quantiade de separadores
                        this.qtdseparador = qtdCaracteres(this.Text, this.separador);

                        // caso a quantidade seja de 2 o separador é ignorado.
                        if (this.qtdseparador == 2)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    this.BackColor = corEntra;

                    // caso seja H ou h será definido a hora atual.
                    if (keyc.Equals("H") || keyc.Equals("h"))
                    {
                        // condicional para verificar se a propriedade segundos é verdadeira ou falsa.
                        if (segundos)
                        {
                            formato = horaFormatInfo.LongTimePattern;
                        }
                        else
                        {
                            formato = horaFormatInfo.ShortTimePattern;
                        }

                        this.Text = System.DateTime.Now.ToString(formato);
                    }

                    // passa a tecla como tratada.
                    e.Handled = true;
                }
            }
            else
            {
                // passa a tecla como tratada.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Verifica a formatação e atribui a o valor da caixa.
        /// </summary>
        private void verificar()
        {
            string valor = System.Text.RegularExpressions.Regex.Replace(this.Text.Trim(), "[^0-9]", string.Empty);
            if (valor.Length == 1 || valor.Length == 2)
            {
                this.Text = valor.PadLeft(2, '0') + this.separador + "00" + this.separador + "00";
            }
            else if (valor.Length == 3)
            {
                this.Text = valor.Substring(0, 1).PadLeft(2, '0') + this.separador + valor.Substring(1, 2) + this.separador + "00";
            }
            else if (valor.Length == 4)
            {
                this.Text = valor.Substring(0, 2) + this.separador + valor.Substring(2, 2) + this.separador + "00";
            }
            else if (valor.Length == 5)
            {
                if (System.Convert.ToInt32(valor.Substring(0, 2)) < 24)
                {
                    this.Text = valor.Substring(0, 2) + this.separador + valor.Substring(2, 2) + this.separador + valor.Substring(4, 1).PadLeft(2, '0');
                }
                else
                {
                    this.Text = valor.Substring(0, 1) + this.separador + valor.Substring(1, 2) + this.separador + valor.Substring(3, 2);
                }
            }
            else if (valor.Length == 6)
            {
                this.Text = valor.Substring(0, 2) + this.separador + valor.Substring(2, 2) + this.separador + valor.Substring(4, 2);
            }

            try
            {
                this.Text = valor == string.Empty ? string.Empty : FormatHora(this.Text, this.segundos);
            }
            catch
            {
                this.Text = string.Empty;
            }

            // Seleciona todo valor do campo
            this.SelectAll();
        }

        /// <summary>
        /// Verifica a ação de sair do foco da caixa de horas.
        /// </summary>
        /// <param name="e">Evento.</param>
        protected override void OnLeave(System.EventArgs e)
        {
            this.BackColor = corSai;

            this.verificar();

            if (!Vazio && this.Text == string.Empty)
            {
                this.erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            }
            else
            {
                this.erroMensagem.SetError(this, string.Empty);
            }

            base.OnLeave(e);
        }

        /// <summary>
        /// Mouse entra na caixa.
        /// </summary>
        /// <param name="e">Evento.</param>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (!this.Focused)
            {
                this.BackColor = corMouse;
            }

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Mouse sai da caixa.
        /// </summary>
        /// <param name="e">Evento.</param>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            // Se estiver focado muda o BackColor para corEntra caso contrário para corSai
            this.BackColor = this.Focused ? this.corEntra : this.corSai;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Entra no foco da caixa de horas.
        /// </summary>
        /// <param name="e">Evento.</param>
        protected override void OnEnter(System.EventArgs e)
        {
            this.BackColor = this.corEntra;

            // Seleciona todo o valor da caixa
            this.SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// Realiza o evento quando pressiona a tecla.
        /// </summary>
        /// <param name="e">Evento de teclas.</param>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && enterTab)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }

            if (!Editavel)
            {
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Propriedade para aceitar enter como tab.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get
            {
                return enterTab;
            }

            set
            {
                enterTab = value;
            }
        }

        /// <summary>
        /// Propriedade para aceitar editar.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarEditar
        {
            get
            {
                return Editavel;
            }

            set
            {
                Editavel = value;
            }
        }

        /// <summary>
        /// Propriedade do pintar a BackColor da caixa de hora ao entrar no foco.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoEntrar
        {
            get
            {
                return corEntra;
            }

            set
            {
                corEntra = value;
            }
        }

        /// <summary>
        /// Propriedade do pintar a BackColor da caixa de horas ao sair do foco.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoSair
        {
            get
            {
                return corSai;
            }

            set
            {
                corSai = value;
            }
        }

        /// <summary>
        /// Propriedade do pintar a BackColor da caixa de hora ao passar o mouse.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoPassarMouse
        {
            get
            {
                return corMouse;
            }

            set
            {
                corMouse = value;
            }
        }

        /// <summary>
        /// Propriedade para aceitar ou não valores vazios.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarVazio
        {
            get
            {
                return Vazio;
            }

            set
            {
                Vazio = value;
            }
        }

        /// <summary>
        /// Propriedade que mostrar os segundos.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool MostrarSegundos
        {
            get
            {
                return segundos;
            }

            set
            {
                segundos = value;
            }
        }

        /// <summary>
        /// Pega o valor da hora.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.TimeSpan Valor
        {
            get
            {
                if (this.Text.Trim() != string.Empty)
                {
                    System.DateTime aux = System.Convert.ToDateTime(this.Text);
                    System.TimeSpan retorno = new System.TimeSpan(aux.Hour, aux.Minute, aux.Second);

                    return retorno;
                }
                else
                {
                    return new System.TimeSpan(0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Seta a hora.
        /// </summary>
        /// <param name="hora">Time Span para acrescentar a hora.</param>
        public void SetHour(TimeSpan? hora) =>
            this.SetHour((int)hora.GetValueOrDefault().TotalMilliseconds);

        /// <summary>
        /// Seta a hora.
        /// </summary>
        /// <param name="miliseconds">Tempo em milisegundos.</param>
        public void SetHour(int miliseconds)
        {
            int horas = miliseconds / HORA;
            int minutos = (miliseconds % HORA / MINUTO);

            this.Text = String.Format("{0:D2}:{1:D2}", horas, minutos);
        }

        /// <summary>
        /// Seta a hora.
        /// </summary>
        /// <param name="data">Data para mostrar a hora.</param>
        public void SetHour(DateTime? data) =>
            this.Text = data != null ? data.GetValueOrDefault().ToShortTimeString() : null;

        /// <summary>
        /// Pega o valor a hora já formatada.
        /// </summary>
        public int Hora
        {
            get
            {
                var resultado = this.Text;
                DateTime horaConvertida;

                if (DateTime.TryParse(resultado, out horaConvertida))
                {
                    return horaConvertida.Hour;
                }

                if (!resultado.Contains(':'))
                {
                    return 0;
                }

                resultado = resultado.Split(':').FirstOrDefault();

                if (string.IsNullOrWhiteSpace(resultado))
                    return 0;

                return int.Parse(resultado);
            }
        }

        /// <summary>
        /// Pega o valor dos minutos já formatado.
        /// </summary>
        public int Minuto
        {
            get
            {
                var resultado = this.Text;
                DateTime horaConvertida;

                if (DateTime.TryParse(resultado, out horaConvertida))
                {
                    return horaConvertida.Minute;
                }

                if (resultado.Contains(':'))
                {
                    IEnumerable<string> dados = resultado.Split(':').ToList();

                    if (dados.Count() == 3)
                        dados = dados.Take(2);

                    resultado = dados.LastOrDefault();
                }

                if (string.IsNullOrWhiteSpace(resultado))
                    return 0;

                return int.Parse(resultado);
            }
        }

        /// <summary>
        /// Pega o valor em milisegundos.
        /// </summary>
        public int Milissegundos =>
            this.TotalMinutos * MINUTO;

        /// <summary>
        /// Pega o valor total em minutos.
        /// </summary>
        public int TotalMinutos =>
            this.Minuto + (this.Hora * 60);

        /// <summary>
        /// Pega o capo de data jnto com a hora.
        /// </summary>
        /// <param name="data">Caixa de date time.</param>
        /// <returns>Object de tipo DateTime.</returns>
        public DateTime DataHora(DateTimePicker data) =>
            this.DataHora(data.Value);

        /// <summary>
        /// Pega o campo de data junto com a hora.
        /// </summary>
        /// <param name="data">Datetime.</param>
        /// <returns>Object de tipo DateTime.</returns>
        public DateTime DataHora(DateTime data)
        {
            var dataResultado = data.Date;

            dataResultado = dataResultado.AddHours(this.Hora);
            return dataResultado.AddMinutes(this.Minuto);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa os componentes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zCaixaHoras));
            this.erroMensagem = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // erroMensagem
            // 
            this.erroMensagem.Icon = ((System.Drawing.Icon)(resources.GetObject("erroMensagem.Icon")));
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).EndInit();
            this.ResumeLayout(false);
            this.AceitarEditar = true;
        }

        /// <summary>
        /// Formatação de Horas.
        /// </summary>
        private static DateTimeFormatInfo horaFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;

        /// <summary>
        /// Formato de hora a ser aplicado.
        /// </summary>
        private static string formato = string.Empty;
    }
}
