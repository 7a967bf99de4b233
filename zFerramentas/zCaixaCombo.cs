/*
 * Combo box with a required-field check on leave, optional forced casing of typed text,
 * Enter-as-Tab, and focus and hover colours. It also has helpers that fill it with trimmed display
 * strings and map the selection back to a value. The enum helpers translate through description
 * text. PopularComboBoxComLista keeps the source objects and the PropertyInfo of the chosen member
 * in fields, which GetSelectedItemLista and SetObjetoLista then read, so a list must be loaded
 * before those two are used.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.Linq;

namespace zFerramentas
{
    public partial class zCaixaCombo : ComboBox, Interfaces.IControl_zFerramentas
    {
        #region "VarInternas"
        private bool Vazio;
        /// <summary>
        /// When false, index 0 is treated as a placeholder that does not satisfy a required field.
        /// </summary>
        private bool Indice;
        private bool enterTab;
        private Color corEntra, corSai, corMouse;
        private Casing letra;
        private ErrorProvider erroMensagem;
        #endregion

        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        /// <summary>
        /// Source objects and the property whose value is displayed, kept from the last
        /// PopularComboBoxComLista call for the lookup helpers.
        /// </summary>
        private IList<object> ListaDoCombo = null;
        private PropertyInfo Property = null;

        public zCaixaCombo()
        {
            //
            // Necessário para suporte ao Windows Form Designer
            //
            InitializeComponent();
            enterTab = true;
        }

        #region " Eventos"

        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;

            SelectAll();

            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;

            #region "solicitação da regra de null para indice zero"
            // Lowest index that counts as a choice: 0 when AceitarIndiceZero is on, 1 otherwise.
            // Example: with it off, SelectedIndex 0 is below 1 and flags the field. An index of
            // -1, meaning nothing is selected, is flagged in both cases.
            int AO_entrar_solicitar_selecionar_algo_na_Lista = Indice ? 0 : 1;

            if (!Vazio && SelectedIndex < AO_entrar_solicitar_selecionar_algo_na_Lista)
                erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            else
                erroMensagem.SetError(this, string.Empty);
            #endregion

            base.OnLeave(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!Focused) BackColor = corMouse;

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = Focused ? corEntra : corSai;

            base.OnMouseLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Casing is forced only when no DataSource is bound.
            if (DataSource == null)
            {
                if (letra == Casing.Lower)
                {
                    // Assigning Text can reset the caret, so its position is saved and restored.
                    // The reassignment re-enters this handler, but the text already has the target
                    // case.
                    int a = SelectionStart;
                    Text = Text.ToLower();
                    SelectionStart = a;
                }
                else if (letra == Casing.Upper)
                {
                    int a = SelectionStart;
                    Text = Text.ToUpper();
                    SelectionStart = a;
                }
            }

            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // base runs first here, so KeyDown handlers see Enter before it is marked handled.
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }

        #endregion "Eventos da Classe"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarVazio
        {
            get { return Vazio; }
            set { Vazio = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get { return enterTab; }
            set { enterTab = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoEntrar
        {
            get { return corEntra; }
            set { corEntra = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoSair
        {
            get { return corSai; }
            set { corSai = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoPassarMouse
        {
            get { return corMouse; }
            set { corMouse = value; }
        }
        /// <summary>
        /// /Precisa valor de índice para validação de campo obrigatório
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarIndiceZero
        {
            get { return Indice; }
            set { Indice = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Casing CharacterCasing
        {
            get { return letra; }
            set { letra = value; }
        }

        public enum Casing
        {
            Normal = 0,
            Upper = 1,
            Lower = 2
        }
        #endregion "Fim das Propriedades"

        #region "Enum List"

        /// <summary>
        /// Obtém o Selecionado, como Enum
        /// </summary>
        public TEnum GetSelectedItemEnum<TEnum>()
            where TEnum : Enum
        {
            // Works from the displayed text, so it relies on the description strings the Popular
            // helpers added.
            string valorDescription = this.Text.Trim();

            return EnumExtension.GetEnumByDescription<TEnum>(valorDescription);
        }

        public void SetEnum<T>(T enumValue) where T :
            Enum
        {
            // FindStringExact returns -1 when no item matches; the next line then falls back to
            // the first item, if there is one.
            SelectedIndex = FindStringExact(enumValue.GetDisplayDescription().Trim());

            if (Items.Count > 0 && SelectedIndex == -1) SelectedIndex = 0;
        }

        /// <summary>
        /// Popula o Combo com Flags, necessário para Combos Combinadas Formadas por Enum
        /// </summary>
        /// <param name="value"></param>
        public void PopularComboBoxComEnum(Enum value)
        {
            Items.Clear();

            // A null value leaves the combo empty.
            if (value == null)
                return;

            // Adds one entry for each flag GetFlags yields, skipping flags with no description.
            value.GetFlags()
                  .ToList()
                  .ForEach(e =>
                   {
                       string str = e.GetDisplayDescription_IgnoreEmptyDescription();

                       if (!string.IsNullOrEmpty(str))
                           Items.Add(str.Trim());
                   });
        }

        /// <summary>
        /// Popula o Combo com Enum
        /// </summary>
        public void PopularComboBoxComEnum<T>()
            where T : Enum
        {
            Items.Clear();

            var lista = Enum.GetValues(typeof(T)).Cast<T>();

            lista.ToList().ForEach(value =>
            {
                string str =
                value.GetDisplayDescription_IgnoreEmptyDescription();

                if (!string.IsNullOrEmpty(str))
                    Items.Add(str.Trim());
            });

            // Selects the first member's description, or the first item when that member added no
            // entry.
            SetEnum(lista.FirstOrDefault());
        }
        #endregion

        #region "Lista"

        /// <summary>
        /// Popula o Combo com uma lista, basta obter o item  da lista.
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="campo"></param>
        public void PopularComboBoxComLista<T>(IEnumerable<T> lista, Expression<Func<T, string>> campo)
        {
            // Text is captured before Items.Clear so the same entry can be reselected after the
            // reload.
            var item_selecionado = Text;

            Items.Clear();

            // A null list leaves ListaDoCombo null and adds no items.
            ListaDoCombo = lista?.Cast<Object>().ToList();

            var field = campo.GetMemberName();

            // GetProperty(string) finds only public properties, so campo must name a property.
            Property = typeof(T).GetProperty(field);

            if (lista != null)
                lista.ToList().ForEach(item =>
                {
                    var value = Property.GetUnderlyingValue(item) as string;

                    Items.Add(value.Trim());
                });

            // If the previous text is still in the new list it stays selected; otherwise the next
            // line selects the first item.
            SelectedIndex = FindStringExact(item_selecionado);

            if (Items.Count > 0 && SelectedIndex == -1) SelectedIndex = 0;
        }

        public T GetSelectedItemLista<T>()
        {
            // Compares the trimmed property text with the trimmed Text. With duplicate texts the
            // first object wins; no match, or no list loaded, gives default(T).
            return (ListaDoCombo ?? Enumerable.Empty<object>())
                   .Cast<T>()
                   .FirstOrDefault(x => Property?.GetValue(x)?.ToString().Trim() == Text.Trim());
        }

        public void SetObjetoLista<T>(T objeto)
        {
            // A null property value becomes an empty string and skips the search, leaving only the
            // fallback below.
            string value = Property.GetUnderlyingValue(objeto)?.ToString() ?? string.Empty;

            if (!string.IsNullOrEmpty(value)) SelectedIndex = FindStringExact(value?.Trim());

            // Falls back to the first item when nothing matched.
            if (SelectedIndex == -1) SelectedIndex = 0;
        }
        #endregion "Lista"
    }
}
