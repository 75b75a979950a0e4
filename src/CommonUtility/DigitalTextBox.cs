/*
 * A TextBox that filters keystrokes to digits, signs, the decimal point and exponent letters. It
 * remembers the last text that parsed as a number within MinVal..MaxVal, and on losing focus it
 * puts invalid text back to that value before the LostFocus handlers run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ArtDAQ.GUI
{
    /// <summary>
    /// 数字输入框: 只接受数字输入, 离开时若文本不是 MinVal..MaxVal 内的数, 恢复为上一个有效值
    /// </summary>
    public class DigitalTextBox : TextBox
    {
        /// <summary>
        /// Fallback text until a valid value is seen. It is not itself checked against
        /// MinVal..MaxVal.
        /// </summary>
        private string m_lastValid = "0";

        public DigitalTextBox(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Both bounds default to 0, so until they are set only 0 counts as valid.
        /// </summary>
        public double MinVal { get; set; }
        public double MaxVal { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only the characters are limited here. Text such as "1-e" still gets through and is
            // replaced later, when focus is lost.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "+-.eE".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        //程序设置的有效值即为上一个有效值; 用户输入中的文本在离开时才检查
        protected override void OnTextChanged(EventArgs e)
        {
            if (!Focused && IsValid())
            {
                m_lastValid = Text;
            }
            base.OnTextChanged(e);
        }

        //先恢复有效值, 再通知面板的 LostFocus 处理
        protected override void OnLostFocus(EventArgs e)
        {
            if (IsValid())
            {
                m_lastValid = Text;
            }
            else
            {
                Text = m_lastValid;
            }
            base.OnLostFocus(e);
        }

        private bool IsValid()
        {
            double value;
            return double.TryParse(Text, out value) && value >= MinVal && value <= MaxVal;
        }
    }
}
