/*
 * A TextBox that validates and reformats a state registration number for the code set in UF (the
 * error text calls it Inscrição Estadual). On focus it recolors and selects the text. On leaving
 * it restores the color and runs ExecutarVerificacao. That method trims the text, handles an empty
 * field according to AceitarVazio, rejects a run of one repeated digit, then dispatches on Estado
 * to one private valida method per code. Each validator strips non-digits, checks the length and,
 * for some codes, the prefix, and recomputes one or two weighted check digits. On success the
 * ErrorProvider is cleared and Text is rewritten with that code's punctuation; otherwise the
 * provider shows an invalid message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using zFerramentas.Interfaces;

namespace zFerramentas
{
    /// <summary>
    /// Implements IControl_zFerramentas through Validacao. The validation state lives in the
    /// private fields below and in the ErrorProvider built by InitializeComponent.
    /// </summary>
    public class zCaixaIE : TextBox, IControl_zFerramentas
    {
        /// <summary>
        /// Backs AceitarVazio. When true, an empty field clears the error, and each validator that
        /// tests for empty digits returns this value instead of false.
        /// </summary>
        private bool Vazio;
        /// <summary>
        /// Backs EnterToTab. The constructor sets it to true, so Enter moves focus by default.
        /// </summary>
        private bool enterTab;

        /// <summary>
        /// Background colors: corEntra while focused, corSai after leaving, corMouse while hovered
        /// without focus. Nothing here assigns them, so until set they hold the default Color
        /// value.
        /// </summary>
        private Color corEntra;
        private Color corSai;
        private Color corMouse;
        /// <summary>
        /// Two-letter code compared by exact, case-sensitive equality in ExecutarVerificacao. A
        /// null or unmatched value makes every non-empty entry with digits fail as invalid.
        /// </summary>
        private string Estado;

        public delegate void EventoUFChanged(object sender, EventArgs e);

        /// <summary>
        /// Raised by the UF setter on every assignment, even when the value does not change.
        /// </summary>
        public event EventoUFChanged UFChanged;

        #region Interface para validar erro e passar para própria tela
        /// <summary>
        /// Lets other code put any message on this control's ErrorProvider; an empty string clears
        /// the icon. It does nothing if the provider has not been created.
        /// </summary>
        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }
        #endregion

        /// <summary>
        /// Container that owns erroMensagem, so disposing it in Dispose also disposes the provider.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider erroMensagem;
        /// <summary>
        /// Builds the provider and font first, then turns Enter-to-Tab on. AceitarVazio starts
        /// false, so an empty field is reported as required until that is changed.
        /// </summary>
        public zCaixaIE()
        {
            InitializeComponent();
            enterTab = true;
        }
        /// <summary>
        /// Colors the box and selects all the text so that typing replaces the previous value.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = corEntra;
            this.SelectAll();
            base.OnEnter(e);
        }
        /// <summary>
        /// Accepts exactly 13 digits starting with 01 and checks two mod-11 digits in turn: index
        /// 11 from the first 11 digits, then index 12 from the first 12. The first check digit is
        /// therefore part of the second sum. An empty digit string returns Vazio.
        /// </summary>
        private bool validaAC(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 13) || (IE.Substring(0, 2) != "01")) return false;
            int i = 0, d = 0;
            for (int x = 0; x < 11; x++)
            {
                // First-pass weights are 4, 3, 2 on indices 0–2, then 9 down to 2 on indices 3–10.
                if (x <= 2) d = 4 - x; else d = 12 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            // (i * 10) % 11 equals 11 minus the remainder of i by 11, or 0 when that remainder is
            // 0; a result of 10 becomes 0. Example: sum 156 has remainder 2, and 1560 % 11 = 9.
            i = ((i * 10) % 11);
            if (i == 10) i = 0;
            if (i != Convert.ToInt32(IE[11].ToString())) return false;
            i = 0;
            for (int x = 0; x < 12; x++)
            {
                // Second-pass weights are 5, 4, 3, 2 on indices 0–3, then 9 down to 2 on indices
                // 4–11, which include the digit just verified.
                if (x <= 3) d = 5 - x; else d = 13 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = ((i * 10) % 11);
            if (i == 10) i = 0;
            return i == Convert.ToInt32(IE[12].ToString());
        }
        /// <summary>
        /// Nine digits with prefix 24. Weights run 9 down to 2 over the first eight digits, and the
        /// mod-11 result (10 mapped to 0) must equal the last digit. Example: digits
        /// 2,4,0,0,0,0,0,4 give 18 + 32 + 8 = 58, and 580 % 11 = 8, so the ninth digit must be 8.
        /// </summary>
        private bool validaAL(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "24")) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Nine digits, no prefix rule. A weighted sum below 11 gives 11 minus the sum directly
        /// (sum 5 gives 6). Otherwise the remainder by 11 is taken: remainders 0 or 1 give 0, and
        /// any other remainder r gives 11 − r.
        /// </summary>
        private bool validaAM(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            if (i < 11) i = 11 - i;
            else
            {
                i %= 11;
                i = (i <= 1 ? 0 : 11 - i);
            }
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Nine digits with prefix 03. The first eight digits, read as one number, pick an offset p
        /// that starts the weighted sum and a digit d used when the remainder step yields 0.
        /// </summary>
        private bool validaAP(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "03")) return false;
            int i = 0, p = -1, d = -1;
            // Range 3000001–3017000 gives p = 5 and d = 0. Range 3017001–3019022 gives p = 9 and d
            // = 1. Anything above gives p = 0 and d = 0. Values below the first range keep the
            // initial −1 for both.
            if ((Convert.ToInt32(IE.Substring(0, 8)) >= 3000001) && (Convert.ToInt32(IE.Substring(0, 8)) <= 3017000))
            {
                p = 5;
                d = 0;
            }
            else if ((Convert.ToInt32(IE.Substring(0, 8)) >= 3017001) && (Convert.ToInt32(IE.Substring(0, 8)) <= 3019022))
            {
                p = 9;
                d = 1;
            }
            else if ((Convert.ToInt32(IE.Substring(0, 8)) > 3019022))
            {
                p = 0;
                d = 0;
            }
            i = i + p;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            // After (i * 10) % 11, a result of 10 becomes 0 and a result of 0 becomes d.
            if (i == 10) i = 0;
            else if (i == 0) i = d;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Accepts 8 or 9 digits and has no Vazio test, so empty input fails on length. d is 0 for
        /// 8 digits and 1 for 9, shifting every index and weight by one. Both check digits sit at
        /// the end, and the last one is verified first.
        /// </summary>
        private bool validaBA(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Length != 8 && IE.Length != 9) return false;
            int d = IE.Length - 8;
            // The digit at index d (the first of 8, the second of 9) picks the modulus. A 6, 7 or
            // 9 sets p = 1, giving a mod-11 check with factor 10; any other digit gives p = 0, a
            // mod-10 check with factor 9.
            int x = Convert.ToInt32(IE[d].ToString());
            int p = (((x != 6) && (x != 7)) && (x != 9)) ? 0 : 1, i = 0;
            for (x = 0; x < 6 + d; x++) i += Convert.ToInt32(IE[x].ToString()) * (7 + d - x);
            // For p = 0, (i * 9) % 10 equals 10 minus the last digit of i, or 0; for example, sum
            // 123 gives 1107 % 10 = 7. For p = 1, the mod-11 form can yield 10, which is mapped to
            // 0 next.
            i = (i * (9 + p) % (10 + p));
            if (p == 1) i = (i == 10 ? 0 : i);
            if (i != Convert.ToInt32(IE[7 + d].ToString())) return false;
            // This pass covers 7+d positions with weights 8+d down to 2. Its final position reads
            // index 7+d, the digit just verified, instead of 6+d, so the digit under test is left
            // out and the last digit enters the sum.
            for (i = 0, x = 0; x < 7 + d; x++)
            {
                int r = x == 6 + d ? 7 + d : x;
                i += Convert.ToInt32(IE[r].ToString()) * (8 + d - x);
            }
            i = (i * (9 + p)) % (10 + p);
            if (p == 1) i = (i == 10 ? 0 : i);
            return i == Convert.ToInt32(IE[6 + d].ToString());
        }
        /// <summary>
        /// Nine digits, no prefix rule. Weights run 9 down to 2 with the (sum * 10) % 11 check, and
        /// 10 is mapped to 0.
        /// </summary>
        private bool validaCE(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Uses the same two-pass weights as validaAC, but the prefix must be 07 or 08.
        /// </summary>
        private bool validaDF(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            // Contains on "07|08" works as a set test because the text holds only digits, so a
            // two-character prefix can match only 07 or 08.
            if ((IE.Length != 13) || !"07|08".Contains(IE.Substring(0, 2))) return false;
            int i = 0, d = 0;
            for (int x = 0; x < 11; x++)
            {
                if (x <= 2) d = 4 - x; else d = 12 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = ((i * 10) % 11);
            if (i == 10) i = 0;
            if (i != Convert.ToInt32(IE[11].ToString())) return false;
            i = 0;
            for (int x = 0; x < 12; x++)
            {
                if (x <= 3) d = 5 - x; else d = 13 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = ((i * 10) % 11);
            if (i == 10) i = 0;
            return i == Convert.ToInt32(IE[12].ToString());
        }
        /// <summary>
        /// Nine digits with the plain 9-down-to-2 mod-11 check and no prefix rule.
        /// </summary>
        private bool validaES(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// After the prefix test, runs the same nine-digit weighted mod-11 check as validaCE.
        /// </summary>
        private bool validaGO(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            // Accepts prefixes 10, 11, 15 or any prefix starting with 2. The non-short-circuit &
            // is harmless here, because Length is already 9 when Substring runs.
            if ((IE.Length != 9) || ((IE.Substring(0, 2) != "10") & (IE.Substring(0, 2) != "11") & (IE.Substring(0, 2) != "15") & (IE.Substring(0, 1) != "2"))) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i = ((i * 10) % 11);
            if (i == 10) i = 0;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Nine digits with prefix 12 and the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaMA(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 9) || IE.Substring(0, 2) != "12") return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Takes 13 digits and checks two of them: index 11 with a doubling digit-sum scheme, then
        /// index 12 with a weighted mod-11 sum.
        /// </summary>
        private bool validaMG(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 13) return false;
            // Inserts a 0 after the third digit, making 14 characters. The first check reads index
            // 12 of this padded string, which is the original index 11.
            IE = IE.Substring(0, 3) + "0" + IE.Substring(3, 10);
            int i = 0, p;
            string r;
            for (int x = 0; x < 12; x++)
            {
                // Weights alternate 1 and 2. A product of 10 or more has 9 taken off, which equals
                // the sum of its two digits (7 × 2 = 14 becomes 5).
                p = (x % 2) + 1;
                int m = Convert.ToInt32(IE[x].ToString()) * p;
                if (m >= 10) m -= 9;
                i += m;
            }
            // The check digit is 10 minus the last decimal digit of the sum, with 10 mapped to 0:
            // sum 47 gives 3, and sum 50 gives 0.
            r = i.ToString();
            r = r.Substring(r.Length - 1, 1);
            i = 10 - Convert.ToInt32(r);
            if (i == 10) i = 0;
            if (i != Convert.ToInt32(IE[12].ToString())) return false;
            // Removes the inserted 0, so the second pass runs on the original 13 digits with
            // weights 3, 2, then 11 down to 2.
            IE = IE.Substring(0, 3) + IE.Substring(4, 10);
            i = 0;
            for (int x = 0; x < 12; x++)
            {
                p = (x <= 1) ? 3 - x : 13 - x;
                i += Convert.ToInt32(IE[x].ToString()) * p;
            }
            i = (i * 10) % 11;
            if (i == 10) i = 0;
            return i == Convert.ToInt32(IE[12].ToString());
        }
        /// <summary>
        /// Nine digits with prefix 28 or 50. There is no Vazio test, so empty input fails on
        /// length.
        /// </summary>
        private bool validaMS(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if ((IE.Length != 9) || !(new string[] { "28", "50" }.Contains(IE.Substring(0, 2)))) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Accepts 9, 10 or 11 digits, each with one mod-11 check digit at the end. Every other
        /// length, including empty, returns false.
        /// </summary>
        private bool validaMT(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Length == 9)
            {
                int i = 0;
                for (int x = 0; x < 8; x++)
                {
                    i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
                }
                i = (i * 10) % 11;
                i = (i == 10 ? 0 : i);
                return i == Convert.ToInt32(IE[8].ToString());
            }
            else if (IE.Length == 10)
            {
                int x, i = 0;
                for (x = 0; x < 9; x++)
                {
                    // For 10 digits the weights are 2, then 9 down to 2.
                    int d = x <= 0 ? 2 : 10 - x;
                    i += (Convert.ToInt32(IE[x].ToString()) * d);
                }
                i = (i * 10) % 11;
                i = (i == 10 ? 0 : i);
                return i == Convert.ToInt32(IE[9].ToString());
            }
            else if (IE.Length == 11)
            {
                int x, i = 0;
                for (x = 0; x < 10; x++)
                {
                    // For 11 digits the weights are 3, 2, then 9 down to 2.
                    int d = x <= 1 ? 3 - x : 11 - x;
                    i += (Convert.ToInt32(IE[x].ToString()) * d);
                }
                i = (i * 10) % 11;
                i = (i == 10 ? 0 : i);
                return i == Convert.ToInt32(IE[10].ToString());
            }
            return false;
        }
        /// <summary>
        /// Nine digits with prefix 15, 75, 76, 77, 78 or 79. The Contains test on the joined string
        /// matches only those pairs because the text holds only digits.
        /// </summary>
        private bool validaPA(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 9) || !"15|75|76|77|78|79".Contains(IE.Substring(0, 2))) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Nine digits, no prefix rule, with the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaPB(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Two formats: 14 digits with one check digit, or 9 digits with two check digits at
        /// indices 7 and 8.
        /// </summary>
        private bool validaPE(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length == 14)
            {
                int i = 0, d;
                for (int x = 0; x < 13; x++)
                {
                    // 14-digit weights are 5, 4, 3, 2, 1 on indices 0–4, then 9 down to 2. The
                    // digit is 11 minus the remainder, with 10 and 11 becoming 0 and 1.
                    d = x <= 4 ? 5 - x : 14 - x;
                    i += Convert.ToInt32(IE[x].ToString()) * d;
                }
                i = 11 - (i % 11);
                i = (i > 9 ? i - 10 : i);
                return i == Convert.ToInt32(IE[13].ToString());
            }
            else if (IE.Length == 9)
            {
                // In the 9-digit form, weights 8 down to 2 over seven digits check index 7. Then
                // weights 9 down to 2 over eight digits, including index 7, check index 8.
                int i = 0;
                for (int x = 0; x < 7; x++) i += (8 - x) * Convert.ToInt32(IE[x].ToString());
                i *= 10;
                i %= 11;
                i = (i == 10) ? 0 : i;
                if (i != Convert.ToInt32(IE[7].ToString())) return false;
                i = 0;
                for (int x = 0; x < 8; x++) i += (9 - x) * Convert.ToInt32(IE[x].ToString());
                i *= 10;
                i %= 11;
                i = (i == 10) ? 0 : i;
                return i == Convert.ToInt32(IE[8].ToString());
            }
            else
                return false;
        }
        /// <summary>
        /// Nine digits, no prefix rule, with the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaPI(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Ten digits with two check digits. Weights 3, 2, 7…2 over eight digits give index 8. Then
        /// weights 4, 3, 2, 7…2 over nine digits give index 9.
        /// </summary>
        private bool validaPR(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 10) return false;
            int i = 0, d;
            for (int x = 0; x < 8; x++)
            {
                d = x <= 1 ? 3 - x : 9 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = (i * 10) % 11;
            i = (i == 10) ? 0 : i;
            if (i != Convert.ToInt32(IE[8].ToString())) return false;
            i = 0;
            for (int x = 0; x < 9; x++)
            {
                d = x <= 2 ? 4 - x : 10 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = (i * 10) % 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[9].ToString());
        }
        /// <summary>
        /// Eight digits. Weights 2, then 7 down to 2, over seven digits give the last digit.
        /// </summary>
        private bool validaRJ(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 8) return false;
            int i = 0, d;
            for (int x = 0; x < 7; x++)
            {
                d = x == 0 ? 2 : 8 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = (i * 10) % 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[7].ToString());
        }
        /// <summary>
        /// Prefix 20 with 9 or 10 digits. The weights grow with the length (9…2 or 10…2), and the
        /// last digit is the check.
        /// </summary>
        private bool validaRN(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            // The || skips Substring when the length is wrong, so the prefix is read only from an
            // entry with at least 9 characters.
            if (((IE.Length != 9) & (IE.Length != 10)) || (IE.Substring(0, 2) != "20")) return false;
            int i = 0;
            if (IE.Length == 9)
            {
                for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            }
            else
            {
                for (int x = 0; x < 9; x++) i += Convert.ToInt32(IE[x].ToString()) * (10 - x);
            }
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return (IE.Length == 9) ? i == Convert.ToInt32(IE[8].ToString()) : i == Convert.ToInt32(IE[9].ToString());
        }
        /// <summary>
        /// A 9-digit entry keeps only its last six digits. Any entry is then stripped of leading
        /// zeros and left-padded with zeros to 14, so only entries with more than 14 significant
        /// digits fail the length test.
        /// </summary>
        private bool validaRO(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Length == 9) IE = IE.Substring(3, 6);
            if (IE.Trim() == string.Empty) return Vazio;
            IE = IE.TrimStart('0').PadLeft(14, '0');
            if (IE.Length != 14) return false;
            int i = 0, d;
            for (int x = 0; x < 13; x++)
            {
                // Weights are 6, 5, 4, 3, 2 on indices 0–4, then 9 down to 2. The digit is 11
                // minus the remainder, with 10 and 11 reduced to 0 and 1.
                d = x <= 4 ? 6 - x : 14 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = 11 - (i % 11);
            if (i >= 10) i -= 10;
            return i == Convert.ToInt32(IE[13].ToString());
        }
        /// <summary>
        /// Prefix 24 with nine digits. Weights rise from 1 to 8, and the check digit is the plain
        /// remainder by 9; for example, weighted sum 100 gives 1.
        /// </summary>
        private bool validaRR(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if ((IE.Length != 9) || (IE.Substring(0, 2) != "24")) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (x + 1);
            i %= 9;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Ten digits. Weights are 2, then 9 down to 2 over nine digits, with a mod-11 check on the
        /// last digit.
        /// </summary>
        private bool validaRS(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 10) return false;
            int i = 0, d;
            for (int x = 0; x < 9; x++)
            {
                d = x == 0 ? 2 : 10 - x;
                i += Convert.ToInt32(IE[x].ToString()) * d;
            }
            i = (i * 10) % 11;
            if (i == 10) i = 0;
            return i == Convert.ToInt32(IE[9].ToString());
        }
        /// <summary>
        /// Nine digits, no prefix rule, with the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaSC(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Nine digits, no prefix rule, with the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaSE(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 9) return false;
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Reads the first raw character before stripping, so a leading P or p selects the shorter
        /// check; the Substring call needs non-empty input, which ExecutarVerificacao supplies.
        /// Both forms need 12 digits.
        /// </summary>
        private bool validaSP(string IE)
        {
            bool prod = IE.Substring(0, 1).ToUpper() == "P";
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 12) return false;
            if (!prod)
            {
                int i = 0, x = 0;
                // The counter steps once per digit and twice at y = 1 and y = 7, giving weights 1,
                // 3, 4, 5, 6, 7, 8, 10. The plain remainder by 11 (10 mapped to 0) must equal
                // index 8.
                for (int y = 0; y < 8; y++)
                {
                    x++;
                    if ((y == 1) | (y == 7)) x++;
                    i += Convert.ToInt32(IE[y].ToString()) * x;
                }
                i %= 11;
                if (i == 10) i = 0;
                if (i != Convert.ToInt32(IE[8].ToString())) return false;
                i = 0; x = 0;
                // The second check runs over eleven digits with weights 3, 2, then 10 down to 2,
                // and is compared with index 11.
                for (int y = 0; y < 11; y++)
                {
                    x = y > 1 ? 12 - y : 3 - y;
                    i += Convert.ToInt32(IE[y].ToString()) * x;
                }
                i %= 11;
                if (i == 10) i = 0;
                return i == Convert.ToInt32(IE[11].ToString());
            }
            else
            {
                // The P form checks only index 8, using the same weights; the last three digits
                // are not verified.
                int i = 0, x = 0;
                for (int y = 0; y < 8; y++)
                {
                    x++;
                    if ((y == 1) | (y == 7)) x++;
                    i += Convert.ToInt32(IE[y].ToString()) * x;
                }
                i %= 11;
                if (i == 10) i = 0;
                return i == Convert.ToInt32(IE[8].ToString());
            }
        }
        /// <summary>
        /// Accepts 9 or 11 digits. An 11-digit entry drops its digits at indices 2 and 3, and both
        /// lengths then run the 9-down-to-2 mod-11 check.
        /// </summary>
        private bool validaTO(string IE)
        {
            IE = Regex.Replace(IE, @"[^0-9]", string.Empty);
            if (IE.Trim() == string.Empty) return Vazio;
            if (IE.Length != 11 & IE.Length != 9) return false;
            if (IE.Length == 11) IE = IE.Substring(0, 2) + IE.Substring(4, 7);
            int i = 0;
            for (int x = 0; x < 8; x++) i += Convert.ToInt32(IE[x].ToString()) * (9 - x);
            i *= 10;
            i %= 11;
            i = (i == 10) ? 0 : i;
            return i == Convert.ToInt32(IE[8].ToString());
        }
        /// <summary>
        /// Runs on leave, in this order: the empty test, then the repeated-digit test, then the
        /// per-code validator. The provider ends cleared or holding one message, except when there
        /// are no digits, and Text is reformatted only on success.
        /// </summary>
        private void ExecutarVerificacao()
        {
            // Trimming writes back to Text, so surrounding spaces are removed even when validation
            // fails.
            Text = Text.Trim();
            if (Vazio && Text == string.Empty)
                erroMensagem.SetError(this, string.Empty);
            else if (!Vazio && (Text == String.Empty))
                erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            else
            {
                // Text with no digits at all returns here and leaves the provider's previous
                // message unchanged.
                string x = Regex.Replace(Text, @"[^0-9]", string.Empty);
                if (x.Trim() == string.Empty) return;
                bool y = true;
                // y stays true only if every neighbouring pair matches, so 11111111 or a single
                // digit is rejected before any check digit is computed.
                for (int i = 0; i < x.Length - 1; i++)
                    if (x[i] != x[i + 1]) y = false;
                if (y)
                {
                    erroMensagem.SetError(this, @"Inscrição Estadual inválida.");
                    return;
                }
                // Validators receive the raw Text rather than x, so validaSP can still see a
                // leading P. The rewrites below assume x has the length that the validator
                // accepted.
                if ((Estado == "AC") && validaAC(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Example: the digits 0112345678901 would be written as 01.123.456/789-01.
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "/" + x.Substring(8, 3) + "-" + x.Substring(11, 2);
                }
                else if ((Estado == "AL") && validaAL(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "AM") && validaAM(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "AP") && validaAP(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "BA") && validaBA(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Both lengths keep the two check digits together after the hyphen.
                    if (x.Length == 8)
                        Text = x.Substring(0, 6) + "-" + x.Substring(6, 2);
                    else
                        Text = x.Substring(0, 7) + "-" + x.Substring(7, 2);
                }
                else if ((Estado == "CE") && validaCE(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "DF") && validaDF(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 6) + "." + x.Substring(8, 3) + "-" + x.Substring(11, 2);
                }
                else if ((Estado == "ES") && validaES(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "GO") && validaGO(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "MA") && validaMA(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "MG") && validaMG(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Groups the 13 digits as 3.3.3/4.
                    Text = x.Substring(0, 3) + "." + x.Substring(3, 3) + "." + x.Substring(6, 3) + "/" + x.Substring(9, 4);
                }
                else if ((Estado == "MS") && validaMS(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "MT") && validaMT(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Puts a hyphen before the last digit, whatever the accepted length.
                    Text = x.Substring(0, x.Length - 1) + "-" + x.Substring(x.Length - 1, 1);
                }
                else if ((Estado == "PA") && validaPA(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "PB") && validaPB(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "PE") && validaPE(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    if (x.Length == 14)
                        Text = x.Substring(0, 2) + "." + x.Substring(2, 1) + "." + x.Substring(3, 3) + "." + x.Substring(6, 7) + "-" + x.Substring(13, 1);
                    else
                        Text = x.Substring(0, 7) + "-" + x.Substring(7, 2);
                }
                else if ((Estado == "PI") && validaPI(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "PR") && validaPR(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 2);
                }
                else if ((Estado == "RJ") && validaRJ(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 2) + "-" + x.Substring(7, 1);
                }
                else if ((Estado == "RN") && validaRN(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    if (x.Length == 9)
                        Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                    else
                        Text = x.Substring(0, 2) + "." + x.Substring(2, 1) + "." + x.Substring(3, 3) + "." + x.Substring(6, 3) + "-" + x.Substring(9, 1);
                }
                else if ((Estado == "RO") && validaRO(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Repeats the cut and zero padding that validaRO used, so the result is always
                    // 13 digits, a hyphen and the check digit.
                    if (x.Length == 9) x = x.Substring(3, 6);
                    x = x.TrimStart('0').PadLeft(14, '0');
                    Text = x.Substring(0, 13) + "-" + x.Substring(13, 1);
                }
                else if ((Estado == "RR") && validaRR(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "RS") && validaRS(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Writes three digits, a slash, then seven digits.
                    Text = x.Substring(0, 3) + "/" + x.Substring(3, 7);
                }
                else if ((Estado == "SC") && validaSC(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Groups the nine digits as 3.3.3 with no hyphen.
                    Text = x.Substring(0, 3) + "." + x.Substring(3, 3) + "." + x.Substring(6, 3);
                }
                else if ((Estado == "SE") && validaSE(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);
                }
                else if ((Estado == "SP") && validaSP(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Text still holds the raw entry here, so a leading P picks the P-prefixed
                    // layout.
                    if (Text.Substring(0, 1).ToUpper() == "P")
                        Text = "P-" + x.Substring(0, 8) + "." + x.Substring(8, 1) + "/" + x.Substring(9, 3);
                    else
                        Text = x.Substring(0, 3) + "." + x.Substring(3, 3) + "." + x.Substring(6, 3) + "." + x.Substring(9, 3);
                }
                else if ((Estado == "TO") && validaTO(Text))
                {
                    erroMensagem.SetError(this, string.Empty);
                    // Formats 11 digits as 2.2.6-1, keeping the two digits that the check skipped.
                    if (x.Length == 11)
                        Text = x.Substring(0, 2) + "." + x.Substring(2, 2) + "." + x.Substring(4, 6) + "-" + x.Substring(10, 1);
                    else
                        Text = x.Substring(0, 2) + "." + x.Substring(2, 3) + "." + x.Substring(5, 3) + "-" + x.Substring(8, 1);

                }
                else erroMensagem.SetError(this, @"Inscrição Estadual inválida.");
            }
        }

        /// <summary>
        /// Restores the leave color and validates before base.OnLeave, so Leave subscribers see the
        /// reformatted Text and the updated error.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = corSai;
            ExecutarVerificacao();
            base.OnLeave(e);
        }
        /// <summary>
        /// The hover color applies only when the box is unfocused, so the focus color stays while
        /// editing.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!this.Focused)this.BackColor = corMouse;
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// On exit the color follows the focus state rather than restoring a stored earlier color.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.BackColor = this.Focused ? corEntra : corSai;
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Verifica se foi precionado a tecla Enter
        /// </summary>
        /// <param name="e">Tecla precionada</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base call runs first, so KeyDown subscribers see Enter before it is replaced.
            // Setting Handled keeps the TextBox from acting on Enter, and SendKeys sends a Tab to
            // the active window.
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Return) && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }

        #region Propriedades
        /// <summary>
        ///Função para mudar a tecla enter por tab
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab { get { return enterTab; } set { enterTab = value; } }

        /// <summary>
        /// Função para aceitar valor em branco
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarVazio { get { return Vazio; } set { Vazio = value; } }

        /// <summary>
        /// Função para definir cor de fundo do controle ao receber foco
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoEntrar { get { return corEntra; } set { corEntra = value; } }

        /// <summary>
        /// Função para definir cor de fundo do controle ao sair foco
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoSair { get { return corSai; } set { corSai = value; } }

        /// <summary>
        /// Função para definir cor de fundo do controle quando o mouse passar
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoPassarMouse { get { return corMouse; } set { corMouse = value; } }

        /// <summary>
        /// Definir estado para uso da função IE
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string UF
        {
            get
            {
                return Estado;
            }
            set
            {
                // The setter does not revalidate the current text itself; the check runs again on
                // the next leave.
                Estado = value;
                UFChanged?.Invoke(this, new EventArgs());  
            }
        }
        #endregion

        /// <summary>
        /// components owns erroMensagem, so disposing it releases the provider too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the container-owned ErrorProvider, loads its icon from this control's resources,
        /// and sets the font and default size, with layout suspended around the changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zCaixaIE));
            this.erroMensagem = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // erroMensagem
            // 
            this.erroMensagem.Icon = ((System.Drawing.Icon)(resources.GetObject("erroMensagem.Icon")));
            // 
            // zCaixaIE
            // 
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(150, 21);
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
